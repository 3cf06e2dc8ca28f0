/*
 * Plain data holders for the partner engagement feature: AgreementsModel gathers completion and
 * show flags for onboarding steps, QuestionnaireCreateAuthValues pairs questionnaire presence and
 * request status with acknowledged documents, and StepperStep describes one step with its text,
 * link, handler and state flags.
 */
using NORRIRIO.Portal.Core.Entities.Marketplace;
using NORRIRIO.Portal.Core.Entities.Marketplace.PartnerEngagement;

namespace NORRIRIO.Portal.Core.Features.PartnerEngagement
{
    public class AgreementsModel
    {
        public bool ShowPartCongratulations { get; set; }
        public bool NdaAcknowledgementComplete { get; set; }
        public bool ShowNdaAgreementInStepper { get; set; }

        public bool RequestSandboxComplete { get; set; }

        public bool ReviewPartnerProgramComplete { get; set; }

        public bool PartnerAcknowledgementComplete { get; set; }

        public bool ShowPartnerAgreementInStepper { get; set; }

        public bool CreateFirstAppComplete { get; set; }
    }

    public class QuestionnaireCreateAuthValues
    {
        public bool HasQuestionnaire { get; set; }
        public PartnerRequestStatus PartnerRequestStatus { get; set; }

        /// <summary>
        /// DocumentsAcknowledged has no initializer, so it stays null until set.
        /// </summary>
        public List<PartnerDocAcknowledged> DocumentsAcknowledged { get; set; }
    }


    public class StepperStep
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public bool Complete { get; set; }
        public string Url { get; set; }
        public string PageHandler { get; set; }
        public bool Enabled { get; set; }
        public bool LastStep { get; set; }
    }
}
