/*
 * Declares the wait-order workflow: create an order, raise a Jira issue for a stored order by its
 * id, and look orders up per company.
 */
using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface IAppWaitOrderProcessService
{
    Task CreateAppWaitOrderAsync(AppWaitOrder appWaitOrder);
    Task<string?> CreateJiraIssueForAppWaitOrderAsync(int appWaitOrderId);
    Task<List<AppWaitOrder>> GetAppWaitOrdersForCompanyAsync(string companyId);
    Task<AppWaitOrder?> GetAppWaitOrderByAppIdAndCompanyIdAsync(int appId, string companyId);
}
