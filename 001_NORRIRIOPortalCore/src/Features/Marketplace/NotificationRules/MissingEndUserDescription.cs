/*
 * Checks only apps whose IntegrationTypes include Marketplace, and requires a non-empty
 * EndUserDescription for them.
 */
using System.Linq;
using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Marketplace.NotificationRules;

public class MissingEndUserDescription : IAppNotificationRule
{
    public string HtmlTemplate => "/AppNotificationRules/MissingEndUserDescription.cshtml";
    public bool Validate(App app)
    {
        // The null-conditional yields null for a missing list, and != true treats that null like
        // false. An app with no integration types therefore skips the check and passes.
        if (app.IntegrationTypes?.Contains(AppIntegrationType.Marketplace) != true)
        {
            return true;
        }
        
        return !string.IsNullOrEmpty(app.EndUserDescription);
    }
}
