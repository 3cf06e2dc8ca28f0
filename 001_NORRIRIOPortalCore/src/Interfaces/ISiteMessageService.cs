/*
 * Declares create, read, update and delete of SiteMessage entities, lookup by id or by title,
 * retrieval of active messages and a view model built for a company. Changes report their outcome
 * as IdentityResult.
 */
using System.Collections.Generic;
using System.Security.Claims;
using System.Threading.Tasks;
using NORRIRIO.Portal.Core.Entities.Configuration;
using NORRIRIO.Portal.Core.Features.Configuration;
using NORRIRIO.Portal.Core.Features.Identity;
using NORRIRIO.Portal.Core.Features.Marketplace;

namespace NORRIRIO.Portal.Core.Interfaces
{
    public interface ISiteMessageService
    {
        Task<SiteMessage> GetItemAsync(int messageId);
        Task<SiteMessage> GetItemAsync(string title);
        Task<SiteMessageViewModel> GetSiteMessageViewModelAsync(string companyId);
        Task<IdentityResult> AddAsync(SiteMessage message);
        Task<IdentityResult> DeleteAsync(int messageId);
        Task<IdentityResult> UpdateAsync(SiteMessage message);
        Task<List<SiteMessage>> GetItemsAsync();
        /// <summary>
        /// Forwards skip, take, searchText and sortOrder, and returns an int paired with the list
        /// of messages.
        /// </summary>
        Task<(int, List<SiteMessage>)> GetItemsAsync(int skip, int take, string searchText, string sortOrder);
        Task<List<SiteMessage>> GetActiveMessages();

        /// <summary>
        /// Takes the caller's claims and a message type that defaults to SiteMessageType.Common,
        /// and returns one SiteMessage.
        /// </summary>
        Task<SiteMessage> GetActiveMessage(List<Claim> claims,
            SiteMessageType siteMessageType = SiteMessageType.Common);
    }
}
