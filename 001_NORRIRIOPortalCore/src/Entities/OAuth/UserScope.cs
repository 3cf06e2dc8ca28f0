/*
 * A join entity that grants an OAuth scope directly to a user, pairing UserID and ScopeID with
 * their navigations.
 */
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.SharedKernel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace NORRIRIO.Portal.Core.Entities.OAuth
{
    public class UserScope : BaseEntity
    {
        public string UserID { get; set; }
        public string ScopeID { get; set; }
        public Scope Scope { get; set; }
        public virtual ApplicationUser User { get; set; }
    }
}
