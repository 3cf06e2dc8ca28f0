/*
 * Adds nothing beyond a template path; recipients and subject come from BaseNotification.
 */
namespace NORRIRIO.Portal.Core.Features.Notifications;

public class PartnerNotQualifiedNotification : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/PartnerNotQualifiedNotification.cshtml";

    public PartnerNotQualifiedNotification() : base(TEMPLATE_DIR)
    {
    }
}
