using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Notifications;

/// <summary>
/// This notification is used whenever the review steps from the partner app review has been updated.
/// </summary>
public class AppReviewStepUpdate : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/AppReviewStepUpdated.cshtml";

    /// <summary>
    /// The app is required and read-only, so this notification cannot be built without one.
    /// </summary>
    public AppReviewStepUpdate(App app) : base(TEMPLATE_DIR)
    {
        // AppReviewUpdate is the only preference that defaults to on.
        Type = NotificationType.AppReviewUpdate;
        Subscribable = false;
        App = app;
    }

    /// <summary>
    /// Indicates the app information
    /// </summary>
    public App App { get; }

    /// <summary>
    /// The review step that the app is changing from
    /// </summary>
    public AppReviewStepType From { get; set; }

    /// <summary>
    /// The review step that the app is changing to
    /// </summary>
    public AppReviewStepType To { get; set; }

    /// <summary>
    /// The URL pointing to the app review
    /// </summary>
    public string? Url { get; set; }
}
