/*
 * Passes when app.Support has a non-empty SalesContactEmail. Support is read directly, so it must
 * be non-null.
 */
using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Marketplace.NotificationRules;

public class MissingSalesContact : IAppNotificationRule
{
    public string HtmlTemplate => "/AppNotificationRules/MissingSalesContact.cshtml";
    public bool Validate(App app)
    {
        return !string.IsNullOrEmpty(app.Support.SalesContactEmail);
    }
}
