/*
 * Domain event that wraps an AwsSandboxEnvironment as its base entity.
 */
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Datacenter.Events;

public class AwsSandboxEnvironmentCreatedEvent(AwsSandboxEnvironment environment) : DomainEvent<AwsSandboxEnvironment>(environment)
{
}
