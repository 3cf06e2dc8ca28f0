/*
 * One named share of an app's revenue, stored as a decimal Percentage in the AppRevenueAllocations
 * table.
 */
using System.ComponentModel.DataAnnotations.Schema;
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Marketplace;

[Table("AppRevenueAllocations")]
public class AppRevenueAllocation : BaseEntity
{
    public int AppRevenueAllocationId { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public decimal Percentage { get; set; }
}
