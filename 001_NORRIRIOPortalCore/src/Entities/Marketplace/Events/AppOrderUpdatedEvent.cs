/*
 * Pairs an edited order with its current copy: Proposed is the entity passed first, Current is the
 * second argument.
 */
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Marketplace.Events;

public class AppOrderUpdatedEvent : DomainEvent<AppOrder>
{
    public AppOrderUpdatedEvent(AppOrder order, AppOrder current) : base(order)
    {
        Current = current;
    }

    public AppOrder Current { get; }
    public AppOrder Proposed => Entity;
}
