using NORRIRIO.Portal.Core.Entities.WebHooks;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace NORRIRIO.Portal.Core.Interfaces
{
    /// <summary>
    /// Manages subscriber endpoints and the events sent to them, including delivery history and
    /// retries.
    /// </summary>
    public interface IWebHookService
    {
        /// <summary>
        /// Name under which an HTTP client is registered, matching the key it holds for disabling
        /// SSL validation; callers refer to this constant so the name stays in one place.
        /// </summary>
        public const string HTTP_CLIENT_NO_SSL = "HTTP_CLIENT_DISABLE_SSL_VALIDATION";

        /// <summary>
        /// Creates or updates the managed webhook associated with a specific web hook.
        /// </summary>
        /// <param name="webHook">The webhook to create or update.</param>
        /// <param name="platformServiceId">The Platform ID associated with the webhook.</param>
        /// <returns>The created or updated ManagedWebHook.</returns>
        Task<ManagedWebHook> CreateOrUpdateManagedWebHookAsync(WebHook webHook, string platformServiceId);

        /// <summary>
        /// Creates a new web hook.
        /// </summary>
        /// <param name="webHook">The webhook to create.</param>
        Task<WebHook> CreateAsync(WebHook webHook);

        /// <summary>
        /// The event is created against the given webhook, so the webhook has to exist first.
        /// </summary>
        Task<WebHookEvent> CreateEventAsync(WebHook webHook, WebHookEvent webHookEvent);

        Task DeleteAsync(WebHook webHook);

        /// <summary>
        /// Fetches a webhook object based on its ID.
        /// </summary>
        /// <param name="id">The ID of the webhook to fetch.</param>
        /// <returns>The webhook object corresponding to the ID. Returns null if no webhook with the ID exists.</returns>
        Task<WebHook> FindByIdAsync(int id);

        Task<WebHookEvent> FindEventByIdAsync(int id);

        Task<List<WebHookEvent>> FindEventsByGuidAsync(string guid);

        /// <summary>
        /// Finds a managed webhook by its unique identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the managed webhook to find.</param>
        /// <returns>The managed webhook associated with the specified identifier.</returns>
        Task<ManagedWebHook> FindManagedWebHook(int id);

        /// <summary>
        /// Retrieves a list of web hooks based on the event type.
        /// </summary>
        /// <param name="type">The event type to filter web hooks by.</param>
        /// <returns>A list of web hooks associated with the specified event type.</returns>
        Task<List<WebHook>> GetByTypeAsync(EventType type);

        /// <summary>
        /// The count argument sets how many events are returned.
        /// </summary>
        Task<List<WebHookEvent>> GetEventsAsync(WebHook webHook, int count);

        Task<bool> SetActiveAsync(WebHook webHook, bool active);

        /// <summary>
        /// The caller passes the attempt number, so counting retries rests with the caller.
        /// </summary>
        Task<WebHookEvent> RetryEvent(WebHookEvent webHookEven, int attempt);

        /// <summary>
        /// Takes only the event id, so the event is looked up by id instead of being passed in.
        /// </summary>
        Task<WebHookEvent> Trigger(int webHookEventId);

        Task<WebHook> UpdateAsync(WebHook webHook);
    }
}
