/*
 * Declares Salesforce calls for opportunities, opportunity contact roles, quotes and quote lines,
 * chatter, won updates, and lookups of contacts, account names, parent master contracts, products
 * and product counts. Creating an opportunity or a quote returns a string, and several other calls
 * take string ids.
 */
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using NORRIRIO.Portal.Core.Features.Salesforce;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface ISalesforceService
{
    Task<string> CreateOpportunity(SalesforceOpportunity opportunity);
    Task CreateOpportunityContactRole(SalesforceOpportunityContactRole contact);
    Task<string> CreateQuote(SalesforceQuote quote);
    Task CreateQuoteLine(SalesforceQuoteLineItem quoteLineItem);
    Task ApproveAndSaveQuote(string quoteId);
    Task<string> GetContactId(string userId);
    Task<string> GetAccountName(string salesforceAccountId);
    Task<string> GetParentMasterContract(string salesforceAccountId);
    Task AddChatter(SalesforceChatter chatter);
    Task<int> GetOpportunityProductCount(string opportunityId);

    Task UpdateOppToWon(string opportunityId, SalesforceOppWonUpdate oppUpdate);

    /// <summary>
    /// Returns an unnamed tuple of two strings, so callers must tell the values apart by position.
    /// </summary>
    Task<(string, string)> GetAcceleratorPartnerWOLI(string customerAccountId, string productId);
    Task<SalesforceProduct> GetProduct(string opportunityId);
}
