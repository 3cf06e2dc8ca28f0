/*
 * Reads user, company and sign-in details from a signed-in principal's claims. Single values come
 * from the first matching claim and are null when absent. Multi-valued claims become lists, empty
 * when none match. Enum values are parsed and fall back to defaults when they are missing or
 * unparsable. Role and method checks test for an exact type and value pair. IsCurrentUser reuses
 * GetUserId; the other lookups stand alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Security.Principal;

namespace NORRIRIO.Portal.Core.Features.Identity;

public static class ClaimsPrincipalExtensions
{
    public static string GetUserEmail(this ClaimsPrincipal principal) => 
        principal.FindFirstValue(ClaimTypes.Email);
    /// <summary>
    /// Fully qualified to the framework's NameIdentifier, because the unqualified ClaimTypes in
    /// this file is the project's own claim type set.
    /// </summary>
    public static string GetUserId(this ClaimsPrincipal principal) => 
        principal.FindFirstValue(System.Security.Claims.ClaimTypes.NameIdentifier);
    public static string GetCompanyId(this ClaimsPrincipal principal) => 
        principal.FindFirstValue(ClaimTypes.CompanyIdClaim);
    public static string GetUserName(this ClaimsPrincipal principal) => 
        principal.FindFirstValue(ClaimTypes.Username);
    public static string GetFullName(this ClaimsPrincipal principal) => 
        principal.FindFirstValue(ClaimTypes.Name);
    public static string GetGivenName(this ClaimsPrincipal principal) =>
        principal.FindFirstValue(ClaimTypes.GivenName);
    public static string GetFamilyName(this ClaimsPrincipal principal) =>
        principal.FindFirstValue(System.Security.Claims.ClaimTypes.Surname);
    public static string GetCompanyName(this ClaimsPrincipal principal) => 
        principal.FindFirstValue(ClaimTypes.CompanyClaim);
    /// <summary>
    /// Only a missing display-name claim falls back to the company claim; an empty value is
    /// returned as it is.
    /// </summary>
    public static string GetCompanyDisplayName(this ClaimsPrincipal principal) =>
        principal.FindFirstValue(ClaimTypes.CompanyDisplayName) ?? principal.FindFirstValue(ClaimTypes.CompanyClaim);
    public static string GetTitle(this ClaimsPrincipal principal) => 
        principal.FindFirstValue("custom:title");
    public static string GetGitlabGroup(this ClaimsPrincipal principal) =>
        principal.FindFirstValue(ClaimTypes.GitlabGroupClaim);
    public static string GetSandboxCustomLogin(this ClaimsPrincipal principal) =>
        principal.FindFirstValue(ClaimTypes.SandboxCustomLogin);

    /// <summary>
    /// The company terms claim decides unless it is missing, unparsable or NotSet, in which case
    /// custom:terms_type decides. If that also fails to parse, TryParse leaves termsType at the
    /// enum's default value, and that value is returned.
    /// </summary>
    public static TermsType GetCompanyTermsType(this ClaimsPrincipal principal)
    {
        TermsType termsType;
        var parsed = Enum.TryParse(principal.FindFirstValue(ClaimTypes.CompanyTermsTypeClaim), out termsType);
        if (!parsed || termsType == TermsType.NotSet)
        {
            Enum.TryParse(principal.FindFirstValue("custom:terms_type"), out termsType);
            return termsType;
        }
        return termsType;
    }

    /// <summary>
    /// Unlike the company lookup, a missing or unparsable claim here gives FinancialInstitution
    /// rather than the enum default.
    /// </summary>
    public static TermsType GetUserTermsType(this ClaimsPrincipal principal)
    {
        return Enum.TryParse(principal.FindFirstValue("custom:terms_type"), out TermsType termsType)
            ? termsType
            : TermsType.FinancialInstitution;
    }

    /// <summary>
    /// Returns default(DateTime), which is DateTime.MinValue, when the claim is absent or
    /// unparsable. Parsing follows the current culture's date formats.
    /// </summary>
    public static DateTime GetAcceptedTermsDate(this ClaimsPrincipal principal)
    {
        DateTime date = default;
        var dateString = principal.FindFirstValue("custom:terms_date");
        if (dateString != null)
        {
            DateTime.TryParse(dateString, out date);
        }
        return date;
    }

    /// <summary>
    /// Compares ordinally and ignores case, so ids that differ only in letter case count as the
    /// same user.
    /// </summary>
    public static bool IsCurrentUser(this ClaimsPrincipal principal, string id)
    {
        return string.Equals(GetUserId(principal), id, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Values that fail to parse are skipped silently, and repeated claims give repeated entries.
    /// </summary>
    public static List<CompanyProgramType> GetCompanyProgramTypes(this ClaimsPrincipal principal)
    {
        var companyProgramTypes = new List<CompanyProgramType>();
        var claims = principal.FindAll(ClaimTypes.ProgramTypeClaim);
        if (claims != null)
        {
            foreach (var claim in claims)
            {
                if (Enum.TryParse(claim.Value, out CompanyProgramType type))
                    companyProgramTypes.Add(type);
            }
        }
        return companyProgramTypes;
    }

    /// <summary>
    /// Matches the claim value against the member's exact name, so a numeric claim value that
    /// GetCompanyProgramTypes would accept does not count here.
    /// </summary>
    public static bool HasProgram(this ClaimsPrincipal principal, CompanyProgramType program)
    {
        return principal.HasClaim(ClaimTypes.ProgramTypeClaim, Enum.GetName(program));
    }

    public static List<string> GetProdNomadServices(this ClaimsPrincipal principal) =>
        principal.FindAll(ClaimTypes.NomadProdServicesClaim)
            ?.Select(c => c.Value)
            .ToList() ?? [];

    public static List<string> GetStagingNomadServices(this ClaimsPrincipal principal) =>
        principal.FindAll(ClaimTypes.NomadStagingServicesClaim)
            ?.Select(c => c.Value)
            .ToList() ?? [];
    
    public static List<string> GetRoles(this ClaimsPrincipal principal) =>
        principal.FindAll(ClaimTypes.Role)
        ?.Select(c => c.Value)
        .ToList() ?? [];

    /// <summary>
    /// Parses ignoring case. Any other value, or no claim at all, gives ColorScheme.System.
    /// </summary>
    public static ColorScheme GetColorScheme(this ClaimsPrincipal principal)
    {
        return Enum.TryParse(principal.FindFirstValue(ClaimTypes.ColorScheme), true,
            out ColorScheme result)
            ? result
            : ColorScheme.System;
    }

    public static string GetSandboxJiraTicket(this ClaimsPrincipal principal) =>
        principal.FindFirstValue(ClaimTypes.SandboxJiraTicket);

    public static bool IsSandboxEnabled(this ClaimsPrincipal principal) =>
        principal.HasClaim(ClaimTypes.Role, Roles.Sandbox);

    public static bool IsCompanyAdmin(this ClaimsPrincipal principal) =>
        principal.HasClaim(ClaimTypes.Role, Roles.CompanyAdmin);

    /// <summary>
    /// True only when the impersonation claim exists with a non-empty value; ImpersonatedBy returns
    /// that value.
    /// </summary>
    public static bool IsImpersonated(this ClaimsPrincipal principal) =>
        !String.IsNullOrEmpty(principal.FindFirstValue(ClaimTypes.Impersonation));

    public static string ImpersonatedBy(this ClaimsPrincipal principal) =>
        principal.FindFirstValue(ClaimTypes.Impersonation);

    public static bool SignedInWithMultiFactorAuthentication(this ClaimsPrincipal principal) =>
        principal.HasClaim(ClaimTypes.AuthenticationMethodReference, "mfa");

    public static bool SignedInWithPasswordAuthentication(this ClaimsPrincipal principal) =>
        principal.HasClaim(ClaimTypes.AuthenticationMethodReference, "pwd");

    public static bool SignedInWithSalesforce(this ClaimsPrincipal principal) =>
        principal.HasClaim(System.Security.Claims.ClaimTypes.AuthenticationMethod, "Salesforce");

    /// <summary>
    /// True when any company MFA claim reads as true. A value that Boolean.Parse cannot read throws
    /// FormatException rather than counting as false.
    /// </summary>
    public static bool IsCompanyMfaRequired(this ClaimsPrincipal principal) =>
        principal.HasClaim(c => c.Type == ClaimTypes.CompanyMfaRequiredClaim && Boolean.Parse(c.Value));

    public static List<string> GetSharedDevServerUrls(this ClaimsPrincipal principal) =>
        principal.FindAll(ClaimTypes.SharedDevUrlClaim)
            ?.Select(c => c.Value)
            .ToList() ?? [];

    public static bool HasCaliperApi(this ClaimsPrincipal principal) =>
        principal.HasClaim(ClaimTypes.Role, Roles.CaliperAPI);
}
