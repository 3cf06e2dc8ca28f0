/*
 * Describes one version of an app: its name, changelog, target platform service, creator,
 * timestamps and the steps tracked for it. Unlike most entities here, it doesn't derive from
 * BaseEntity, so it inherits no Events list. Installations can refer to a specific version.
 */
using NORRIRIO.Portal.Core.Entities.Datacenter;
using NORRIRIO.Portal.Core.Entities.Identity;

namespace NORRIRIO.Portal.Core.Entities.Marketplace;

public class AppVersion
{
    public int AppVersionId { get; set; }
    public string VersionName { get; set; }
    public string Changelog { get; set; }
    public string PlatformServiceId { get; set; }
    public PlatformService Service { get; set; }
    public int AppId { get; set; }
    public App App { get; set; }
    public int GitlabMergeRequestIid { get; set; }
    public string AdditionalDeploymentInformation { get; set; }
    public string CreatorId { get; set; }
    public virtual ApplicationUser Creator { get; set; }
    public DateTime CreateTime { get; set; }
    public DateTime UpdateTime { get; set; }
    public ICollection<AppVersionStep> Steps { get; set; }
    public List<AppInstallation> AppInstallations { get; set; }
}
