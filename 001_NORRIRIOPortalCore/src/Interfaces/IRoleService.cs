/*
 * Declares role management over ApplicationRole: lookup by name, listing, counting, create and
 * delete, and reading and changing a role's claims and OAuth scopes. The methods that change roles
 * return IdentityResult.
 */
using System.Collections.Generic;
using System.Security.Claims;
using System.Threading.Tasks;
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.Core.Entities.OAuth;
using NORRIRIO.Portal.Core.Features.Identity;

namespace NORRIRIO.Portal.Core.Interfaces
{
    public interface IRoleService
    {
        Task<ApplicationRole> FindByNameAsync(string name);
        Task<IList<Claim>> GetClaimsAsync(ApplicationRole role);
        /// <summary>
        /// Takes the role as a name string instead of an ApplicationRole.
        /// </summary>
        Task<IList<Claim>> GetClaimsAsync(string role);
        Task<IdentityResult> AddClaimAsync(ApplicationRole role, Claim claim);
        Task<IList<Scope>> GetRoleScopes(ApplicationRole role);
        Task<IdentityResult> RemoveClaimAsync(ApplicationRole role, Claim claim);
        /// <summary>
        /// Takes scopes as a list of name strings, while GetRoleScopes returns Scope entities.
        /// </summary>
        Task<IdentityResult> SetRoleScopes(ApplicationRole role, IList<string> scopes);
        Task<List<ApplicationRole>> GetRolesAsync();

        /// <summary>
        /// Filters by a claim type string and returns the matching roles as a list.
        /// </summary>
        Task<List<ApplicationRole>> GetRolesWithClaimAsync(string claimType);

        Task<int> GetRoleCountAsync();

        Task<IdentityResult> CreateAsync(ApplicationRole role);

        Task<IdentityResult> DeleteAsync(ApplicationRole role);
    }
}
