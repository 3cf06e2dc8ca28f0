using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.WebHooks;

/// <summary>
/// The ordering company named in a web hook payload.
/// </summary>
public class Company
{
    [JsonPropertyName("id")]
    public string? Id { get; set; }

    [JsonPropertyName("name")]
    public string? Name { get; set; }

    [JsonPropertyName("account_number")]
    public string? AccountNumber { get; set; }
}
