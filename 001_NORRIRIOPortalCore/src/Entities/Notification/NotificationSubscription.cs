/*
 * Stores one user's on/off setting for a notification type, with a Key string kept alongside it.
 */
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.Core.Features.Notifications;
using NORRIRIO.Portal.SharedKernel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace NORRIRIO.Portal.Core.Entities.Notification
{
    public class NotificationSubscription : BaseEntity
    {     
        public int NotificationSubscriptionId { get; set; }
        public NotificationType NotificationType { get; set; }
        /// <summary>
        /// Lets a subscription be switched off while its row is kept.
        /// </summary>
        public bool Enabled { get; set; }
        public string Key { get; set; }
        public virtual string UserId { get; set; }
        public virtual ApplicationUser User { get; set; }
    }
}
