namespace NORRIRIO.Portal.Core.Features.Salesforce;

/// <summary>
/// A contact's role on an opportunity in the sales system.
/// </summary>
public class SalesforceOpportunityContactRole
{
}
