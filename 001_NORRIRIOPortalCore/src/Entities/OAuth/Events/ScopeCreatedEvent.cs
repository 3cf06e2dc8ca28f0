/*
 * A background domain event raised for a scope; it carries only the scope's Id, stored as
 * EntityId.
 */
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.OAuth.Events
{
    public class ScopeCreatedEvent : BackgroundDomainEvent
    {
        public ScopeCreatedEvent(Scope scope)
        {
            EntityId = scope.Id;
        }
        public ScopeCreatedEvent() { }
    }
}
