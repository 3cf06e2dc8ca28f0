/*
 * Notification binding the app order install template to the partner app name and FI name, with
 * default Type and Subscribable.
 */
namespace NORRIRIO.Portal.Core.Features.Notifications.AppOrder;

public class AppOrderNotificationInstall : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/AppOrder/AppOrderNotificationInstall.cshtml";

    public AppOrderNotificationInstall() : base(TEMPLATE_DIR) { }

    public string? PartnerAppName { get; set; }
    public string? FIName { get; set; }
}
