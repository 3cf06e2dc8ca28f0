/*
 * Notification binding the partner missing-information reminder template to the FI name and app
 * order URL; Type and Subscribable keep defaults.
 */
namespace NORRIRIO.Portal.Core.Features.Notifications.AppOrder;

public class AppOrderNotifyMissingInfoPartRemind : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/AppOrder/AppOrderNotifyMissInfoPartRemind.cshtml";

    public AppOrderNotifyMissingInfoPartRemind() : base(TEMPLATE_DIR) { }

    public string? FIName { get; set; }
    public string? AppOrderUrl { get; set; }
}
