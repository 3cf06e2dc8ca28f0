/*
 * Stores a user's personal access token with its required note, creation and last-use times, and
 * the scopes granted to it through PersonalAccessTokenScope rows.
 */
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.SharedKernel;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace NORRIRIO.Portal.Core.Entities.OAuth
{
    public class PersonalAccessToken : BaseEntity
    {
        [Key]
        public int AccessTokenID { get; set; }
        [Required]
        public string UserID { get; set; }
        [Required]
        public string Note { get; set; }
        /// <summary>
        /// Nullable, so a token that has never been used carries no value here.
        /// </summary>
        public DateTime? LastUsed  { get; set; }
        public DateTime Created { get; set; }
        [Required]
        public string Token { get; set; }
        public List<PersonalAccessTokenScope> Scopes { get; set; }
        public virtual ApplicationUser User { get; set; }
     

    }
}
