using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.WebHooks;

/// <summary>
/// A portal user named in a web hook payload.
/// </summary>
public class User
{
    [JsonPropertyName("id")]
    public string? Id { get; set; }

    [JsonPropertyName("name")]
    public string? Name { get; set; }

    [JsonPropertyName("email")]
    public string? Email { get; set; }
}
