/*
 * Passes when the marketing section has a video URL or a video poster URL. Either one alone is
 * enough, so a poster without a video still passes.
 */
using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Marketplace.NotificationRules;

public class MissingVideoOrImage : IAppNotificationRule
{
    public string HtmlTemplate => "/AppNotificationRules/MissingVideoOrImage.cshtml";

    public bool Validate(App app)
    {
        return !string.IsNullOrEmpty(app.Marketing.AppVideoUrl) ||
               !string.IsNullOrEmpty(app.Marketing.AppVideoPosterUrl);
    }
}
