/*
 * Describes a deployed platform service: display, app, program, service and job names, a unique
 * identifier, build details (version, commit hash, Docker image and tag), URL and environment
 * type.
 */
using NORRIRIO.Portal.Core.Entities.Identity;

namespace NORRIRIO.Portal.Core.Entities.Datacenter;

public class PlatformService : DatacenterEntity
{
    public string PlatformServiceId { get; set; }

    public string DisplayName { get; set; }

    public string AppName { get; set; }

    public string ProgramName { get; set; }

    public string ServiceName { get; set; }

    public string JobName { get; set; }

    public string UniqueIdentifier { get; set; }

    public string AntillesVersion { get; set; }

    public string CommitHash { get; set; }

    public string DockerImage { get; set; }

    public string DockerTag { get; set; }

    public string Url { get; set; }

    public EnvironmentType EnvironmentType { get; set; }

    /// <summary>
    /// Counterpart of ApplicationCompany.Services.
    /// </summary>
    public virtual ICollection<ApplicationCompany> Companies { get; set; }
}
