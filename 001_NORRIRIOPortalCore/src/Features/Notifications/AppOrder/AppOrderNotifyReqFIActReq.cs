/*
 * Notification binding the AppOrderNotifyReqFIActReq template to the partner contact email,
 * partner app name, FI name and app order URL, with default Type and Subscribable.
 */
namespace NORRIRIO.Portal.Core.Features.Notifications.AppOrder;

public class AppOrderNotifyReqFIActReq : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/AppOrder/AppOrderNotifyReqFIActReq.cshtml";

    public AppOrderNotifyReqFIActReq() : base(TEMPLATE_DIR) { }

    public string? PartnerContactEmail { get; set; }
    public string? PartnerAppName { get; set; }
    public string? FIName { get; set; }
    public string? AppOrderUrl { get; set; }
}
