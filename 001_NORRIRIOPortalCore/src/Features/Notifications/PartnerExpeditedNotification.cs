/*
 * Carries no data of its own; it has only the template path and the BaseNotification fields.
 */
namespace NORRIRIO.Portal.Core.Features.Notifications;

public class PartnerExpeditedNotification : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/PartnerExpeditedNotification.cshtml";

    public PartnerExpeditedNotification() : base(TEMPLATE_DIR)
    {
    }
}
