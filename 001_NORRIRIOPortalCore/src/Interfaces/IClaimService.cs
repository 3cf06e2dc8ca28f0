/*
 * Declares management of ApplicationClaim records and of where each claim type is in use across
 * users, companies and roles. Changing calls report an IdentityResult, and the lookup by id may
 * return null.
 */
using NORRIRIO.Portal.Core.Entities.Claims;
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.Core.Features.Identity;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface IClaimService
{
    Task<int> GetClaimCountAsync();
    Task<ApplicationClaim?> GetClaimByClaimIdAsync(int claimId);
    /// <summary>
    /// Returns only whether the claim type exists, not the claim itself.
    /// </summary>
    Task<bool> FindByClaimTypeAsync(string claimType);
    Task<IdentityResult> AddClaimAsync(ApplicationClaim claim);
    Task<IdentityResult> DeleteClaimAsync(int claimId);
    Task<IdentityResult> UpdateClaimAsync(ApplicationClaim claim);
    Task<List<ApplicationClaim>> GetClaimsAsync();
    /// <summary>
    /// The paged listing returns a count together with the page of claims, as one tuple.
    /// </summary>
    Task<(int count, List<ApplicationClaim> claims)> GetClaimsAsync(int skip, int take, string searchText, string sortOrder);
    Task<List<ClaimInUse>> FindInUseByClaimTypeAsync(string claimType);
    Task<List<ClaimInUse>> GetUserClaimsInUse(string claimType);
    Task<List<ClaimInUse>> GetCompanyClaimsInUse(string claimType);
    Task<List<ClaimInUse>> GetRoleClaimsInUse(string claimType);
    Task<List<ApplicationUser>> GetUsersWithClaim(string claimType);
}
