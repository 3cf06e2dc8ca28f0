/*
 * Links an app order to the app version installed in a platform environment, and tracks that
 * installation's state.
 */
using NORRIRIO.Portal.Core.Entities.Datacenter;
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Marketplace
{
    public class AppInstallation : BaseEntity
    {
        public int AppInstallationId { get; set; }
        public AppOrder AppOrder { get; set; }
        public AppVersion Version { get; set; }
        public PlatformEnvironment Environment { get; set; }
        public AppInstallState State { get; set; }
    }
}
