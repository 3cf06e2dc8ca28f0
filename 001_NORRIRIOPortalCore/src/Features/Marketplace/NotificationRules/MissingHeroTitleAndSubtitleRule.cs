using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Marketplace.NotificationRules;

public class MissingHeroTitleAndSubtitleRule : IAppNotificationRule
{
    public string HtmlTemplate => "/AppNotificationRules/MissingHeroTitleAndSubtitleRule.cshtml";

    public bool Validate(App app)
    {
        // Passes when both title and subtitle are set, or when a background image other than the
        // default image is present. A real image alone satisfies the rule, with no titles
        // needed.
        var isValidApp = false;
        
        if (!string.IsNullOrEmpty(app.AppHeroTextTitle) && !string.IsNullOrEmpty(app.AppHeroTextSubTitle))
        {
            isValidApp = true;
        }

        if (!string.IsNullOrEmpty(app.AppHeroBackgroundUrl) &&
            app.AppHeroBackgroundUrl != App.DEFAULT_HERO_IMAGE)
        {
            isValidApp = true;
        }

        return isValidApp;
    }
}
