/*
 * Display names of the default services, kept as constants so each name is spelled the same
 * wherever it is matched.
 */
namespace NORRIRIO.Portal.Core.Entities.Status
{
    public static class DefaultServices
    {
        public const string SharedDev = "Shared Development Server";

        public const string GitLab = "GitLab Runner";

        public const string CaliperApiStaging = "Caliper Api - Staging";

        public const string CaliperApiProduction = "Caliper Api - Production";

        public const string LocalDevAPI = "Local Development API";
    }
}
