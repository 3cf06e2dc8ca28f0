/*
 * Partnership variant of the expedited email that adds the company name, a questionnaire link and
 * the partner request status for its template to render.
 */
using NORRIRIO.Portal.Core.Entities.Marketplace.PartnerEngagement;

namespace NORRIRIO.Portal.Core.Features.Notifications;

public class PartnerExpeditedPartnershipNotification : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/PartnerExpeditedPartnershipNotification.cshtml";

    public PartnerExpeditedPartnershipNotification() : base(TEMPLATE_DIR)
    {
    }
    
    public string? CompanyName { get; set; }

    public string? QuestionnaireLink { get; set; }

    public PartnerRequestStatus Status { get; set; }
}
