/*
 * A join entity that grants one scope to a personal access token, keyed by AccessTokenID and
 * ScopeID, with navigations to each side.
 */
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.SharedKernel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace NORRIRIO.Portal.Core.Entities.OAuth
{
    public class PersonalAccessTokenScope : BaseEntity
    {
        public int AccessTokenID { get; set; }
        public PersonalAccessToken Token { get; set; }
        public string ScopeID { get; set; }
        public Scope Scope { get; set; }
    }
}
