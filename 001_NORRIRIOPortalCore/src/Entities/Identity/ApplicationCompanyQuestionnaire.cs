/*
 * Stores a company's partner questionnaire answers: company name, website, app description,
 * integration, market, customer count, pricing and referral source. It also records the creator, a
 * ticket number, request status, decision details, stepper status and flags for program review,
 * specific agreement and sandbox request.
 */
using NORRIRIO.Portal.Core.Entities.Marketplace.PartnerEngagement;
using NORRIRIO.Portal.SharedKernel;
using System.ComponentModel.DataAnnotations;

namespace NORRIRIO.Portal.Core.Entities.Identity;

public class ApplicationCompanyQuestionnaire : BaseEntity
{
    [Key]
    public int CompanyQuestionnaireId { get; set; }

    public string CompanyId { get; set; }
    public virtual ApplicationCompany Company { get; set; }

    public string CreatedByUserId { get; set; }
    public virtual ApplicationUser CreatedByUser { get; set; }

    /// <summary>
    /// Required strings are rejected by validation when missing; CompanyName and Website are also
    /// capped at 200 and 600 characters.
    /// </summary>
    [Required]
    [MaxLength(200)]
    public string CompanyName { get; set; }

    [Required]
    [MaxLength(600)]
    public string Website { get; set; }

    [Required]
    public string AppDescription { get; set; }

    [Required]
    public string DigitalBankingIntegration { get; set; }

    [Required]
    public string TargetMarket { get; set; }

    [Required]
    public int NumberOfCurrentCustomers { get; set; }

    [Required]
    public string PricingStructureDealSize { get; set; }

    [Required]
    public string ReferralSource { get; set; }

    [MaxLength(20)]
    public string TicketNumber { get; set; }

    public PartnerRequestStatus PartnerRequestStatus { get; set; }

    public DateTime Created { get; set; }

    /// <summary>
    /// Nullable, so the time stays empty until set, alongside the deciding user id, reason and
    /// DecisionByUser navigation.
    /// </summary>
    public DateTime? DecisionMade { get; set; }
    public string DecisionByUserId { get; set; }
    public string DecisionReason { get; set; }

    public virtual ApplicationUser DecisionByUser { get; set; }

    public bool PartnerProgramReviewed { get; set; }

    public PartnerExpeditedStepperStatus PartnerExpeditedStepperStatus { get; set; }

    public bool HasSpecificAgreement { get; set; }
    public bool IsSandboxRequested { get; set; }
}
