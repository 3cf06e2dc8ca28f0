/*
 * One question-and-answer pair in an app's internal resources FAQ list.
 */
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Marketplace
{
    public class AppInternalFaq : BaseEntity
    {
        public int AppInternalFaqId { get; set; }
        public string Question { get; set; }
        public string Answer { get; set; }
    }
}
