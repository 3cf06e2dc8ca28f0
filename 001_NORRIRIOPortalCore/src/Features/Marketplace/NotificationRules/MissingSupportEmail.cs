/*
 * Passes when app.Support.Email is non-null and non-empty, with no check on its format. Support
 * must be non-null.
 */
using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Marketplace.NotificationRules;

public class MissingSupportEmail : IAppNotificationRule
{
    public string HtmlTemplate => "/AppNotificationRules/MissingSupportEmail.cshtml";
    public bool Validate(App app)
    {
        return !string.IsNullOrEmpty(app.Support.Email);
    }
}
