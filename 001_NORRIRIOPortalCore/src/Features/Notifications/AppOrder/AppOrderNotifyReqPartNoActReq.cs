/*
 * Carries exactly the same seven values as AppOrderNotifyReqPartActReq; only the template path
 * differs, so picking this class instead selects the other email body. Type and Subscribable keep
 * their defaults.
 */
namespace NORRIRIO.Portal.Core.Features.Notifications.AppOrder;

public class AppOrderNotifyReqPartNoActReq : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/AppOrder/AppOrderNotifyReqPartNoActReq.cshtml";

    public AppOrderNotifyReqPartNoActReq() : base(TEMPLATE_DIR) { }

    public string? FIContactName { get; set; }
    public string? FIContactEmail { get; set; }
    public string? FIMarketingContactName { get; set; }
    public string? FIMarketingContactEmail { get; set; }
    public string? FIName { get; set; }
    public string? PartnerAppName { get; set; }
    public string? AppOrderUrl { get; set; }
}
