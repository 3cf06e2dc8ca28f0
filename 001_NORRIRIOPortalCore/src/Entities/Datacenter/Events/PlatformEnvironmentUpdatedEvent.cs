/*
 * Carries two environments: the base entity, exposed as Proposed, and a separate Current instance
 * for comparing.
 */
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Datacenter.Events;

public class PlatformEnvironmentUpdatedEvent(PlatformEnvironment environment, PlatformEnvironment current) : DomainEvent<PlatformEnvironment>(environment)
{
    public PlatformEnvironment Current { get; } = current;

    public PlatformEnvironment Proposed => Entity;
}
