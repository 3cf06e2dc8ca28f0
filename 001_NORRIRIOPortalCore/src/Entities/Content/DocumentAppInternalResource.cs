/*
 * Join entity linking a Document to an AppInternalResources record through two integer keys, with
 * ForeignKey attributes naming which key backs each navigation.
 */
using NORRIRIO.Portal.Core.Entities.Marketplace;
using NORRIRIO.Portal.SharedKernel;
using System.ComponentModel.DataAnnotations.Schema;

namespace NORRIRIO.Portal.Core.Entities.Content;

public class DocumentAppInternalResource : BaseEntity
{
    public int DocumentId { get; set; }

    [ForeignKey("DocumentId")]
    public virtual Document Document { get; set; }

    public int AppInternalResourcesId { get; set; }

    [ForeignKey("AppInternalResourcesId")]
    public virtual AppInternalResources AppInternalResources { get; set; }
}
