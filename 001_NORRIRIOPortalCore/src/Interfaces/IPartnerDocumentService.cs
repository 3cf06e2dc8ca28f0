/*
 * Declares storage for partner documents grouped by type, with lookups by id or title, a check
 * whether a type already has a given version, and a nullable current document per type. Writes
 * return an EntityResult wrapper, and a paged listing takes search text plus skip, take, offset
 * and sort settings.
 */
using NORRIRIO.Portal.Core.Entities;
using NORRIRIO.Portal.Core.Entities.Marketplace.PartnerEngagement;
using NORRIRIO.Portal.Core.Utils;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace NORRIRIO.Portal.Core.Interfaces
{
    public interface IPartnerDocumentService
    {
        Task<PartnerDocument> GetItemAsync(int id);
        Task<PartnerDocument> GetItemAsync(string title);
        Task<bool> DoesVersionExistAsync(PartnerDocumentType partnerDocumentType, string version);
        Task<PartnerDocument?> GetCurrentItemAsync(PartnerDocumentType partnerDocumentType);
        Task<EntityResult<PartnerDocument>> AddAsync(PartnerDocument partnerDocument);
        Task<EntityResult<PartnerDocument>> DeleteAsync(int id);
        Task<EntityResult<PartnerDocument>> UpdateAsync(PartnerDocument partnerDocument);
        Task<List<PartnerDocument>> GetItemsAsync();
        Task<PaginatedList<PartnerDocument>> GetItemsAsync(string searchText, int skip, int take, int offset, string sort, string sortBy);
    }
}
