/*
 * Only binds its template; all content comes from the BaseNotification fields, such as Addresses
 * and Subject.
 */
namespace NORRIRIO.Portal.Core.Features.Notifications;

public class PartnerStandardNotification : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/PartnerStandardNotification.cshtml";

    public PartnerStandardNotification() : base(TEMPLATE_DIR)
    {
    }
}
