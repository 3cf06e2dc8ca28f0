/*
 * Public listing view of a marketplace app, serialized under camelCase JSON names. Notes is a list
 * of plain strings. Each screenshot is an ImageUrlSet holding a default URL and resolution
 * variants, and Editions holds EndUserAppEdition entries.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.Marketplace.EndUser;

public class AppOverview
{
    [JsonPropertyName("id")]
    public string Id { get; set; }
    [JsonPropertyName("iconUrl")]
    public string IconUrl { get; set; }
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
