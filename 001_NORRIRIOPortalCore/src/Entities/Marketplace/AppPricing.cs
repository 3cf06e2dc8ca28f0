/*
 * Stores an app's pricing setup: trial settings, editions, FAQs and revenue allocations.
 */
using System.ComponentModel.DataAnnotations.Schema;
using NORRIRIO.Portal.Core.Features.Marketplace;
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Marketplace;

[Table("AppPricings")]
public class AppPricing : BaseEntity
{
    public int AppPricingId { get; set; }
    public string Email { get; set; }
    public bool FreeTrialAvailable { get; set; }
    public int FreeTrialLength { get; set; }
    public string OtherPricingContent { get; set; }
    public List<AppEdition> Editions { get; set; }
    public List<AppPricingFaq> FAQs { get; set; }
    public bool CustomRevenueAllocations { get; set; }
    public string CustomRevenueContent { get; set; }
    public List<AppRevenueAllocation> RevenueAllocations { get; set; }
    /// <summary>
    /// The catalog reads this to count apps as free or paid and to filter them.
    /// </summary>
    public FinancialInstitutionCost FinancialInstitutionCost { get; set; }
}
