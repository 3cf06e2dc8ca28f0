/*
 * Holds a configured map of string keys to email strings.
 */
using System.Collections.Generic;

namespace NORRIRIO.Portal.Core.Options;

public class Q2InternalOptions
{
    public Dictionary<string, string> Emails { get; set; }
}
