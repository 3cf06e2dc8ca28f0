/*
 * Domain event for a new app order. It carries the original request so handlers can read details
 * the constructor doesn't copy.
 */
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Marketplace.Events;

public class AppOrderCreatedEvent : DomainEvent<AppOrder>
{
    public AppOrderCreatedEvent(AppOrder order, RequestAppModel request) : base(order)
    {
        Request = request;
    }

    public RequestAppModel Request { get; }
}
