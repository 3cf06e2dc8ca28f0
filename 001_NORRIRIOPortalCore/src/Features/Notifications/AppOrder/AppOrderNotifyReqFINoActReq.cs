/*
 * Holds the same four values as AppOrderNotifyReqFIActReq; only the template path differs, so
 * choosing between the two classes selects which email is rendered.
 */
namespace NORRIRIO.Portal.Core.Features.Notifications.AppOrder;

public class AppOrderNotifyReqFINoActReq : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/AppOrder/AppOrderNotifyReqFINoActReq.cshtml";

    public AppOrderNotifyReqFINoActReq() : base(TEMPLATE_DIR) { }

    public string? PartnerContactEmail { get; set; }
    public string? PartnerAppName { get; set; }
    public string? FIName { get; set; }
    public string? AppOrderUrl { get; set; }
}
