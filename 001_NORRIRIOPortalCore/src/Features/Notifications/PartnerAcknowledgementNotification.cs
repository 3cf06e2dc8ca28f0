/*
 * Notification for a signed partner document, carrying its name, version, signer, document type
 * and a URL to the document; Type and Subscribable stay at their defaults.
 */
using NORRIRIO.Portal.Core.Entities.Marketplace.PartnerEngagement;

namespace NORRIRIO.Portal.Core.Features.Notifications;

public class PartnerAcknowledgementNotification : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/PartnerAcknowledgementNotification.cshtml";

    public PartnerAcknowledgementNotification() : base(TEMPLATE_DIR)
    {
    }

    public string? DocumentName { get; set; }

    public string? Version { get; set; }

    public string? SignedBy { get; set; }

    public PartnerDocumentType PartnerDocumentType { get; set; }

    public string? DocumentUrl { get; set; }
}
