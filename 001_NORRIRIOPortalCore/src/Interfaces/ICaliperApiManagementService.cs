/*
 * Declares queries that split companies by whether they have Caliper API access, check whether a
 * company holds usage or aggregator usage tokens, and list the available scope groups.
 */
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.Core.Entities.OAuth;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface ICaliperApiManagementService
{
    Task<List<ApplicationCompany>> GetCompaniesWithoutCaliperAPI();
    Task<List<ApplicationCompany>> GetCompaniesWithCaliperAPI();
    Task<bool> DoesCompanyHaveUsageToken(string companyId);
    Task<bool> DoesCompanyHaveAggregatorUsageToken(string compnayId);
    IAsyncEnumerable<Scope> GetCompanyUsageTokens(string companyId);
    Task<List<Scope>> GetUsageTokenScopes();
    Task<List<Scope>> GetLookupValueScopes();
    Task<List<Scope>> GetEnvironmentScopes();
}
