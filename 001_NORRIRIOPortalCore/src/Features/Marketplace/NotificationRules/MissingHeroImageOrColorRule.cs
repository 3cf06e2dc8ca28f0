using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Marketplace.NotificationRules;

public class MissingHeroImageOrColorRule : IAppNotificationRule
{
    public string HtmlTemplate => "/AppNotificationRules/MissingHeroImageOrColorRule.cshtml";

    public bool Validate(App app)
    {
        // Passes if either a background color or image is set. The default color and image
        // count as unset, so matching them counts as missing.
        return (!string.IsNullOrEmpty(app.AppHeroBackgroundColor) && app.AppHeroBackgroundColor != App.DEFAULT_HERO_BACKGROUND_COLOR) ||
               (!string.IsNullOrEmpty(app.AppHeroBackgroundUrl) && app.AppHeroBackgroundUrl != App.DEFAULT_HERO_IMAGE);
    }
}
