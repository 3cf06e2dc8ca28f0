namespace NORRIRIO.Portal.Core.Features.AWS.ApiGateway;

/// <summary>
/// C# models of MTLS certification for api gateways
/// </summary>
public class MTLSCert
{
    public string CertName { get; set; }
    public string CertId { get; set; }
    public string CreateDate { get; set; }
    public string ExpireDate { get; set; }
    /// <summary>
    /// Names of the APIs this certificate is assigned to; starts empty, never null.
    /// </summary>
    public List<string> AssignedApis { get; set; } = new List<string>();
    public string CertValue { get; set; }
}
