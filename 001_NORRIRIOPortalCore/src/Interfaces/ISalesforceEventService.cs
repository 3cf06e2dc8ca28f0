/*
 * Declares a two-step event flow. SaveEventAsync returns an int, and ProcessEventAsync takes an
 * int and returns a bool.
 */
using System.Threading.Tasks;

namespace NORRIRIO.Portal.Core.Interfaces
{
    public interface ISalesforceEventService
    {
        Task<int> SaveEventAsync(string salesforceObject, string salesforceId, string jsonEvent);
        Task<bool> ProcessEventAsync(int salesforceEventId);
    }
}
