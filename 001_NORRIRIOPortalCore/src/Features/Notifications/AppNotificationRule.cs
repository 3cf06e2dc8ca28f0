using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Notifications;

/// <summary>
/// This notification is used to ask for information that is missing from an app.
/// </summary>
public class AppNotificationRule : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/AppNotificationRuleEmail.cshtml";

    /// <summary>
    /// The subject is fixed here, unlike most notifications, where the sender sets it.
    /// </summary>
    public AppNotificationRule() : base(TEMPLATE_DIR)
    {
        Subject = "ACTION REQUIRED: NORRIRIO Partner Catalog – Missing Information";
        Type = NotificationType.AppNotificationRule;
        // This notification is not subscribable, so users cannot opt out of it.
        Subscribable = false;
    }

    /// <summary>
    /// An enumerable of App Template Names Eg: "Banner", "Deposit Tile", "Card Tile"
    /// </summary>
    public IEnumerable<string>? Templates { get; set; }

    /// <summary>
    /// Indicates the app information
    /// </summary>
    public App? App { get; set; }
}
