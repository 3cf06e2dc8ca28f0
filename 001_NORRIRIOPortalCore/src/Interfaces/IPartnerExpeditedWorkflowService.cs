/*
 * Declares the expedited partner onboarding flow: fetching the current NDA and partner agreement,
 * recording and checking signatures, loading and updating a company's questionnaire, and deciding
 * which screens and stepper entries to show. The display checks take the terms type and a
 * questionnaire that may be null, and all but the congratulations check return a plain bool.
 * CreateAgreementsModelAsync gathers these inputs for a user and company into one model.
 */
using NORRIRIO.Portal.Core.Entities;
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.Core.Entities.Marketplace.PartnerEngagement;
using NORRIRIO.Portal.Core.Features.Identity;
using NORRIRIO.Portal.Core.Features.PartnerEngagement;
using System.Collections.Generic;
using System.Security.Claims;
using System.Threading.Tasks;

namespace NORRIRIO.Portal.Core.Interfaces
{
    public interface IPartnerExpeditedWorkflowService
    {
        Task<PartnerDocument?> GetCurrentNdaAgreementAsync();
        Task<PartnerDocument?> GetCurrentPartnerAgreementAsync();
        Task SavePartnerDocumentSignedAsync(PartnerAcknowledgement partnerDocumentSign);
        Task<bool> GetPartnerDocumentSignedAsync(string signedByUserId, int questionnaireId, int partnerDocumentId);
        /// <summary>
        /// Takes the user's claims, terms type, company id and a nullable questionnaire, so a
        /// caller with no questionnaire loaded can still ask.
        /// </summary>
        bool GetShowPartnerWelcomeAsync(ClaimsPrincipal user, TermsType termsType, string companyId, ApplicationCompanyQuestionnaire? questionnaire);
        bool GetShowPartnerQuestionnaireButtonAsync(ClaimsPrincipal user, TermsType termsType, ApplicationCompanyQuestionnaire? questionnaire);
        bool GetShowPartnerReviewInfoTextAsync(TermsType termsType, ApplicationCompanyQuestionnaire? questionnaire);
        Task<bool> GetShowPartnerCongratulationsAsync(TermsType termsType, string companyId, ApplicationCompanyQuestionnaire? questionnaire);
        Task<ApplicationCompanyQuestionnaire?> GetQuestionnaireAsync(string companyId);
        Task<ApplicationCompanyQuestionnaire?> GetQuestionnaireByUserAsync(string userId);
        Task<List<PartnerDocAcknowledged>> GetPartnerDocsAcknowledgedAsync(int questionnaireId);
        Task<EntityResult<ApplicationCompanyQuestionnaire>> UpdateQuestionnaireAsync(ApplicationCompanyQuestionnaire questionnaire);
        Task<bool> DoesCompanyHaveApps(string companyId);
        /// <summary>
        /// Unlike the show checks above, the stepper checks take a questionnaire not marked
        /// nullable, so callers load one first.
        /// </summary>
        bool ShowNdaAgreementInStepperAsync(ApplicationCompanyQuestionnaire questionnaire);
        bool ShowPartnerAgreementInStepperAsync(ApplicationCompanyQuestionnaire questionnaire);
        Task<PartnerAcknowledgement?> GetPartnerAcknowledgementAsync(int partnerAcknowledgementId);
        Task<EntityResult<PartnerAcknowledgement>> UpdatePartnerAcknowledgementAsync(PartnerAcknowledgement partnerAcknowledgement);
        /// <summary>
        /// Builds the model from user id, company id, terms type and whether the user has a
        /// sandbox.
        /// </summary>
        Task<AgreementsModel> CreateAgreementsModelAsync(string userId, string companyId, TermsType termsType, bool hasSandbox);
    }
}
