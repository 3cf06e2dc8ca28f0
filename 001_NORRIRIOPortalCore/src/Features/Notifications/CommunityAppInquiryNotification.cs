using NORRIRIO.Portal.Core.Entities.Community;

namespace NORRIRIO.Portal.Core.Features.Notifications;

/// <summary>
/// Inquiry e-mail about a community app, carrying the requester's free-text message.
/// </summary>
public class CommunityAppInquiryNotification : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/CommunityAppInquiryNotification.cshtml";
    /// <summary>
    /// Type and Subscribable keep their defaults.
    /// </summary>
    public CommunityAppInquiryNotification() : base(TEMPLATE_DIR) { }

    public CommunityApp? App { get; set; }

    /// <summary>
    /// Contact name for sales inquiry
    /// </summary>
    public string? ContactName { get; set; }

    /// <summary>
    /// Contact email for sales inquiry
    /// </summary>
    public string? ContactEmail { get; set; }

    /// <summary>
    /// Email body of user who requested an App
    /// </summary>
    public string? Body { get; set; }
}
