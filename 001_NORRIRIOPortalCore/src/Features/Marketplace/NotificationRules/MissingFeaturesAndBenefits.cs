/*
 * Passes when the app has a non-null Features collection containing at least one item.
 */
using System.Linq;
using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Marketplace.NotificationRules;

public class MissingFeaturesAndBenefits : IAppNotificationRule
{
    public string HtmlTemplate => "/AppNotificationRules/MissingFeaturesAndBenefits.cshtml";

    public bool Validate(App app)
    {
        return app.Features != null && app.Features.Any();
    }
}
