/*
 * Stores an outgoing email: subject, body, recipients, an optional scheduled time, the send time
 * and a redelivery flag, with attachments shared through a many-to-many link.
 */
using NORRIRIO.Portal.Core.Entities.Smtp.Events;
using NORRIRIO.Portal.SharedKernel;
using System;
using System.Collections.Generic;

namespace NORRIRIO.Portal.Core.Entities.Smtp
{
    public class Email : BaseEntity
    {
        public int Id { get; set; }
        public string Guid { get; set; }
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// Nullable, so an unscheduled email carries no time here.
        /// </summary>
        public DateTime? ScheduledFor { get; set; }
        public DateTime EmailSentOn { get; set; }
        public bool Redelivery { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public string ToAddress { get; set; }
        public string Bcc { get; set; }
        public virtual ICollection<EmailAttachment> EmailAttachments { get; set; }
    }
}
