/*
 * Domain event raised by AppOrder's Status setter. Current holds the previous status and Proposed
 * the new one.
 */
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Marketplace.Events;

public class AppOrderStatusChangedEvent : DomainEvent<AppOrder>
{
    public AppOrderStatusChangedEvent(AppOrder order, AppOrderStatus current, AppOrderStatus proposed) : base(order)
    {
        Current = current;
        Proposed = proposed;
    }

    public AppOrderStatus Current { get; }
    public AppOrderStatus Proposed { get; }
}
