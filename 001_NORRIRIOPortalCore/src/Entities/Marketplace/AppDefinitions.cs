/*
 * Enumerations for marketplace apps: lifecycle state, report kinds, listing filters and sort
 * orders, integration program, install and order progress, review and version steps, terms
 * documents, periods and extension features. Display attributes give user-facing labels. Most of
 * these enums number their members implicitly from 0, so inserting a member shifts the value of
 * every member after it.
 */
using System.ComponentModel.DataAnnotations;

namespace NORRIRIO.Portal.Core.Entities.Marketplace
{
    public enum AppState
    {
        Draft,
        Published,
        [Display(Name = "Coming Soon")]
        ComingSoon,
        [Display(Name = "Published (Early Adoption)")]
        EarlyAdoption,
        Discontinued
    }

    public enum AppReportType
    {
        [Display(Name = "End User Adoption")]
        EndUserAdoption,
        [Display(Name = "Revenue Share Details")]
        RevenueShareDetails,
        [Display(Name = "Transactions")]
        Transactions,
    }

    public enum FilterType
    {
        [Display(Name = "Coming Soon")]
        ComingSoon,
        Free,
        Paid
    }

    public enum AppSortType
    {
        /// <summary>
        /// All carries the label "Sort By", so it reads as the prompt rather than as a sort order.
        /// </summary>
        [Display(Name = "Sort By")]
        All,
        [Display(Name = "Name")]
        Name,

        [Display(Name = "Integration Type")]
        IntegrationType,

        [Display(Name = "Publish Date")]
        Published
    }

    public enum AppIntegrationType
    {
        [Display(Name = "All Programs")]
        All,
        [Display(Name = "Marketplace")]
        Marketplace,
        [Display(Name = "Accelerator")]
        Accelerator,
        [Display(Name = "Reseller")]
        Reseller,
        [Display(Name = "NORRIRIO Product")]
        NORRIRIO
    }

    public enum AppInstallState
    {
        Requested,
        Completed
    }

    public enum AppOrderStatus
    {
        /// <summary>
        /// Processing is 0, so an order status that was never set reads as Processing.
        /// </summary>
        Processing,
        Completed,
        Waiting,
        Canceled,
        [Display(Name = "Waiting For Configuration")]
        WaitingForConfiguration,
        /// <summary>
        /// Member names and labels differ here (NavNode is shown as Navigation, Deploy as
        /// Installation). Match on the member, not on the label text.
        /// </summary>
        [Display(Name = "Waiting For Navigation")]
        WaitingForNavNode,
        [Display(Name = "Waiting For Installation")]
        WaitingForDeploy,
        [Display(Name = "Waiting For Staging Configuration")]
        WaitingForStagingConfiguration,
        [Display(Name = "Waiting For Staging Installation")]
        WaitingForStagingDeploy,
        [Display(Name = "Deployed to Staging")]
        WaitingForProductionApproval
    }

    public enum AppReviewStepType
    {
        /// <summary>
        /// NotStarted is 0 and the next members are explicitly 2, 3 and 4, so 1 has no member. A
        /// new member placed among these needs an explicit value.
        /// </summary>
        [Display(Name = "Not Started")]
        NotStarted,
        
        [Display(Name = "Deployment")]
        Install = 2,

        [Display(Name = "Integration Review")]
        AppReview = 3,
        Complete = 4
    }

    public enum AppTermsType
    {
        ApplicationSummary,
        MarketingTerms,
        PartnerAgreement,
        CustomerAcknowledgement
    }

    public enum AppVersionStepType
    {
        Requested,
        [Display(Name = "Code Review")]
        CodeReview,
        [Display(Name = "Building Image")]
        DockerImage,
        [Display(Name = "Deploying Service")]
        Deploy,
    }

    public enum AppEditionPeriod
    {
        Daily, 
        Weekly,
        Monthly,
        Quarterly,
        Yearly
    }

    public enum AppExtensionFeatureType
    {
        /// <summary>
        /// All is 0. The remaining members repeat ExtensionFeature one value higher, so casting an
        /// ExtensionFeature to this type lands on the wrong member. For example, Widget (1) becomes
        /// ComposableDashboard.
        /// </summary>
        [Display(Name = "All App Features")]
        All,
        [Display(Name = "Content Block")]
        ComposableDashboard,
        [Display(Name = "Widget")]
        Widget,
        [Display(Name = "SSO Overpanel")]
        SSOIframe,
        [Display(Name = "SSO New Tab")]
        SSONewTab,
        [Display(Name = "Enhanced SSO")]
        SSOEmbedded,
        [Display(Name = "Tecton")]
        Tecton,
        [Display(Name = "Embedded Script")]
        UUXPayload,
        [Display(Name = "Adapter")]
        Adapter,
    }
}
