/*
 * Records an uploaded terms file: its storage path, uploader, upload and removal times, and which
 * kind of terms it is.
 */
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.SharedKernel;
using System;

namespace NORRIRIO.Portal.Core.Entities.Marketplace
{
    public class ApplicationTerms : BaseEntity
    {
        public int ApplicationTermsId { get; set; }
        public DateTime UploadedOn { get; set; }
        /// <summary>
        /// Null while the file is active. A RemovedOn still in the future also counts as active in
        /// the Latest lookups.
        /// </summary>
        public DateTime? RemovedOn { get; set; }
        public ApplicationUser UploadedBy { get; set; }
        public string UploadedByUserId { get; set; }
        public string S3Path { get; set; }
        public AppTermsType AppTermsType { get; set; }
    }
}
