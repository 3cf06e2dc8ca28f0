/*
 * Holds an app's marketing content: tags, desktop and mobile screenshots, video, contact details,
 * asset and guide documents, and marketing terms uploads. LatestMarketingTerms picks the current
 * terms file from the MarketingTerms list.
 */
using NORRIRIO.Portal.SharedKernel;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace NORRIRIO.Portal.Core.Entities.Marketplace
{
    [Table("AppMarketings")]
    public class AppMarketing : BaseEntity
    {
        public int AppMarketingId { get; set; }
        public List<string> Tags { get; set; }
        public List<string> OtherInfo { get; set; }
        public List<string> Screenshots { get; set; }
        public List<string> MobileScreenshots { get; set; }
        public string AppVideoUrl { get; set; }
        public string AppVideoPosterUrl { get; set; }
        public string MarketingUrl { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public List<AppDocument> Assets { get; set; }
        public List<AppDocument> MarketingGuides { get; set; }
        public string CompanyWebsite { get; set; }
        public List<ApplicationTerms> MarketingTerms { get; set; }
        [NotMapped]
        public ApplicationTerms LatestMarketingTerms
        {
            get
            {
                // Returns null when the list was never loaded or set.
                if(MarketingTerms == null)
                {
                    return null;
                }
                // Unlike the due-diligence lookups, this applies no AppTermsType filter. Any terms
                // not yet removed qualify, and the newest UploadedOn wins. Example: with two
                // uploads where the newer one is already removed, the older one is returned.
                return MarketingTerms.Where(x=>!x.RemovedOn.HasValue || x.RemovedOn > DateTime.UtcNow).OrderByDescending(x => x.UploadedOn).FirstOrDefault();
            }
        }
    }
}
