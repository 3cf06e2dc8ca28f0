/*
 * Has the same document name, version, signer and document type as
 * PartnerAcknowledgementNotification but no document URL, and uses the partnership acknowledgement
 * template; Type and Subscribable stay at their defaults.
 */
using NORRIRIO.Portal.Core.Entities.Marketplace.PartnerEngagement;

namespace NORRIRIO.Portal.Core.Features.Notifications;

public class PartnerAcknowledgementPartnershipNotification : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/PartnerAcknowledgementPartnershipNotification.cshtml";

    public PartnerAcknowledgementPartnershipNotification() : base(TEMPLATE_DIR)
    {
    }

    public string? DocumentName { get; set; }

    public string? Version { get; set; }

    public string? SignedBy { get; set; }

    public PartnerDocumentType PartnerDocumentType { get; set; }
}
