/*
 * A join entity that grants an OAuth scope to an identity role, linking RoleId and ScopeId with
 * their navigations.
 */
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.SharedKernel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace NORRIRIO.Portal.Core.Entities.OAuth
{
    public class RoleScope : BaseEntity
    {
        public string RoleId { get; set; }
        public string ScopeId { get; set; }
        public Scope Scope { get; set; }
        public virtual ApplicationRole Role { get; set; }
    }
}
