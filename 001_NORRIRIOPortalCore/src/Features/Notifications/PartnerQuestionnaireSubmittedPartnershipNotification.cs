/*
 * Partnership variant of the questionnaire-submitted email, adding the company name and
 * questionnaire link that the plain PartnerQuestionnaireSubmittedNotification lacks.
 */
namespace NORRIRIO.Portal.Core.Features.Notifications;

public class PartnerQuestionnaireSubmittedPartnershipNotification : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/PartnerQuestionnaireSubmittedPartnershipNotification.cshtml";

    public PartnerQuestionnaireSubmittedPartnershipNotification() : base(TEMPLATE_DIR)
    {
    }

    public string? CompanyName { get; set; }

    public string? QuestionnaireLink { get; set; }
}
