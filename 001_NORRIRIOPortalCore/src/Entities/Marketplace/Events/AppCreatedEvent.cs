/*
 * Background event identified only by the app's id, stored as text.
 */
using System.Text.Json.Serialization;
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Marketplace.Events;

public class AppCreatedEvent : BackgroundDomainEvent
{
    public AppCreatedEvent(App app)
    {
        EntityId = app.AppId.ToString();
    }

    /// <summary>
    /// Private constructor that lets the JSON serializer rebuild the event.
    /// </summary>
    [JsonConstructor]
    private AppCreatedEvent() { } // Needed for deserialization
}
