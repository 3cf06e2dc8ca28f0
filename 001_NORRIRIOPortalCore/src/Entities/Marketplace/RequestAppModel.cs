/*
 * Carries a company's request for an app: contacts, dates, signer, signed terms and external CRM
 * ids. AppOrder's constructor reads only CompanyId from it and passes the whole model on in the
 * created event.
 */
namespace NORRIRIO.Portal.Core.Entities.Marketplace;

public class RequestAppModel
{
    public string PointOfContact { get; set; }
    public string EmailPointOfContact { get; set; }
    public string PhonePointOfContact { get; set; }
    public string MarketingPointOfContact { get; set; }
    public string MarketingEmailPointOfContact { get; set; }
    public bool JoinWaitList { get; set; }
    public DateTime LaunchDate { get; set; }
    public DateTime InstallDate { get; set; }
    public string SignerId { get; set; }
    public ApplicationTerms SignedApplicationSummary { get; set; }
    public ApplicationTerms SignedMarketingTerms { get; set; }
    public ApplicationTerms SignedPartnerAgreement { get; set; }
    public ApplicationTerms SignedCustomerAcknowledgement { get; set; }
    public string SignerEmail { get; set; }
    public string CompanyDisplayName { get; set; }
    public string CompanyName { get; set; }
    public string CompanyId { get; set; }
    public string SignerName { get; set; }
    public string SalesforceOpportunityId { get; set; }
    public string SalesforceWoliId { get; set; }
}
