/*
 * Record of one webhook delivery: its state and event type, the request sent, the response
 * received, the signature, and a schedule for resending. Request and response headers are stored
 * as JSON strings and parsed on demand into header-name to value-list maps.
 */
using System.Text.Json;
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.WebHooks;

public class WebHookEvent : BaseEntity
{
    public int WebHookEventId { get; set; }
    public int WebHookId { get; set; }
    public virtual WebHook WebHook { get; set; }
    public string Guid { get; set; }
    public DateTime CreatedOn { get; set; }
    public DateTime? ScheduledFor { get; set; } // When will it be re-sent if it failed  
    public WebHookEventState State { get; set; }
    public EventType Type { get; set; }
    public bool Redelivery { get; set; }


    /// <summary>
    /// Holds JSON such as {"Content-Type":["application/json"]}, which parses to one key with a
    /// one-item list.
    /// </summary>
    public string? RequestHeaders { get; set; }

    public string? RequestBody { get; set; }
    public DateTime RequestSentOn { get; set; }

    public int ResponseStatusCode { get; set; }
    public string? ResponseHeaders { get; set; }
    public string? ResponseBody { get; set; }
    public DateTime ResponseReceivedOn { get; set; }

    public string? Signature { get; set; }
    public string? SignatureVersion { get; set; } // v0=
    public string? Message { get; set; } // Error message or response 

    public Dictionary<string, List<string>> ParseRequestHeaders()
    {
        return DeserializeHeaders(RequestHeaders);
    }

    public Dictionary<string, List<string>> ParseResponseHeaders()
    {
        return DeserializeHeaders(ResponseHeaders);
    }

    /// <summary>
    /// A null or empty string gives an empty dictionary. Otherwise System.Text.Json parses the
    /// text: the literal null returns null, and malformed JSON throws JsonException.
    /// </summary>
    private static Dictionary<string, List<string>> DeserializeHeaders(string? headers)
    {
        if (string.IsNullOrEmpty(headers))
        {
            return new Dictionary<string, List<string>>();
        }

        return JsonSerializer.Deserialize<Dictionary<string, List<string>>>(headers);
    }
}
