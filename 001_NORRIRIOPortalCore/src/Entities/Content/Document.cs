/*
 * Records a document by required URL, plus title, description, document type and the uploading
 * user with an optional upload time and lookup value.
 */
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.Core.Features.Content;
using NORRIRIO.Portal.SharedKernel;
using System.ComponentModel.DataAnnotations;

namespace NORRIRIO.Portal.Core.Entities.Content;

public class Document : BaseEntity
{
    [Key]
    public int DocumentId { get; set; }

    [Required]
    public string Url { get; set; }

    public string Title { get; set; }

    public string Description { get; set; }

    public DocumentType DocumentType { get; set; }

    public ApplicationUser UploadedBy { get; set; }

    public string UploadedByUserId { get; set; }

    public DateTime? UploadedOn { get; set; }

    public string LookupValue { get; set; }
}
