using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Datacenter.Events;

/// <summary>
/// The proposed service is the event entity; Current is the stored copy for change comparison.
/// </summary>
public class PlatformServiceUpdatedEvent(PlatformService service, PlatformService current) : DomainEvent<PlatformService>(service)
{
    /// <summary>
    /// The original PlatformService as stored in the database
    /// </summary>
    public PlatformService Current { get; } = current;

    /// <summary>
    /// The proposed update to PlatformService
    /// </summary>
    public PlatformService Proposed => Entity;
}
