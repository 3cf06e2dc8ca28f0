using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Notifications;

/// <summary>
/// Sales-inquiry e-mail about a marketplace app, with the contact details of the person asking.
/// </summary>
public class AppInquiryNotification : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/AppInquiryNotification.cshtml";
    /// <summary>
    /// Type and Subscribable keep their defaults.
    /// </summary>
    public AppInquiryNotification() : base(TEMPLATE_DIR) { }

    public App? App { get; set; }

    /// <summary>
    /// Contact name for sales inquiry
    /// </summary>
    public string? ContactName { get; set; }

    /// <summary>
    /// Contact email for sales inquiry
    /// </summary>
    public string? ContactEmail { get; set; }

    /// <summary>
    /// Name of company submitting the app
    /// </summary>
    public string? CompanyName { get; set; }
}
