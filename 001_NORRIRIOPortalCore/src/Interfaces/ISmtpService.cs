/*
 * Declares email sending through three SendEmailAsync overloads, each returning an Email. It also
 * declares Trigger, which takes an email id and returns an int, and PurgeEmails.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NORRIRIO.Portal.Core.Entities.Smtp;
using NORRIRIO.Portal.Core.Features.Notifications;

namespace NORRIRIO.Portal.Core.Interfaces
{
    public interface ISmtpService
    {
        Task<Email> SendEmailAsync(string subject, string body, params string[] toAddresses);
        Task<Email> SendEmailAsync(string subject, string body, IEnumerable<Attachment> attachments, params string[] toAddresses);
        /// <summary>
        /// Unlike the params overloads above, this overload takes a single email and a bcc, both
        /// optional, and optional attachments.
        /// </summary>
        Task<Email> SendEmailAsync(string subject, string body, string email=null,string bcc=null, IEnumerable<Attachment> attachments=null);
        Task<int> Trigger(int emailId);
        Task PurgeEmails();
    }
}
