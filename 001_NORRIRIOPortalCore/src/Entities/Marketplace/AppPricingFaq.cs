/*
 * One question-and-answer pair in an app's pricing FAQ list, stored in the AppPricingFaqs table.
 */
using System.ComponentModel.DataAnnotations.Schema;
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Marketplace;

[Table("AppPricingFaqs")]
public class AppPricingFaq : BaseEntity
{
    public int AppPricingFaqId { get; set; }
    public string Question { get; set; }
    public string Answer { get; set; }
}
