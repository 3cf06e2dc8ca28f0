using Microsoft.AspNetCore.Identity;
using NORRIRIO.Portal.Core.Entities.OAuth;

namespace NORRIRIO.Portal.Core.Entities.Identity;

/// <summary>
/// Identity role extended with a description, timestamps and scope links.
/// </summary>
public class ApplicationRole : IdentityRole
{
    public string Description { get; set; }

    public DateTime Created { get; set; }

    public DateTime LastModified { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="ApplicationRole"/> class.
    /// </summary>
    /// <param name="name">The role name to set.</param>
    public static ApplicationRole FromName(string name)
      => new ApplicationRole { Name = name, NormalizedName = name.ToUpper() };

    public virtual ICollection<ApplicationUserRole> UserRoles { get; set; }

    public virtual ICollection<ApplicationRoleClaim> RoleClaims { get; set; }

    public virtual ICollection<RoleScope> RoleScopes { get; set; }
}
