/*
 * Describes one gateway target by id, stage, authorizer and display label, with an optional mTLS
 * certificate in AssociatedCert.
 */
namespace NORRIRIO.Portal.Core.Features.AWS.ApiGateway;

public class ApiValues
{
  public string ApiID { get; set; }
  public string ParentResourceID { get; set; }
  public string Q2Url { get; set; }
  public string AuthorizerType { get; set; }
  public string AuthorizerId { get; set; }
  public string StageName { get; set; }
  public string DisplayName { get; set; }
  public MTLSCert? AssociatedCert { get; set; }
}
