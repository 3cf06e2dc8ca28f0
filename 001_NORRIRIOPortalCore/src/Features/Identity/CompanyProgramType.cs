/*
 * Programs a company can belong to, each with a readable label. Accelerator is 0, so it is the
 * value of any unset field of this type.
 */
using System.ComponentModel.DataAnnotations;

namespace NORRIRIO.Portal.Core.Features.Identity
{
    public enum CompanyProgramType
    {
        [Display(Name = "Accelerator")]
        Accelerator,
        [Display(Name = "Marketplace")]
        Marketplace,
        [Display(Name = "Reseller")]
        Reseller,
        [Display(Name = "Customer")]
        Customer,
        [Display(Name = "Certified Partner")]
        CertifiedPartner,
        [Display(Name = "Contracted Development Company")]
        ContractedDevelopmentCompany,
    }
}
