/*
 * Declares storage for partner acknowledgements, each tied to a signing user, a questionnaire and
 * a partner document. Items are looked up by id, by signer, questionnaire and document together,
 * or by document alone. Writes return an EntityResult wrapper, and a paged listing takes search
 * text and sort settings.
 */
using NORRIRIO.Portal.Core.Entities;
using NORRIRIO.Portal.Core.Entities.Marketplace.PartnerEngagement;
using NORRIRIO.Portal.Core.Utils;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace NORRIRIO.Portal.Core.Interfaces
{
    public interface IPartnerAcknowledgementService
    {
        Task<PartnerAcknowledgement> GetItemAsync(int id);
        Task<PartnerAcknowledgement> GetItemAsync(string signedByUserId, int questionnaireId, int partnerDocumentId);
        /// <summary>
        /// Returns a nullable acknowledgement, so callers must handle a null result for the
        /// document.
        /// </summary>
        Task<PartnerAcknowledgement?> GetItemByDocumentIdAsync(int partnerDocumentId);
        Task<EntityResult<PartnerAcknowledgement>> AddAsync(PartnerAcknowledgement partnerAcknowledgement);
        Task<EntityResult<PartnerAcknowledgement>> DeleteAsync(int id);
        Task<EntityResult<PartnerAcknowledgement>> UpdateAsync(PartnerAcknowledgement partnerAcknowledgement);
        Task<List<PartnerAcknowledgement>> GetItemsAsync();
        Task<List<PartnerDocAcknowledged>> GetPartnerDocsAcknowledgedAsync(int questionnaireId);
        Task<PaginatedList<PartnerAcknowledgement>> GetItemsAsync(string searchText, int skip, int take, int offset, string sort, string sortBy);
    }
}
