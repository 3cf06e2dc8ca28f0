/*
 * Passes when the support documentation URL is non-null and non-empty. The text is not checked for
 * being a well-formed URL.
 */
using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Marketplace.NotificationRules;

public class MissingSupportDocumentation : IAppNotificationRule
{
    public string HtmlTemplate => "/AppNotificationRules/MissingSupportDocumentation.cshtml";

    public bool Validate(App app)
    {
        return !string.IsNullOrEmpty(app.Support.DocumentationUrl);
    }
}
