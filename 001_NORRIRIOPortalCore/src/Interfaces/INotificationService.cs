/*
 * Declares sending any notification model derived from BaseNotification, typed by generic
 * parameter.
 */
using NORRIRIO.Portal.Core.Features.Notifications;
using System.Threading.Tasks;

namespace NORRIRIO.Portal.Core.Interfaces
{
    public interface INotificationService
    {
        Task SendAsync<T>(T model) where T : BaseNotification;
    }
}
