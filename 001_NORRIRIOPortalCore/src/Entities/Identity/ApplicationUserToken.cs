/*
 * Identity user token with a navigation back to its ApplicationUser.
 */
using Microsoft.AspNetCore.Identity;

namespace NORRIRIO.Portal.Core.Entities.Identity;

public class ApplicationUserToken : IdentityUserToken<string>
{
    public virtual ApplicationUser User { get; set; }
}
