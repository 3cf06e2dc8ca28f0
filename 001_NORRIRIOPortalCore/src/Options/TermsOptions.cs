/*
 * TermsOptions holds one DateTime named RootDir; TermPolicy holds a policy name.
 */
using System;

namespace NORRIRIO.Portal.Core.Options;

public class TermsOptions
{
    public DateTime RootDir { get; set; }
}

public class TermPolicy
{
    public string PolicyName { get; set; }
}
