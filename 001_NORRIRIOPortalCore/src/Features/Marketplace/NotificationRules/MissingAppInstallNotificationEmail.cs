/*
 * Passes an app only when AppInstallNotificationEmail is non-null and non-empty. Whitespace-only
 * text still passes, because the check is IsNullOrEmpty rather than IsNullOrWhiteSpace.
 */
using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Marketplace.NotificationRules;

public class MissingAppInstallNotificationEmail : IAppNotificationRule
{
    public string HtmlTemplate => "/AppNotificationRules/MissingAppInstallNotificationEmail.cshtml";

    public bool Validate(App app)
    {
        return !string.IsNullOrEmpty(app.AppInstallNotificationEmail);
    }
}
