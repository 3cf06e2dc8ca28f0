/*
 * Groups a company's members into a named team that can own OAuth clients.
 */
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.Core.Entities.OAuth;
using NORRIRIO.Portal.SharedKernel;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace NORRIRIO.Portal.Core.Entities.Teams
{
    public class Team : BaseEntity
    {
        public int TeamId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string CompanyId { get; set; }
        public virtual ApplicationCompany Company { get; set; }
        public virtual ICollection<ApplicationUser> Members { get; set; }
        public virtual ICollection<ApplicationCompanyOAuthClient> OAuthClients { get; set; }

        /// <summary>
        /// Not stored; it is built from TeamId, CompanyId and a fixed suffix on every read. It
        /// stays the same for a given team and differs between teams of the same company.
        /// </summary>
        [NotMapped]
        public string AvatarEmail
        {
            get {return $"{TeamId}-{CompanyId}-team@teamavatars.example"; } 
        }
    }
}
