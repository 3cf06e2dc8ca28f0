/*
 * Declares app order work that spans Jira tickets and Salesforce: creating install tickets for
 * production and staging, posting navigation and configuration comments, removing on-hold labels,
 * and raising inquiries and sales requests. Several methods take an integer app order id and
 * return a string, while MoveAppOrderStatusForStagingTicketClose takes a Jira ticket key instead
 * of an order.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NORRIRIO.Portal.Core.Entities.Marketplace;
using NORRIRIO.Portal.Core.Features.Marketplace;
using NORRIRIO.Portal.Core.Features.Salesforce;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface IMarketplaceAppOrderService
{
    Task CreateAppOrderNavigationComment(AppOrder order, string navName, string navLocation, string additionalInfo,
        string commentFooter);

    Task CreateAppOrderConfigurationComment(AppOrder order, string wedgeAddress, string vault, string additionalInfo, string commentFooter);
    /// <summary>
    /// Unlike the production configuration comment, this staging variant takes a user id in place
    /// of a comment footer.
    /// </summary>
    Task CreateAppOrderStagingConfigurationComment(AppOrder order, string wedgeAddress, string vault, string additionalInfo, string userId);
    Task<string> CreateJiraIssueForAppInstallOrder(int appOrderId);
    Task<string> CreateStagingJiraIssueForAppInstallOrder(AppOrder order);
    Task<string> JiraRemoveOnHoldLabelForAppOrder(int appOrderId);
    Task<string> JiraRemoveOnHoldLabelOnStagingForAppOrder(int appOrderId);
    Task<string> CreateAppInquiry(AppInquiry inquiry);
    Task AppRequestCompletedNotification(AppOrder appOrder);
    Task<bool> MoveAppOrderStatusForStagingTicketClose(string jiraTicket);
    /// <summary>
    /// Returns a named tuple of product id and partner account id for the given customer account
    /// and product.
    /// </summary>
    Task<( string productId, string partnerAccountId)> GetAcceleratorPartnerWOLI(string customerAccountId, string productId);
    Task<string> CreateAcceleratorSalesRequest(AppInquiry acceleratorSalesRequest);
    Task<string> GetSalesforceAccountId(string companyId);
    Task<List<AppOrder>> GetAppOrdersMissingInformation();
    Task<AppOrder> CreateAppOrderFromSalesforceWoli(WorkOrderLineItemCreated workOrderLineItemCreated);
}
