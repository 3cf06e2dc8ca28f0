using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Marketplace.Events;

/// <summary>
/// The proposed app is the event entity, while the stored copy travels alongside for comparison.
/// </summary>
public class AppUpdatedEvent(App app, App current) : DomainEvent<App>(app)
{
    /// <summary>
    /// The original app as stored in the database
    /// </summary>
    public App Current { get; } = current;

    /// <summary>
    /// The proposed update to app
    /// </summary>
    public App Proposed => Entity;
}
