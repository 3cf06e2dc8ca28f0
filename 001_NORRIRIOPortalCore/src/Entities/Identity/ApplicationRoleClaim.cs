using Microsoft.AspNetCore.Identity;

namespace NORRIRIO.Portal.Core.Entities.Identity;

public class ApplicationRoleClaim : IdentityRoleClaim<string>
{
    public virtual ApplicationRole Role { get; set; }
}
