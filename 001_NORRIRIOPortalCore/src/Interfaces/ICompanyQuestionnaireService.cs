/*
 * Declares storage and lookup of company questionnaires. Add and update return an EntityResult
 * that wraps the questionnaire, and single lookups take a record id, a company id or a user id and
 * may return null.
 */
using NORRIRIO.Portal.Core.Entities;
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.Core.Utils;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface ICompanyQuestionnaireService
{
    Task<EntityResult<ApplicationCompanyQuestionnaire>> AddAsync(ApplicationCompanyQuestionnaire applicationCompanyQuestionaire);
    Task<EntityResult<ApplicationCompanyQuestionnaire>> UpdateAsync(ApplicationCompanyQuestionnaire applicationCompanyQuestionaire);
    Task<ApplicationCompanyQuestionnaire?> GetItemAsync(int id);
    Task<ApplicationCompanyQuestionnaire?> GetItemAsync(string companyId);
    Task<ApplicationCompanyQuestionnaire?> GetItemByUserIdAsync(string userId);
    Task<List<ApplicationCompanyQuestionnaire>> GetItemsAsync();
    /// <summary>
    /// The paged search filters by integer request and stepper status values as well as search
    /// text, with sorting and paging.
    /// </summary>
    Task<PaginatedList<ApplicationCompanyQuestionnaire>> GetItemsAsync(string searchText, int skip, int take, int offset, string sort, string sortBy, int requestStatus, int stepperStatus);
    /// <summary>
    /// Synchronous call that builds a description string from the given questionnaire.
    /// </summary>
    string CreateDescriptionDetails(ApplicationCompanyQuestionnaire inputQuestionnaire);
}
