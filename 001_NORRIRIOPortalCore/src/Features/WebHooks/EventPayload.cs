/*
 * Base for webhook event bodies. The constructor copies the hook's settings into Hook, and HookId
 * reads Hook.Id. JsonPropertyOrder writes hook_id then hook first, so subclass properties need
 * higher orders to follow them.
 */
using System.Text.Json.Serialization;
using NORRIRIO.Portal.Core.Entities.WebHooks;
using NORRIRIO.Portal.Core.Utils;

namespace NORRIRIO.Portal.Core.Features.WebHooks;

public abstract class EventPayload
{
    protected EventPayload(WebHook webHook)
    {
        Hook = CreateMetaData(webHook);
    }

    [JsonPropertyName("hook_id")]
    [JsonPropertyOrder(0)]
    public int HookId => Hook.Id;

    [JsonPropertyName("hook")]
    [JsonPropertyOrder(1)]
    public HookMetaData Hook { get; set; }

    public static HookMetaData CreateMetaData(WebHook webHook)
    {
        // Events lists the display name of each subscribed event, and InsecureSsl is the inverse
        // of SslVerification, so a hook that verifies SSL shows false.
        return new HookMetaData()
        {
            Id = webHook.WebHookId,
            Active = webHook.IsActive,
            Events = webHook.SubscribedEvents.Select(x => x.GetDisplayName()).ToList(),
            UpdatedAt = webHook.ModifiedOn,
            CreatedAt = webHook.CreatedOn,
            TargetUrl = webHook.Url,
            InsecureSsl = !webHook.SslVerification,
            ContentType = webHook.ContentType
        };
    }
}
