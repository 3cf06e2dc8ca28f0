/*
 * Holds the string keys for cached values, so every reader and writer of one entry uses the same
 * key. Most keys are fixed. Keys with {0} or {1} placeholders are templates for string.Format, so
 * one template yields a separate key for each set of arguments.
 */
namespace NORRIRIO.Portal.Core.Constants
{
    public static class CacheKeys
    {
        public const string Users = "_Users";
        public const string Groups = "_Groups";
        /// <summary>
        /// A one-placeholder template: formatting it with 42 gives "_GitLabGroup-42", so each
        /// argument gets its own cache entry.
        /// </summary>
        public const string GitLabGroup = "_GitLabGroup-{0}";
        /// <summary>
        /// Needs two arguments; string.Format given only one throws FormatException because index
        /// {1} has no value.
        /// </summary>
        public const string GitLabProjects = "_GitLabProjects-{0}-{1}";
        public const string JiraJqlQuery = "_JiraJql";
        public const string TotpSharedKey = "_TotpSharedKey";
        public const string SharedDev = "_SharedDev";
        public const string GitLab = "_GitLab";
        public const string Scoold = "_Scoold";
        public const string CaliperApiToken = "_CaliperApiAccessToken";
        public const string MarketplaceApiToken = "_MarketplaceApiAccessToken";
        public const string CaliperApiUsagePlans = "_CaliperApiUsagePlans";
        public const string CaliperApiUsageTokens = "_CaliperApiUsageTokens";
        public const string SalesforceToken = "_SalesforceToken";
        public const string Blogs = "_Blogs";
        public const string LatestBlog = "_LatestBlog";
        public const string TrainingClasses = "_TrainingClasses";
        public const string PlatformEnvironments = "_PlatformEnvironment";
        public const string PlatformServicesCompany = "_PlatformServicesCompany-{0}";
        public const string PlatformServiceCompanyExtensions = "_PlatformServiceExtensions-{0}-{1}";
        public const string PlatformEnvironmentCompanyServiceConfigs = "_PlatformEnvironmentCompanyServiceConfigs-{0}-{1}";
        public const string SiteMessages = "_SiteMessages";
        public const string SiteMessageAppApproval = "_SiteMessageAppApproval-{0}";
        public const string EnvironmentProducts = "_EnvironmentProducts-{0}";
    }
}
