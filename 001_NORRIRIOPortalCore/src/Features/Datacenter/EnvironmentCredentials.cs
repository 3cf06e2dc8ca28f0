namespace NORRIRIO.Portal.Core.Features.Datacenter;

/// <summary>
/// Database credentials of a user in a platform environment.
/// </summary>
public class EnvironmentCredentials
{
    public string UserName { get; set; }
    public string Password { get; set; }
}
