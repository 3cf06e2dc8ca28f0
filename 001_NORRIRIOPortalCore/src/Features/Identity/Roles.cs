/*
 * Role names as lowercase snake_case string constants.
 */
namespace NORRIRIO.Portal.Core.Features.Identity
{
    /// <summary>
    /// Because these are const, other assemblies embed the values at compile time; changing one
    /// means rebuilding every assembly that uses it.
    /// </summary>
    public class Roles
    {
        public const string Admin = "admin";
        public const string Accelerator = "accelerator";
        /// <summary>
        /// The value is caliper_api; the casing of the C# name does not carry into it.
        /// </summary>
        public const string CaliperAPI = "caliper_api";
        public const string Aggregator = "aggregator";
        public const string CertifiedPartner = "certified_partner";
        public const string CompanyAdmin = "company_admin";
        public const string CompanyDefault = "company_default";
        public const string Customer = "customer";
        public const string Implementations = "implementations";
        public const string Marketplace = "marketplace";
        public const string Reseller = "reseller";
        public const string Sandbox = "sandbox";
    }
}
