/*
 * Declares per-user notification subscriptions keyed by a NotificationType and a string key. It
 * covers reading, updating, setting, toggling and checking subscriptions, and finding users who
 * have a type enabled.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.Core.Features.Notifications;

namespace NORRIRIO.Portal.Core.Interfaces
{
    public interface IUserNotificationService
    {
        Task <SubscribedNotifications>GetSubscribedNotifications(string userId);
        Task UpdateSubscribedNotification(SubscribedNotifications notificationSetting);
        Task<bool> SetSubscription(string userId, NotificationType notificationType, string key, bool subscribed);
        Task<bool> ToggleSubscription(string userId, NotificationType notificationType, string key);
        Task<bool> IsSubscribed(string userId, NotificationType notificationType, string key);
        Task<List<ApplicationUser>>GetUsersWithNotificationTypeEnabled(NotificationType notificationType);
        /// <summary>
        /// T is constrained to UserNotification, so any model derived from it can be sent.
        /// </summary>
        Task SendAsync<T>(T model) where T : UserNotification;
    }
}
