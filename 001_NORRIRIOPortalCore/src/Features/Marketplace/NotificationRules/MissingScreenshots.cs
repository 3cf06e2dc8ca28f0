/*
 * Passes when the marketing screenshot collection exists and has at least one entry; a null or
 * empty collection fails.
 */
using System.Linq;
using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Marketplace.NotificationRules;

public class MissingScreenshots : IAppNotificationRule
{
    public string HtmlTemplate => "/AppNotificationRules/MissingScreenshots.cshtml";

    public bool Validate(App app)
    {
        return app.Marketing.Screenshots != null && app.Marketing.Screenshots.Any();
    }
}
