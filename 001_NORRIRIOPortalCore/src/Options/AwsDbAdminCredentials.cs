namespace NORRIRIO.Portal.Core.Options;

/// <summary>
/// Admin login of one sandbox database server, found by its host name.
/// </summary>
public class AwsDbAdminCredentials
{
    public string Host { get; set; }
    public string User { get; set; }
    public string Password { get; set; }
}
