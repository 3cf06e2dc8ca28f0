/*
 * A domain event that wraps a new LogRequest and hands it to the generic DomainEvent base.
 */
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.SdkLog.Events
{
    public class NewLogRequestEvent : DomainEvent<LogRequest>
    {
        public NewLogRequestEvent(LogRequest request) : base(request)
        {
        }
    }
}
