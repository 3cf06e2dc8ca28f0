/*
 * Declares subscribing a user to Mailchimp and looking up a subscriber record by email.
 */
using System.Threading.Tasks;
using NORRIRIO.Portal.Core.Features.Mailchimp;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface IMailchimpService{
    Task<bool> SubscribeUser(MailchimpSubscriber subscriber, bool isSubscriber);
    Task<MailchimpMemberResponse> GetSubscriber(string email);
}
