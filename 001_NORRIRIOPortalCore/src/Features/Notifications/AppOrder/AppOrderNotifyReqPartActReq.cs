/*
 * Notification binding the AppOrderNotifyReqPartActReq template to the FI contact and FI marketing
 * contact names and emails, the FI name, partner app name and app order URL; Type and Subscribable
 * keep their defaults.
 */
namespace NORRIRIO.Portal.Core.Features.Notifications.AppOrder;

public class AppOrderNotifyReqPartActReq : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/AppOrder/AppOrderNotifyReqPartActReq.cshtml";

    public AppOrderNotifyReqPartActReq() : base(TEMPLATE_DIR) { }

    public string? FIContactName { get; set; }
    public string? FIContactEmail { get; set; }
    public string? FIMarketingContactName { get; set; }
    public string? FIMarketingContactEmail { get; set; }
    public string? FIName { get; set; }
    public string? PartnerAppName { get; set; }
    public string? AppOrderUrl { get; set; }
}
