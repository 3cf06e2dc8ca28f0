/*
 * Passes only when the pricing's FinancialInstitutionCost is Free or Paid; any other value of that
 * enum fails. app.Pricing is read directly, so it must be non-null.
 */
using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Marketplace.NotificationRules;

public class MissingFinancialInstitutionCost : IAppNotificationRule
{
    public string HtmlTemplate => "/AppNotificationRules/MissingFinancialInstitutionCost.cshtml";
    
    public bool Validate(App app)
    {
        return app.Pricing.FinancialInstitutionCost == FinancialInstitutionCost.Free ||
               app.Pricing.FinancialInstitutionCost == FinancialInstitutionCost.Paid;
    }
}
