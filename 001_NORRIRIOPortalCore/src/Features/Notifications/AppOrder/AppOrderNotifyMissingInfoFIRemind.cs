/*
 * Notification binding the FI missing-information reminder template to the partner app name,
 * partner contact email and app order URL, with default Type.
 */
namespace NORRIRIO.Portal.Core.Features.Notifications.AppOrder;

public class AppOrderNotifyMissingInfoFIRemind : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/AppOrder/AppOrderNotifyMissInfoFIRemind.cshtml";

    public AppOrderNotifyMissingInfoFIRemind() : base(TEMPLATE_DIR) { }

    public string? PartnerAppName { get; set; }
    public string? PartnerContactEmail { get; set; }
    public string? AppOrderUrl { get; set; }
}
