/*
 * Extends the OpenIddict scope entity with claim rows and a domain event list, so it can serve as
 * a portal entity.
 */
using NORRIRIO.Portal.SharedKernel;
using OpenIddict.EntityFrameworkCore.Models;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations.Schema;

namespace NORRIRIO.Portal.Core.Entities.OAuth
{
    public class Scope : OpenIddictEntityFrameworkCoreScope, IBaseEntity
    {
        public List<ScopeClaim> ScopeClaims { get; set; }

        /// <summary>
        /// Not mapped and ignored by JSON, so queued events are neither stored nor serialized; the
        /// list starts empty.
        /// </summary>
        [NotMapped]
        [JsonIgnore]
        public List<BaseDomainEvent> Events { get; set; } = new List<BaseDomainEvent>();
    }
}
