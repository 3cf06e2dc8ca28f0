/*
 * One claim type and value attached to a scope, with its own integer key and a ScopeID link.
 */
using NORRIRIO.Portal.SharedKernel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace NORRIRIO.Portal.Core.Entities.OAuth
{
    public class ScopeClaim : BaseEntity
    {
        [Key]
        public int ScopeClaimID { get; set; }
        public string ScopeID { get; set; }
        public Scope Scope { get; set; }

        public string ClaimType { get; set; }
        public string ClaimValue { get; set; }
    }
}
