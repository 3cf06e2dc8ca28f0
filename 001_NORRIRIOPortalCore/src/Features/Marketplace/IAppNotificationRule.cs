/*
 * A rule that checks an app through Validate, and the HTML template tied to that rule.
 */
using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Marketplace
{
    public interface IAppNotificationRule
    {
        bool Validate(App app);

        string HtmlTemplate { get; }
    }
}
