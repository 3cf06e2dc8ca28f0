/*
 * Kinds of terms a company may be under, with an explicit marker for no choice.
 */
using System.ComponentModel.DataAnnotations;

namespace NORRIRIO.Portal.Core.Features.Identity
{
    public enum TermsType
    {
        /// <summary>
        /// NotSet is -1, so the real kinds take 0 to 2. A default-initialized field is still 0,
        /// which is FinancialInstitution, not NotSet.
        /// </summary>
        [Display(Name = "---Not Set---")]
        NotSet = -1,

        [Display(Name = "Financial Institution")]
        FinancialInstitution,

        [Display(Name = "Financial Services Provider")]
        FinancialServicesProvider,

        [Display(Name = "Salesforce")]
        Salesforce
    }
}
