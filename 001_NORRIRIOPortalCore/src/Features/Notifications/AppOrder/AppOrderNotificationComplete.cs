/*
 * Notification that binds its own template to the FI name, partner app name and partner contact
 * email; Type and Subscribable keep their defaults.
 */
namespace NORRIRIO.Portal.Core.Features.Notifications.AppOrder;

public class AppOrderNotificationComplete : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/AppOrder/AppOrderNotificationComplete.cshtml";

    public AppOrderNotificationComplete() : base(TEMPLATE_DIR) { }

    public string? FIName { get; set; }
    public string? PartnerAppName { get; set; }
    public string? PartnerContactEmail { get; set; }
}
