using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Notifications;

/// <summary>
/// This app Approved notification asks a marketing contact to verify the accuracy of the app description before going
/// live in the catalog
/// </summary>
public class AppComingSoonNotification : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/AppComingSoonNotification.cshtml";

    /// <summary>
    /// Subscribable, so it can go only to users who opted in through
    /// SubscribedNotifications.AppComingSoon, which defaults to off.
    /// </summary>
    public AppComingSoonNotification() : base(TEMPLATE_DIR)
    {
        Type = NotificationType.AppComingSoon;
        Subscribable = true;
    }

    /// <summary>
    /// Current state of the app prior to changes made in this notification.
    /// </summary>
    public App? BeforeApp { get; set; }

    /// <summary>
    /// The state of the app after changes in this notification.
    /// </summary>
    public App? NewApp { get; set; }

    /// <summary>
    /// The APPSTORE_URL pointing to the app under review
    /// </summary>
    public string? AppUrl { get; set; }
}
