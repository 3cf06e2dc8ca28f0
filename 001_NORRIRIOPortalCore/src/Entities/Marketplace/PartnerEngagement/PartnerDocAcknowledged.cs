/*
 * Flat read model of a signed document for display, with the signer's name instead of an id and no
 * keys or navigations.
 */
namespace NORRIRIO.Portal.Core.Entities.Marketplace.PartnerEngagement;

public class PartnerDocAcknowledged
{
    public int PartnerAcknowledgementId { get; set; }
    public string Title { get; set; }
    public DateTime SignedOn { get; set; }
    public string CdnUrl { get; set; }
    public string SignedByUserName { get; set; }
    public bool IsCanceled { get; set; }
    public PartnerDocumentType PartnerDocumentType { get; set; }
}
