/*
 * A domain event that wraps an Email and hands it to the generic DomainEvent base.
 */
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Smtp.Events
{
    public class EmailDomainEvent : DomainEvent<Email>
    {
        public EmailDomainEvent(Email email) : base(email)
        {
        }
    }
}
