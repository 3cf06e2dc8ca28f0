/*
 * Records an app's due-diligence contact details, completion flag, documents and uploaded terms
 * files. Both computed properties read the same ApplicationSummaries list and filter it by
 * AppTermsType. Summaries and partner agreements therefore share one collection and are told apart
 * only by their type.
 */
using NORRIRIO.Portal.SharedKernel;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace NORRIRIO.Portal.Core.Entities.Marketplace
{
    [Table("AppDueDiligences")]
    public class AppDueDiligence : BaseEntity
    {
        public int AppDueDiligenceId { get; set; }
        public string DueDiligenceUrl { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public bool DueDiligenceCompleted { get; set; }
        public List<AppDocument> Documents { get; set; }
        public List<ApplicationTerms> ApplicationSummaries { get; set; }

        [NotMapped]
        public ApplicationTerms LatestApplicationSummary
        {
            get
            {
                // A list that was never loaded or set returns null instead of throwing inside the
                // query.
                if (ApplicationSummaries == null) { return null; }
                // Keeps terms with no RemovedOn or a removal time still in the future, narrows
                // them to the wanted type, then returns the newest UploadedOn, or null if none
                // qualifies. Example: a summary removed yesterday is skipped even when it is the
                // latest upload.
                return ApplicationSummaries.Where(x => !x.RemovedOn.HasValue || x.RemovedOn > DateTime.UtcNow).Where(x => x.AppTermsType == AppTermsType.ApplicationSummary).OrderByDescending(x => x.UploadedOn).FirstOrDefault();
            }
        }

        [NotMapped]
        public ApplicationTerms LatestPartnerAgreement
        {
            get
            {
                if (ApplicationSummaries == null) { return null; }
                return ApplicationSummaries.Where(x => !x.RemovedOn.HasValue || x.RemovedOn > DateTime.UtcNow).Where(x => x.AppTermsType == AppTermsType.PartnerAgreement).OrderByDescending(x => x.UploadedOn).FirstOrDefault();
            }
        }
    }
}
