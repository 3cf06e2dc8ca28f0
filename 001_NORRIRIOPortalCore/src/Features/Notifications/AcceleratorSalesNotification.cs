using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Notifications;

/// <summary>
/// Sales-inquiry e-mail about a marketplace app. Type and Subscribable keep their defaults here.
/// </summary>
public class AcceleratorSalesNotification : BaseNotification
{
    /// <summary>
    /// This is a template path passed to the base class, not a directory.
    /// </summary>
    private const string TEMPLATE_DIR = "/Views/Email/AcceleratorSalesNotification.cshtml";
    public AcceleratorSalesNotification() : base(TEMPLATE_DIR) { }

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

    /// <summary>
    /// Jira issue key for the submitted app
    /// </summary>
    public string? JiraIssue { get; set; }

    /// <summary>
    /// URL pointing to the JIRA issue
    /// </summary>
    public string? JiraUrl { get; set; }

    /// <summary>
    /// URL pointing to app in Partner Portal
    /// </summary>
    public string? AppUrl { get; set; }
}
