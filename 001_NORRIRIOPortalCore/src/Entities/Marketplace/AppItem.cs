/*
 * A counted item included in an edition, stored in AppItems.
 */
using NORRIRIO.Portal.SharedKernel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace NORRIRIO.Portal.Core.Entities.Marketplace
{
    [Table("AppItems")]
    public class AppItem : BaseEntity
    {
        public int AppItemId { get; set; }
        public string Description { get; set; }
        public int Count { get; set; }
        /// <summary>
        /// A separate flag, so an unlimited item is not encoded through a special Count value.
        /// </summary>
        public bool Unlimited { get; set; }
    }
}
