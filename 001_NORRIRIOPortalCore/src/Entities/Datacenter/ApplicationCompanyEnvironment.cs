/*
 * Links a company to a platform environment. The single PlatformEnvironmentId backs both
 * navigations, the second typed as the AwsSandboxEnvironment subclass and marked nullable.
 */
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.SharedKernel;
using System.ComponentModel.DataAnnotations.Schema;

namespace NORRIRIO.Portal.Core.Entities.Datacenter;

public class ApplicationCompanyEnvironment : BaseEntity
{
    public string CompanyId { get; set; }
    public virtual ApplicationCompany Company { get; set; }

    public string PlatformEnvironmentId { get; set; }

    [ForeignKey("PlatformEnvironmentId")]
    public virtual PlatformEnvironment Environment { get; set; }

    [ForeignKey("PlatformEnvironmentId")]
    public virtual AwsSandboxEnvironment? AwsSandboxEnvironment { get; set; }
}
