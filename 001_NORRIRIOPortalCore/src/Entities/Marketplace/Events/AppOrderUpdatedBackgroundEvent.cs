/*
 * Background event identified by the order's id as text. The public parameterless constructor
 * supports deserialization.
 */
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Marketplace.Events;

public class AppOrderUpdatedBackgroundEvent : BackgroundDomainEvent
{
    public AppOrderUpdatedBackgroundEvent(AppOrder order)
    {
        EntityId = order.AppOrderId.ToString();
    }

    public AppOrderUpdatedBackgroundEvent() {} // Needed for deserialization
}
