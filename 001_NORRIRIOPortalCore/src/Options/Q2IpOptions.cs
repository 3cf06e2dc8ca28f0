/*
 * Holds the AllowAnonymous string list used by this options class.
 */
using System.Collections.Generic;

namespace NORRIRIO.Portal.Core.Options
{
    public class Q2IpOptions
    {
        public List<string> AllowAnonymous { get; set; }
    }
}
