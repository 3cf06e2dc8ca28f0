/*
 * Declares how a company's OAuth clients are created, read, paged, found by scope, updated,
 * deleted and given new secrets. A client can be a plain company client, a team client, a team
 * client in an environment, or one created from an AppOrder for an environment.
 */
using NORRIRIO.Portal.Core.Entities.Marketplace;
using NORRIRIO.Portal.Core.Entities.OAuth;
using NORRIRIO.Portal.Core.Utils;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface ICompanyOAuthClientService
{
    Task DeleteCompanyOAuthClient(string companyId, string id);
    Task<ApplicationCompanyOAuthClient> CreateOAuthClient(string displayName, ISet<string> permissions, string environmentId, AppOrder appOrder);
    Task<ApplicationCompanyOAuthClient> CreateCompanyOAuthClient(string clientSecret, string companyId, string displayName, ISet<string> permissions);
    /// <summary>
    /// teamId is nullable, so a team-style client may still have no team.
    /// </summary>
    Task<ApplicationCompanyOAuthClient> CreateCompanyTeamOAuthClient(string clientSecret, string companyId, string displayName, ISet<string> permissions, int? teamId);
    Task<ApplicationCompanyOAuthClient> CreateCompanyTeamOAuthClient(string clientSecret, string companyId, string displayName, ISet<string> permissions, int? teamId, string environmentId);
    Task<ApplicationCompanyOAuthClient?> GetCompanyOAuthClient(string companyId, string id);
    /// <summary>
    /// userId and searchText may be null, while skip, take and offset drive paging.
    /// </summary>
    Task<PaginatedList<ApplicationCompanyOAuthClient>> GetCompanyOAuthClients(string companyId, string? userId, string? searchText, int skip, int take, int offset);
    /// <summary>
    /// Matching clients are streamed asynchronously, not collected into a list.
    /// </summary>
    IAsyncEnumerable<ApplicationCompanyOAuthClient> GetCompanyOAuthClientsByScope(string scopeName);
    Task<string> GenerateNewClientSecret(string companyId, string id);
    /// <summary>
    /// Updates return a bool, and a null note or permissions set is accepted.
    /// </summary>
    Task<bool> UpdateCompanyOAuthClient(string companyId, string id, string? note, ISet<string>? permissions);
    Task<bool> UpdateCompanyTeamOAuthClient(string companyId, string id, string? note, ISet<string>? permissions, int? teamId);
    Task<bool> UpdateCompanyTeamOAuthClient(string companyId, string id, string? note, ISet<string>? permissions, int? teamId, string environmentId);
}
