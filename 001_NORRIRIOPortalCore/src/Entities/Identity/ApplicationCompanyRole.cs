using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Identity;

/// <summary>
/// Join row granting a role to a whole company.
/// </summary>
public class ApplicationCompanyRole : BaseEntity
{
    public virtual string CompanyId { get; set; }

    public virtual ApplicationCompany Company { get; set; }

    public virtual string RoleId { get; set; }

    public virtual ApplicationRole Role { get; set; }
}
