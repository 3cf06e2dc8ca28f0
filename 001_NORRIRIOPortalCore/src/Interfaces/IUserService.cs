using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.Core.Entities.OAuth;
using NORRIRIO.Portal.Core.Features.Identity;
using NORRIRIO.Portal.Core.Utils;
using System.Collections.Generic;
using System.Security.Claims;
using System.Threading.Tasks;

namespace NORRIRIO.Portal.Core.Interfaces
{
    /// <summary>
    /// Account administration contract covering users, companies, roles, claims, permission scopes,
    /// passwords, two-factor sign-in and account status; most mutating members report their outcome
    /// as an IdentityResult.
    /// </summary>
    public interface IUserService
    {
        /// <summary>
        /// Scope names exposed as a list of strings, in contrast to the Scope entities returned by
        /// the scope lookups below.
        /// </summary>
        List<string> DEFAULT_SCOPES { get; }


        /// <summary>
        /// Finds the user associated with the specified email address.
        /// </summary>
        /// <param name="email">The email address to search for.</param>
        /// <returns>The user associated with the email address.</returns>
        Task<ApplicationUser> FindByEmailAsync(string email);

        /// <summary>
        /// Finds an application user by their unique identifier.
        /// </summary>
        /// <param name="userId">The unique identifier of the user.</param>
        /// <returns>The application user with the specified identifier, or null if not found.</returns>
        Task<ApplicationUser> FindByIdAsync(string userId);

        /// <summary>
        /// Finds the application company with the specified identifier.
        /// </summary>
        /// <param name="companyId">The identifier of the company.</param>
        /// <returns>The application company if found; otherwise, null.</returns>
        Task<ApplicationCompany> FindCompanyByIdAsync(string companyId);

        /// <summary>
        /// Finds the company by its name.
        /// </summary>
        /// <param name="name">The name of the company.</param>
        /// <returns>The company with the specified name, or null if not found.</returns>
        Task<ApplicationCompany> FindCompanyByNameAsync(string name);

        /// <summary>
        /// Finds the company associated with the specified domain.
        /// </summary>
        /// <param name="domain">The domain to search for.</param>
        /// <returns>The company associated with the specified domain, or null if not found.</returns>
        Task<ApplicationCompany> FindCompanyByDomainAsync(string domain);

        /// <summary>
        /// Takes a whole list of domains in one call, so callers with several domains can match
        /// companies without looking each domain up separately.
        /// </summary>
        Task<List<ApplicationCompany>> GetCompaniesByDomains(List<string> domains);

        /// <summary>
        /// Retrieves a value indicating whether two-factor authentication is enabled for the specified user.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <returns>
        /// A task that represents the asynchronous operation. The task result contains a value indicating whether two-factor authentication is enabled for the user.
        /// </returns>
        Task<bool> GetTwoFactorEnabledAsync(ApplicationUser user);

        Task<IdentityResult> SetTwoFactorEnabledAsync(ApplicationUser user, bool enabled);

        Task<IdentityResult> SetLockoutEnabledAsync(ApplicationUser user, bool enabled);

        /// <summary>
        /// Retrieves the Application User.
        /// </summary>
        /// <param name="claimsPrincipal">An instance of ClaimsPrincipal</param>
        Task<ApplicationUser> GetUserAsync(ClaimsPrincipal claimsPrincipal);

        /// <summary>
        /// Takes both skip and offset alongside take, so a caller must pass all three; sort and
        /// sortBy arrive as free strings rather than typed values.
        /// </summary>
        Task<PaginatedList<ApplicationUser>> GetUsersAsync(string query, int skip, int take, int offset, string sort, string sortBy);

        /// <summary>
        /// Retrieves the unique identifier of the currently authenticated user.
        /// </summary>
        string GetUserId(ClaimsPrincipal user);

        Task<int> GetCompanyCountAsync();

        Task<int> GetUserCountAsync();

        Task<IList<ApplicationCompany>> GetCompaniesAsync();

        /// <summary>
        /// Shares the query, skip, take, offset, sort and sortBy shape of the paged user lookup.
        /// </summary>
        Task<PaginatedList<ApplicationCompany>> GetCompaniesAsync(string query, int skip, int take, int offset, string sort, string sortBy);

