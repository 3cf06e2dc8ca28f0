/*
 * A named, described feature of an app listing, stored in AppFeatures and reached through
 * App.Features.
 */
using NORRIRIO.Portal.SharedKernel;
using System.ComponentModel.DataAnnotations.Schema;

namespace NORRIRIO.Portal.Core.Entities.Marketplace
{
    [Table("AppFeatures")]
    public class AppFeature : BaseEntity
    {
        public int AppFeatureId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
