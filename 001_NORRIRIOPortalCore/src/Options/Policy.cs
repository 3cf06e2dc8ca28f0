namespace NORRIRIO.Portal.Core.Options;

/// <summary>
/// An authorization policy from configuration: its name and the claims a user must hold.
/// </summary>
public class Policy
{
    public string Name { get; set; }
    public List<RequiredClaim> RequiredClaims { get; set; } = new List<RequiredClaim>();
}
