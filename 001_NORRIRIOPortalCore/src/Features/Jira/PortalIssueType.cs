/*
 * Issue categories a user can raise, and, for deployment issues, the program the deployment
 * belongs to. Display attributes give the labels; for example, Whitelist is shown as "Whitelist
 * Request".
 */
using System.ComponentModel.DataAnnotations;

namespace NORRIRIO.Portal.Core.Features.Jira
{
    public enum PortalIssueType
    {
        [Display(Name = "General")]
        General,

        [Display(Name = "Bug")]
        Bug,

        [Display(Name = "Deployment")]
        Deployment,

        [Display(Name = "Whitelist Request")]
        Whitelist,

        [Display(Name = "Marketing")]
        Marketing
    }

    public enum DeploymentType
    {
        [Display(Name = "SDK")]
        SDK,
        [Display(Name = "Marketplace")]
        Marketplace,
        [Display(Name = "Accelerator")]
        Accelerator,
        [Display(Name = "Reseller")]
        Reseller
    }
}
