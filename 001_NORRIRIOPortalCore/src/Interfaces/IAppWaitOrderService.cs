/*
 * Declares storage-style access to app wait orders. Add and update report an IdentityResult, and
 * single lookups may return null.
 */
using NORRIRIO.Portal.Core.Entities.Marketplace;
using NORRIRIO.Portal.Core.Features.Identity;
using NORRIRIO.Portal.Core.Utils;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface IAppWaitOrderService
{
    Task<IdentityResult> AddAsync(AppWaitOrder appWaitOrder);
    Task<IdentityResult> UpdateAsync(AppWaitOrder appWaitOrder);
    Task<AppWaitOrder?> GetAppWaitOrderAsync(int appWaitOrderId);
    Task<AppWaitOrder?> GetAppWaitOrderByAppIdAndCompanyIdAsync(int appId, string companyId);
    Task<List<AppWaitOrder>> GetAppWaitOrdersByCompanyIdAsync(string companyId);
    /// <summary>
    /// The paged queries take search text, paging values and sort settings, and return a
    /// PaginatedList instead of a plain list; the overload below adds a company filter in front of
    /// the same arguments.
    /// </summary>
    Task<PaginatedList<AppWaitOrder>> GetAppWaitOrdersAsync(string searchText, int skip, int take, int offset, string sort, string sortBy);
    Task<PaginatedList<AppWaitOrder>> GetAppWaitOrdersByCompanyIdAsync(string companyId, string searchText, int skip, int take, int offset, string sort, string sortBy);
}