        Task<IList<ApplicationCompany>> GetCompaniesInRoleAsync(string role);

        Task<IList<Claim>> GetCompanyClaimsAsync(ApplicationCompany company);

        Task<IList<string>> GetCompanyRolesAsync(ApplicationCompany company);

        /// <summary>
        /// Retrieves the role claims associated with a specific company.
        /// </summary>
        Task<IList<Claim>> GetCompanyRoleClaimsAsync(ApplicationCompany company);

        /// <summary>
        /// Soft deleted users are left out unless includeDeletedUsers is set to true, matching the
        /// company-scoped overloads.
        /// </summary>
        Task<IList<ApplicationUser>> GetUsersAsync(bool includeDeletedUsers = false);

        /// <summary>
        /// Retrieves a list of users associated with a specific company.
        /// </summary>
        /// <param name="companyId">The unique identifier of the company.</param>
        /// <param name="includeDeletedUsers">Whether or not the query should also return soft deleted users.</param>
        /// <returns>A list of users in the specified company.</returns>
        Task<IList<ApplicationUser>> GetUsersInCompanyAsync(string companyId, bool includeDeletedUsers = false);

        /// <summary>
        /// Retrieves a list of users associated with a specific company.
        /// </summary>
        /// <param name="company">The company to retrieve users for.</param>
        /// <param name="includeDeletedUsers">Whether or not the query should also return soft deleted users.</param>
        /// <returns>A list of users associated with the specified company.</returns>
        Task<IList<ApplicationUser>> GetUsersInCompanyAsync(ApplicationCompany company, bool includeDeletedUsers = false);

        /// <summary>
        /// Updates the security stamp for users in a specific company, which will require those users to re-authenticate.
        /// </summary>
        /// <param name="companyId">The unique identifier of the company.</param>
        Task UpdateSecurityStampForUsersInCompany(string companyId);

        /// <summary>
        /// Saves changes already made to the user object, so property edits must happen before this
        /// call.
        /// </summary>
        Task<IdentityResult> UpdateAsync(ApplicationUser user);

        Task<IdentityResult> UpdateCompanyAsync(ApplicationCompany company);

        Task<IdentityResult> ChangePasswordAsync(ApplicationUser user, string currentPassword, string newPassword);

        /// <summary>
        /// Takes the same arguments as ChangePasswordAsync but is a separate member for changes
        /// made by an administrator.
        /// </summary>
        Task<IdentityResult> AdminChangePasswordAsync(ApplicationUser user, string currentPassword, string newPassword);

        Task<IdentityResult> ResetPasswordAsync(ApplicationUser user, string token, string newPassword);

        /// <summary>
        /// Overload without a token or a new password; the caller supplies only the user.
        /// </summary>
        Task<IdentityResult> ResetPasswordAsync(ApplicationUser user);

        Task<bool> IsEmailConfirmedAsync(ApplicationUser user);

        Task<IList<ApplicationUser>> GetUsersInRoleAsync(string role);

        Task<IdentityResult> CreateAsync(ApplicationUser user);

        Task<IdentityResult> CreateCompanyAsync(ApplicationCompany company);

        Task<IList<string>> GetRolesAsync(ApplicationUser user);

        Task<bool> IsLockedOutAsync(ApplicationUser user);

        /// <summary>
        /// Status comes back as a string rather than a typed value, so callers compare against
        /// text.
        /// </summary>
        Task<string> GetStatusAsync(ApplicationUser user);

        Task<IList<Scope>> GetUserScopes(string userId);

        Task<IdentityResult> AddUserClaimAsync(ApplicationUser user, Claim claim);

        /// <summary>
        /// Associates the user with a company by domain instead of by company id; customerLogin is
        /// passed on with it.
        /// </summary>
        Task AddUserToCompanyAsync(ApplicationUser user, string domain, bool customerLogin);

        Task<IList<Claim>> GetUserClaimsAsync(ApplicationUser user);

        Task<IList<Claim>> GetUserRoleClaimsAsync(ApplicationUser user);

