/*
 * Defines the ping event body: the base hook metadata plus a ping object with a fixed description.
 */
using System.Text.Json.Serialization;
using NORRIRIO.Portal.Core.Entities.WebHooks;

namespace NORRIRIO.Portal.Core.Features.WebHooks;

public class PingEventPayload : EventPayload
{
    public PingEventPayload(WebHook webHook) : base(webHook)
    {
    }

    /// <summary>
    /// Order 10 places ping after hook_id (0) and hook (1).
    /// </summary>
    [JsonPropertyName("ping")]
    [JsonPropertyOrder(10)]
    public PingPayload Ping { get; set; } = new();
}

public class PingPayload
{
    [JsonPropertyName("description")]
    public string Description { get; set; } = "This is a ping event.";
}
