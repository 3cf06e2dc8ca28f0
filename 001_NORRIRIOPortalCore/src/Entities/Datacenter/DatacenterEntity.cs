/*
 * Base entity adding created, last-modified and last-seen timestamps to datacenter records.
 */
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Datacenter;

public class DatacenterEntity : BaseEntity
{
    public DateTime LastModified { get; set; }

    public DateTime LastSeenOn { get; set; }

    public DateTime CreatedOn { get; set; }
}
