using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.Marketplace.EndUser;

/// <summary>
/// Serialized with camelCase JSON names set explicitly, so renaming properties does not change the
/// wire format.
/// </summary>
public class AppOverview
{
    [JsonPropertyName("id")]
    public string Id { get; set; }
    /// <summary>
    /// Typed int despite the name; incoming JSON must carry a number here or deserialization fails.
    /// </summary>
    [JsonPropertyName("iconUrl")]
    public int IconUrl { get; set; }
    [JsonPropertyName("tagline")]
    public string TagLine { get; set; }
    [JsonPropertyName("heading")]
    public string Heading { get; set; }
    [JsonPropertyName("description")]
    public string Description { get; set; }
    [JsonPropertyName("notes")]
    public List<string> Notes { get; set; }
    [JsonPropertyName("screenshots")]
    public List<ImageUrlSet> Screenshots { get; set; }
    [JsonPropertyName("editions")]
    public List<EndUserAppEdition> Editions { get; set; }
}
