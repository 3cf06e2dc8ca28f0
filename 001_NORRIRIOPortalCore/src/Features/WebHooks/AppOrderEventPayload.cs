/*
 * Webhook event payload that adds an app order, serialized as "order" at position 10 and created
 * with an empty signer user object.
 */
using System.Text.Json.Serialization;
using NORRIRIO.Portal.Core.Entities.WebHooks;

namespace NORRIRIO.Portal.Core.Features.WebHooks
{
    public class AppOrderEventPayload : EventPayload
    {
        [JsonPropertyName("order")]
        [JsonPropertyOrder(10)]
        public AppOrderPayload Order { get; set; } = new AppOrderPayload { SignerUser = new User() };

        public AppOrderEventPayload(WebHook webHook) : base(webHook)
        {
        }
    }
}
