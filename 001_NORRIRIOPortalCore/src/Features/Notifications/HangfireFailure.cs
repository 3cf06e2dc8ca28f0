namespace NORRIRIO.Portal.Core.Features.Notifications;

/// <summary>
/// This email template is meant to notify the users that something went wrong when approving an app. If the app fails
/// to go live, the notification with this template will get sent by the HangfireEnvironment class
/// </summary>
public class HangfireFailure : BaseNotification
{
    /// <summary>
    /// Sent when an approved app fails to go live.
    /// </summary>
    private const string TEMPLATE_DIR = "/Views/Email/HangfireFailure.cshtml";

    public HangfireFailure() : base(TEMPLATE_DIR)
    {
        Type = NotificationType.HangfireFailure;
        // Not subscribable, even though SubscribedNotifications has a HangfireFailure flag.
        Subscribable = false;
    }

    public string? Title { get; set; }
    public string? Message { get; set; }
}
