/*
 * Join entity pairing a company with a platform service by string ids, each with a navigation.
 */
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Datacenter;

public class ApplicationCompanyPlatformService : BaseEntity
{
    public string CompanyId { get; set; }

    public virtual ApplicationCompany Company { get; set; }

    public string PlatformServiceId { get; set; }

    public virtual PlatformService Service { get; set; }
}
