/*
 * Template-only notification: it sets just the template path and leaves Type and Subscribable at
 * their defaults.
 */
namespace NORRIRIO.Portal.Core.Features.Notifications;

public class PartnerQuestionnaireSubmittedNotification : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/PartnerQuestionnaireSubmittedNotification.cshtml";

    public PartnerQuestionnaireSubmittedNotification() : base(TEMPLATE_DIR)
    {
    }
}
