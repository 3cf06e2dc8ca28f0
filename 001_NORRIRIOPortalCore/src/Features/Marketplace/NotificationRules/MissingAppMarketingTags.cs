/*
 * Passes when the marketing tag collection exists and holds at least one entry; a null or empty
 * collection fails. app.Marketing is read directly, so it must be non-null.
 */
using System.Linq;
using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Marketplace.NotificationRules;

public class MissingAppMarketingTags : IAppNotificationRule
{
    public string HtmlTemplate => "/AppNotificationRules/MissingAppMarketingTags.cshtml";

    public bool Validate(App app)
    {
        return app.Marketing.Tags != null && app.Marketing.Tags.Any();
    }
}
