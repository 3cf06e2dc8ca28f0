/*
 * Ties an OAuth application to the company that owns it and the platform environment it serves,
 * and optionally to a team and an app order.
 */
using System;
using NORRIRIO.Portal.Core.Entities.Datacenter;
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.Core.Entities.Marketplace;
using NORRIRIO.Portal.Core.Entities.Teams;
using NORRIRIO.Portal.SharedKernel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace NORRIRIO.Portal.Core.Entities.OAuth
{
    public class ApplicationCompanyOAuthClient : BaseEntity
    {
        /// <summary>
        /// A string, matching the string key type of Application.
        /// </summary>
        public string ApplicationId { get; set; }
        public Application Application { get; set; }
        /// <summary>
        /// Required, while TeamId and AppOrderId are nullable, so a client can belong to neither a
        /// team nor an order.
        /// </summary>
        [Required]
        public string CompanyId { get; set; }
        public virtual ApplicationCompany Company { get; set; }
        public string PlatformEnvironmentId { get; set; }
        public virtual PlatformEnvironment PlatformEnvironment { get; set; }
        public int? TeamId { get; set; }
        public virtual Team Team { get; set; }
        public int? AppOrderId { get; set; }
        public virtual AppOrder AppOrder { get; set; }
    }
}
