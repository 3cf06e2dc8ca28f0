/*
 * A single feature description line for an edition, stored in AppEditionFeatures.
 */
using NORRIRIO.Portal.SharedKernel;
using System.ComponentModel.DataAnnotations.Schema;

namespace NORRIRIO.Portal.Core.Entities.Marketplace
{
    [Table("AppEditionFeatures")]
    public class AppEditionFeature : BaseEntity
    {
        /// <summary>
        /// Lets callers create an empty instance and set properties later; the other constructor
        /// sets Description in one step.
        /// </summary>
        public AppEditionFeature()
        {

        }

        public AppEditionFeature(string description)
        {
            Description = description;
        }

        public int AppEditionFeatureId { get; set; }
        public string Description { get; set; }
    }
}
