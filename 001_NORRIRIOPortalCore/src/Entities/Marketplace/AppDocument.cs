/*
 * A titled, described link to a document, stored in AppDocuments and listed by due diligence
 * documents and marketing assets and guides.
 */
using NORRIRIO.Portal.SharedKernel;
using System.ComponentModel.DataAnnotations.Schema;

namespace NORRIRIO.Portal.Core.Entities.Marketplace
{
    [Table("AppDocuments")]
    public class AppDocument : BaseEntity
    {
        public int AppDocumentId { get; set; }
        public string Url { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
    }
}
