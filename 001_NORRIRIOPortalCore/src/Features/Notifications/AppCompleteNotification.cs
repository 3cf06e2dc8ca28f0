using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Notifications;

/// <summary>
/// This notification is used when completing the marketing app publish process.
/// </summary>
public class AppCompleteNotification : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/AppCompleteNotification.cshtml";
    /// <summary>
    /// Type and Subscribable keep their defaults.
    /// </summary>
    public AppCompleteNotification() : base(TEMPLATE_DIR) { }

    /// <summary>
    /// The class is named in full to avoid clashing with the AppOrder notification namespace.
    /// </summary>
    public Entities.Marketplace.AppOrder? AppOrder { get; set; }

    public string? AppOrderUrl { get; set; }
}
