/*
 * Reads portal values out of a raw claim list. Single-value lookups return the first matching
 * claim's value, or null when none exists. Program types gather every matching claim and keep only
 * the values that parse as CompanyProgramType.
 */
using System.Security.Claims;

namespace NORRIRIO.Portal.Core.Features.Identity {
    public static class ClaimsExtensions {
        public static string GetGitLabGroup(this IList<Claim> claims) => claims.FirstOrDefault(c => c.Type == ClaimTypes.GitlabGroupClaim)?.Value;

        public static List<CompanyProgramType> GetCompanyProgramTypes(this IList<Claim> claims) {
            List<CompanyProgramType> companyProgramTypes = new();
            List<Claim> claimList = claims.Where(c => c.Type == ClaimTypes.ProgramTypeClaim).ToList();

            foreach (Claim claim in claimList)
            {
                if (Enum.TryParse(claim.Value, out CompanyProgramType type)) companyProgramTypes.Add(type);
            }

            return companyProgramTypes;
        }

        public static string GetSalesforceAccountNumber(this IList<Claim> claims) => claims.FirstOrDefault(c => c.Type == ClaimTypes.SalesforceAccountNumber)?.Value;
        /// <summary>
        /// Keeps the text before the first hyphen, so 1234-56 gives 1234. A value with no hyphen
        /// comes back whole, and a missing account claim gives null.
        /// </summary>
        public static string GetFINumber(this IList<Claim> claims) => claims.GetSalesforceAccountNumber()?.Split('-').FirstOrDefault();
    }
}
