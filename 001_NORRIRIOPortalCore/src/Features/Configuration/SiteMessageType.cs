/*
 * Kinds of site message: common, or tied to app approval.
 */
using System.ComponentModel.DataAnnotations;

namespace NORRIRIO.Portal.Core.Features.Configuration
{
    public enum SiteMessageType
    {
        Common, 
        [Display(Name = "App Approval")]
        AppApproval,
    }
}
