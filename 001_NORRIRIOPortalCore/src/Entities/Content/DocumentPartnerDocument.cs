/*
 * Join entity linking a Document to a PartnerDocument through two integer keys, with ForeignKey
 * attributes naming which key backs each navigation.
 */
using NORRIRIO.Portal.Core.Entities.Marketplace.PartnerEngagement;
using NORRIRIO.Portal.SharedKernel;
using System.ComponentModel.DataAnnotations.Schema;

namespace NORRIRIO.Portal.Core.Entities.Content;

public class DocumentPartnerDocument : BaseEntity
{
    public int DocumentId { get; set; }

    [ForeignKey("DocumentId")]
    public virtual Document Document { get; set; }

    public int PartnerDocumentId { get; set; }

    [ForeignKey("PartnerDocumentId")]
    public virtual PartnerDocument PartnerDocument { get; set; }
}
