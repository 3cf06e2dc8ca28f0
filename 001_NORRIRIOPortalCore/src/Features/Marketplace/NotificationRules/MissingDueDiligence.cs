/*
 * Passes when the due-diligence email is non-empty. app.DueDiligence is read directly, so it must
 * be non-null.
 */
using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Marketplace.NotificationRules;

public class MissingDueDiligence : IAppNotificationRule
{
    public string HtmlTemplate => "/AppNotificationRules/MissingDueDiligence.cshtml";
    public bool Validate(App app)
    {
        return !string.IsNullOrEmpty(app.DueDiligence.Email);
    }
}
