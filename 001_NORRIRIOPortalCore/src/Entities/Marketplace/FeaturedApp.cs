/*
 * A feature window with optional start and end times; either end may be left open.
 */
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Marketplace;

public class FeaturedApp : BaseEntity
{
    public int FeaturedAppId { get; set; }
    public DateTime? StartOn { get; set; }
    public DateTime? EndOn { get; set; }
}
