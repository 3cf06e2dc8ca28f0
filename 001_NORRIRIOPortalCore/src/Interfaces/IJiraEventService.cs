/*
 * Declares saving raw Jira event JSON under a key, returning an integer id that the process, fetch
 * and purge calls then use.
 */
using NORRIRIO.Portal.Core.Entities.Jira;
using NORRIRIO.Portal.Core.Entities.Marketplace;
using NORRIRIO.Portal.Core.Features.Marketplace;
using System.Threading.Tasks;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface IJiraEventService
{
    Task<int> SaveEventAsync(string key, string jsonEvent);
    Task<bool> ProcessEventAsync(int jiraEventId);
    Task<JiraEvent> GetEventAsync(int jiraEventId);
    Task PurgeEvents();
}
