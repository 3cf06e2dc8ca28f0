using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Marketplace.NotificationRules;

public class MissingHeroImageOrColorRule : IAppNotificationRule
{
    public string HtmlTemplate => "/AppNotificationRules/MissingHeroImageOrColorRule.cshtml";

    public bool Validate(App app)
    {
        // Passes if either a background color or image is set. The specific color and data URI
        // compared here are treated as unset, so matching them counts as missing.
        return (!string.IsNullOrEmpty(app.AppHeroBackgroundColor) && app.AppHeroBackgroundColor != "#c1c2c1") ||
               (!string.IsNullOrEmpty(app.AppHeroBackgroundUrl) && app.AppHeroBackgroundUrl != "data:image/gif;base64,R0lGODlhAQABAIAAAMLCwgAAACH5BAAAAAAALAAAAAABAAEAAAICRAEAOw==");
    }
}
