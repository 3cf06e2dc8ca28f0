/*
 * Extends the OpenIddict Entity Framework Core application entity, keyed by string, with created,
 * modified and last-used timestamps.
 */
using NORRIRIO.Portal.Core.Entities.Datacenter;
using NORRIRIO.Portal.SharedKernel;
using OpenIddict.EntityFrameworkCore.Models;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace NORRIRIO.Portal.Core.Entities.OAuth
{
    public class Application : OpenIddictEntityFrameworkCoreApplication<string, Authorization, Token>
    {
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }

        /// <summary>
        /// Nullable, so an application with no recorded use carries no value here.
        /// </summary>
        public DateTime? LastUsed { get; set; }

    }
}
