/*
 * Declares OAuth client handling for marketplace apps: a per-app client template built from a
 * usage token and permission names, a client created for an app order, and admin or company-scoped
 * updates of permissions and environment id. CreateOAuthClientForAppOrder targets production
 * unless installToStaging is passed as true.
 */
using NORRIRIO.Portal.Core.Entities.Marketplace;
using NORRIRIO.Portal.Core.Entities.OAuth;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface IMarketplaceOAuthClientService
{
    Task<AppOAuthClientTemplate> CreateOrUpdateOAuthClientTemplate(App app, string usageToken, List<string> permissions);
    Task CreateOAuthClientForAppOrder(int appOrderId, bool installToStaging = false);
    Task<List<Scope>> GetApplicationTemplatePermissionsForApp(App app);
    Task<ApplicationCompanyOAuthClient> AdminGetMarketplaceOAuthClient(string id);
    Task<ApplicationCompanyOAuthClient> UpdateMarketplaceOAuthClientPermissions(string companyId, string id, ISet<string> permissions);
    Task<ApplicationCompanyOAuthClient> AdminUpdateMarketplaceOAuthClientEnvironmentId(string id, string environmentId);
}
