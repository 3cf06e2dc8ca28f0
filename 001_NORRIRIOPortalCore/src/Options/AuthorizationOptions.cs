/*
 * Authorization settings: policies, an AllowAnonymous string list, and the JWT bearer authority
 * and audience. RequiredClaim pairs a claim type with allowed values, which start as an empty
 * list.
 */
using System.Collections.Generic;

namespace NORRIRIO.Portal.Core.Options;

public class AuthorizationOptions
{
    public List<Policy> Policies { get; set; }
    public List<string> AllowAnonymous { get; set; }
    public JwtBearer JwtBearer { get; set; }
}

public class RequiredClaim
{
    public string ClaimType { get; set; }
    public List<string> AllowedValues { get; set; } = new List<string>();
}

public class JwtBearer
{
    public string Authority { get; set; }
    public string Audience { get; set; }
}
