/*
 * Program filter for app listings, and whether an app costs a financial institution anything.
 * AppProgramFilter has the same members and labels as AppIntegrationType.
 */
using System.ComponentModel.DataAnnotations;

namespace NORRIRIO.Portal.Core.Features.Marketplace
{
    public enum AppProgramFilter
    {
        [Display(Name = "All Programs")]
        All,
        [Display(Name = "Marketplace")]
        Marketplace,
        [Display(Name = "Accelerator")]
        Accelerator,
        [Display(Name = "Reseller")]
        Reseller,
        [Display(Name = "NORRIRIO Product")]
        NORRIRIO
    }

    public enum FinancialInstitutionCost
    {
        /// <summary>
        /// NotSet is 0, so it is the value of any unset field.
        /// </summary>
        [Display(Name = "Not Set")]
        NotSet, 
        Free, 
        Paid
    }
}
