/*
 * Enumerations for partner engagement: the review status of a partner request, whether a document
 * acknowledgement is active or canceled, which agreement a document is, and the steps of the
 * expedited stepper.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Entities.Marketplace.PartnerEngagement
{
    public enum PartnerRequestStatus
    {
        /// <summary>
        /// NotReviewed is 0, so it is this enum's default value.
        /// </summary>
        [Display(Name = "Not Reviewed")]
        NotReviewed,
        [Display(Name = "In Review")]
        InReview,
        Standard,
        Expedited,
        [Display(Name = "Not Qualified")]
        NotQualified
    }  

    public enum DocumentAcknowledgementStatus
    {
        Active,
        Canceled
    }
    
    public enum PartnerDocumentType
    {
        [Display(Name = "NDA Agreement")]
        NDAAgreement,
        [Display(Name = "Partner Agreement")]
        PartnerAgreement
    }

    /// <summary>
    /// The steps are declared in stepper order, from acknowledging the NDA to creating the app.
    /// Their values therefore rise with each step and can be compared to tell which step comes
    /// first.
    /// </summary>
    public enum PartnerExpeditedStepperStatus
    {
        [Display(Name = "Acknowledge NDA")]
        AcknowledgeNda,
        [Display(Name = "Request Sandbox")]
        RequestSandboxPart,
        [Display(Name = "Review Partner Program")]
        ReviewPartnerProgram,
        [Display(Name = "Sign Partner Agreement")]
        SignPartnerAgreement,
        [Display(Name = "Create App")]
        CreateApp
    }
}
