/*
 * A join entity that grants an OAuth scope to a company, pairing ScopeId and CompanyId with their
 * navigations.
 */
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.SharedKernel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace NORRIRIO.Portal.Core.Entities.OAuth
{
    public class ApplicationCompanyScope : BaseEntity
    {
        public string ScopeId { get; set; }
        public Scope Scope { get; set; }

        public string CompanyId { get; set; }
        public virtual ApplicationCompany Company { get; set; }

    }
}
