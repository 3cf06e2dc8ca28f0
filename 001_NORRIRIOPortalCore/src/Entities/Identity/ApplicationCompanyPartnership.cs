/*
 * Links two companies: CompanyId and PartnerId both reference ApplicationCompany, giving a
 * self-referencing pair.
 */
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Identity;

public class ApplicationCompanyPartnership : BaseEntity
{
    public string CompanyId { get; set; }
    public virtual ApplicationCompany Company { get; set; }

    public string PartnerId { get; set; }
    public virtual ApplicationCompany Partner { get; set; }
}
