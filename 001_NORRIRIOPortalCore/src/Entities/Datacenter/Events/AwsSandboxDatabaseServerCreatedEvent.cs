/*
 * Domain event that wraps an AwsSandboxDatabaseServer as its base entity.
 */
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Datacenter.Events;

public class AwsSandboxDatabaseServerCreatedEvent(AwsSandboxDatabaseServer server) : DomainEvent<AwsSandboxDatabaseServer>(server)
{
}
