using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Notifications;

/// <summary>
/// This notification is used whenever an FI publish an app from the app store.
/// </summary>
public class AppPublishedNotification : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/AppPublishedNotification.cshtml";

    /// <summary>
    /// Subscribable, so it goes only to users who opted in through
    /// SubscribedNotifications.AppPublished, which defaults to off.
    /// </summary>
    public AppPublishedNotification() : base(TEMPLATE_DIR)
    {
        Type = NotificationType.AppPublished;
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
