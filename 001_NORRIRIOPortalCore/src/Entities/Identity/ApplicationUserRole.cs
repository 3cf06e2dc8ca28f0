/*
 * Identity user–role join with navigations to both the user and the role.
 */
using Microsoft.AspNetCore.Identity;

namespace NORRIRIO.Portal.Core.Entities.Identity;

public class ApplicationUserRole : IdentityUserRole<string>
{
    public virtual ApplicationUser User { get; set; }
    public virtual ApplicationRole Role { get; set; }
}
