using System.Linq;
using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Marketplace.NotificationRules;

public class MissingMarketingDocumentationAndEmail : IAppNotificationRule
{
    public string HtmlTemplate => "/AppNotificationRules/MissingMarketingDocumentationAndEmail.cshtml";
    
    public bool Validate(App app)
    {
        // Needs at least one marketing guide or a marketing email, but Accelerator apps always pass
        // regardless. Marketing must be non-null even for Accelerator apps, since it is read first.
        var isValidApp = (app.Marketing.MarketingGuides != null && app.Marketing.MarketingGuides.Any()) ||
                         !string.IsNullOrEmpty(app.Marketing.Email);

        if (app.IntegrationTypes?.Contains(AppIntegrationType.Accelerator) == true)
        {
            isValidApp = true;
        }
        return isValidApp;

    }
}
