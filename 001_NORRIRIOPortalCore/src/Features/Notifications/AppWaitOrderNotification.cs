using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Notifications;

/// <summary>
/// This notification is used to notify that an app is either at or past the ready for beta step (Step 5).
/// </summary>
public class AppWaitOrderNotification : BaseNotification
{
    /// <summary>
    /// Sent about an app order once the app has reached the ready-for-beta step.
    /// </summary>
    private const string TEMPLATE_DIR = "/Views/Email/AppWaitOrderNotification.cshtml";

    /// <summary>
    /// Type and Subscribable keep their defaults.
    /// </summary>
    public AppWaitOrderNotification() : base(TEMPLATE_DIR) { }

    /// <summary>
    /// The app the order is for.
    /// </summary>
    public App? App { get; set; }

    /// <summary>
    /// Support Contact name for the partner app
    /// </summary>
    public string? ContactName { get; set; }

    /// <summary>
    /// Support Contact email for the partner app
    /// </summary>
    public string? ContactEmail { get; set; }

    /// <summary>
    /// Marketing Contact name for the partner app
    /// </summary>
    public string? MarketingContactName { get; set; }

    /// <summary>
    /// Marketing Contact email for the partner app
    /// </summary>
    public string? MarketingContactEmail { get; set; }

    /// <summary>
    /// Expected launch date
    /// </summary>
    public DateTime LaunchDate { get; set; }

    /// <summary>
    /// App Install Date for the issue
    /// </summary>
    public DateTime InstallDate { get; set; }

    /// <summary>
    /// Name of company requesting the instance
    /// </summary>
    public string? CompanyName { get; set; }

    /// <summary>
    /// URL pointing to issue details
    /// </summary>
    public string? Url { get; set; }
}
