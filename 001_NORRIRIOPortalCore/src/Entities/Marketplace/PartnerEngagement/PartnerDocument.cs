/*
 * A partner-facing document hosted at a CDN URL and typed by PartnerDocumentType. It has a version
 * label, audit fields, an optional owning company and linked content documents.
 */
using System.ComponentModel.DataAnnotations;
using NORRIRIO.Portal.Core.Entities.Content;
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Marketplace.PartnerEngagement;

public class PartnerDocument : BaseEntity
{
    [Key]
    public int PartnerDocumentId { get; set; }

    /// <summary>
    /// Title, Description, CdnUrl and Version have length limits used by validation and the schema;
    /// Title and CdnUrl are also required.
    /// </summary>
    [Required]
    [MaxLength(100)]
    public string Title { get; set; }

    [MaxLength(300)]
    public string Description { get; set; }

    public PartnerDocumentType PartnerDocumentType { get; set; }

    public bool CurrentVersion { get; set; }

    [Required]
    [MaxLength(300)]
    public string CdnUrl { get; set; }

    [MaxLength(20)]
    public string Version { get; set; }
    public DateTime Created { get; set; }
    public string CreatedByUserId { get; set; }
    public virtual ApplicationUser CreatedByUser { get; set; }

    public DateTime LastModified { get; set; }
    public string LastModifiedByUserId { get; set; }
    public virtual ApplicationUser LastModifiedByUser { get; set; }

    public string CompanyId { get; set; }
    public virtual ApplicationCompany Company { get; set; }

    public virtual ICollection<Document> Documents { get; set; }
}
