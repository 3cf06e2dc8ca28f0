using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.WebHooks;

/// <summary>
/// The hook a web hook message was sent for, as its receiver sees it.
/// </summary>
public class HookMetaData
{
    [JsonPropertyName("id")]
    public int Id { get; set; }

    [JsonPropertyName("active")]
    public bool Active { get; set; }

    [JsonPropertyName("events")]
    public List<string> Events { get; set; }

    [JsonPropertyName("updated_at")]
    public DateTime UpdatedAt { get; set; }

    [JsonPropertyName("created_at")]
    public DateTime CreatedAt { get; set; }

    [JsonPropertyName("target_url")]
    public string TargetUrl { get; set; }

    [JsonPropertyName("insecure_ssl")]
    public bool InsecureSsl { get; set; }

    [JsonPropertyName("content_type")]
    public string ContentType { get; set; }
}
