/*
 * Shared base for the notification classes: template path, recipient addresses, type, subscribable
 * flag, subject and attachments. Subclasses pass the template to the protected constructor and set
 * Type and Subscribable, which only they can write.
 */
using System.Collections.Generic;

namespace NORRIRIO.Portal.Core.Features.Notifications
{
    public abstract class BaseNotification
    {
        protected BaseNotification()
        {
        }

        protected BaseNotification(string template)
        {
            Template = template;
        }

        public string Template { get; protected set;}
        public List<string> Addresses { get; set; } = new List<string>();
        public NotificationType Type { get; protected set;}
        public bool Subscribable { get; protected set; }
        public string Subject { get; set; }
        public List<Attachment> Attachments { get; set; } = new List<Attachment>();
    }
}
