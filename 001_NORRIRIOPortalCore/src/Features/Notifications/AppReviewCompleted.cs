using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Notifications;

/// <summary>
/// This notification is used whenever the app review status has been updated to "Complete".
/// </summary>
public class AppReviewCompleted : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/AppReviewCompleted.cshtml";

    /// <summary>
    /// The app is required and read-only, so this notification cannot be built without one.
    /// </summary>
    public AppReviewCompleted(App app) : base(TEMPLATE_DIR)
    {
        // Shares its Type with AppReviewStarted, so both follow the same preference flag.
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
