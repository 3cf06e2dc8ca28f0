/*
 * Records a partner's signature on one document version for a company questionnaire: who signed,
 * when, and whether the signature was later canceled.
 */
using System.ComponentModel.DataAnnotations;
using NORRIRIO.Portal.Core.Entities.Identity;

namespace NORRIRIO.Portal.Core.Entities.Marketplace.PartnerEngagement;

public class PartnerAcknowledgement
{
    [Key]
    public int PartnerAcknowledgementId { get; set; }
    public int CompanyQuestionnaireId { get; set; }
    public virtual ApplicationCompanyQuestionnaire CompanyQuestionnaire { get; set; }
    public int PartnerDocumentId { get; set; }
    public virtual PartnerDocument PartnerDocument { get; set; }
    /// <summary>
    /// The document type is stored here as well as on the document itself.
    /// </summary>
    public PartnerDocumentType PartnerDocumentType { get; set; }
    public DocumentAcknowledgementStatus DocumentAcknowledgementStatus { get; set; }

    [Required]
    public string Version { get; set; }
    public DateTime SignedOn { get; set; }
    public bool IsCanceled { get; set; }

    public string SignedByUserId { get; set; }
    public virtual ApplicationUser SignedByUser { get; set; }
}
