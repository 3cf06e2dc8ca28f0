/*
 * Associates a domain string with a company through CompanyId and the Company navigation.
 */
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Identity;

public class ApplicationCompanyDomain : BaseEntity
{
    public string Id { get; set; }

    public string Domain { get; set; }

    public virtual string CompanyId { get; set; }

    public virtual ApplicationCompany Company { get; set; }
}
