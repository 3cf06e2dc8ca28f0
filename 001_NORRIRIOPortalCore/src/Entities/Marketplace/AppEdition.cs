/*
 * A priced edition of an app, with its cost, billing period, included items and feature lines,
 * stored in AppEditions.
 */
using NORRIRIO.Portal.SharedKernel;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace NORRIRIO.Portal.Core.Entities.Marketplace
{
    [Table("AppEditions")]
    public class AppEdition : BaseEntity
    {
        public int AppEditionId { get; set; }
        public string Name { get; set; }
        public decimal Cost { get; set; }
        /// <summary>
        /// A new edition bills monthly unless Period is set otherwise.
        /// </summary>
        public AppEditionPeriod Period { get; set; } = AppEditionPeriod.Monthly;
        public List<AppItem> IncludedItems { get; set; }
        public List<AppEditionFeature> Features { get; set; }
    }
}