        /// <summary>
        /// Needs the existing claim as well as the replacement, so the caller must first read the
        /// current claim from GetUserClaimsAsync.
        /// </summary>
        Task<IdentityResult> ReplaceUserClaimAsync(ApplicationUser user, Claim claim, Claim newClaim);

        Task<IdentityResult> RemoveUserClaimAsync(ApplicationUser user, Claim claim);

        Task<IList<Scope>> GetCompanyScopes(ApplicationCompany company);

        Task<IdentityResult> RemoveFromRoleAsync(ApplicationUser user, string role);

        Task<IdentityResult> RemoveCompanyFromRoleAsync(ApplicationCompany company, string role);

        Task<IdentityResult> AddToRoleAsync(ApplicationUser user, string role);

        Task<IdentityResult> AddCompanyToRoleAsync(ApplicationCompany company, string role);

        Task<IdentityResult> RemoveCompanyClaimAsync(ApplicationCompany company, Claim claim);

        Task<IdentityResult> ResendSignupConfirmationCodeAsync(ApplicationUser user);

        Task<IdentityResult> AddCompanyClaimAsync(ApplicationCompany company, Claim claim);

        Task<IdentityResult> SetEmailAsync(ApplicationUser user, string email);

        Task<IdentityResult> SetUsernameAsync(ApplicationUser user, string username);

        Task<IdentityResult> DeleteAsync(ApplicationUser user);

        /// <summary>
        /// Sits beside DeleteAsync and RestoreUserAsync; users removed this way remain reachable
        /// through the includeDeletedUsers flag on the user queries.
        /// </summary>
        Task<IdentityResult> SoftDeleteAsync(ApplicationUser user);

        Task<IdentityResult> RestoreUserAsync(ApplicationUser user);

        Task<IdentityResult> DeleteCompanyAsync(ApplicationCompany company);

        Task<IdentityResult> DeleteCompanyDomainAsync(ApplicationCompanyDomain companyDomain);

        /// <summary>
        /// This will overwrite <b>ALL</b> user scopes, ex. passing an empty list will remove all scopes.
        /// </summary>
        Task<IdentityResult> SetUserScopes(ApplicationUser user, List<string> scopes);

        /// <summary>
        /// Confirms the sign up of the specified user on the administrator's behalf.
        /// </summary>
        Task<IdentityResult> AdminConfirmSignUpAsync(ApplicationUser user);

        /// <summary>
        /// Gathers scopes from the user's company and from the roles passed in, so the caller
        /// decides which roles count.
        /// </summary>
        Task<IList<Scope>> GetUserCompanyAndRoleScopes(string userId, IEnumerable<string> roles);

        Task<bool> VerifyTwoFactorAuthenticatorTokenAsync(ApplicationUser user, string verificationCode);

        Task<bool> VerifyTwoFactorSmsTokenAsync(ApplicationUser user, string verificationCode);

        Task<string> GetAuthenticatorKeyAsync(ApplicationUser user);

        Task<IdentityResult> ResetAuthenticatorKeyAsync(ApplicationUser user);

        Task<bool> IsPhoneNumberConfirmedAsync(ApplicationUser user);

        Task<IdentityResult> SendPhoneConfirmationTokenAsync(ApplicationUser user);

        /// <summary>
        /// Refreshes AWS Cognito authentication tokens for a specific user and returns new tokens. 
        /// </summary>
        /// <param name="user">The user for whom tokens need to be refreshed.</param>
        /// <returns>A task that resolves to a tuple containing the refreshed tokens: An ID token, a refresh token, and an access token.</returns>
        Task<(string IdToken, string RefreshToken, string AccessToken)> RefreshCognitoAuthTokens(ApplicationUser user);

        /// <summary>
        /// Takes an IList here, while SetUserScopes takes a List.
        /// </summary>
        Task<IdentityResult> SetCompanyScopes(ApplicationCompany company, System.Collections.Generic.IList<string> scopes);

        Task<bool> HasSalesforceLoginAsync(ApplicationUser user);

        /// <summary>
        /// Returns an array of companies that have the specific claim type and if value is supplied a claim with the supplied value.
        /// </summary>
        Task<List<ApplicationCompany>> GetCompaniesForClaim(string type, string value);

    }
}
