using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Notifications;

/// <summary>
/// This notification is used whenever the app review status has been updated to "Started".
/// </summary>
public class AppReviewStarted : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/AppReviewStarted.cshtml";

    /// <summary>
    /// The app is required and read-only, so this notification cannot be built without one.
    /// </summary>
    public AppReviewStarted(App app) : base(TEMPLATE_DIR)
    {
        // Shares its Type with AppReviewCompleted.
        Type = NotificationType.AppReviewStatusUpdate;
        Subscribable = false;
        App = app;
    }

    /// <summary>
    /// Indicates the app information
    /// </summary>
    public App App { get; }

    /// <summary>
    /// The URL pointing to the app under review
    /// </summary>
    public string? Url { get; set; }
}
