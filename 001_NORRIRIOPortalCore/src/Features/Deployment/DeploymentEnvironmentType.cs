/*
 * Deployment targets, production or staging. Production is 0, so it is the default value.
 */
using System.ComponentModel.DataAnnotations;

namespace NORRIRIO.Portal.Core.Features.Deployment
{
    public enum DeploymentEnvironmentType
    {
        [Display(Name = "Production")]
        Production,
        [Display(Name = "Staging")]
        Staging
    }
}
