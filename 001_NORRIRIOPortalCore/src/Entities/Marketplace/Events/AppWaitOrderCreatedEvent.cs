/*
 * Domain event that wraps an AppWaitOrder as its base entity.
 */
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Marketplace.Events;

public class AppWaitOrderCreatedEvent(AppWaitOrder appWaitOrder) : DomainEvent<AppWaitOrder>(appWaitOrder)
{
}
