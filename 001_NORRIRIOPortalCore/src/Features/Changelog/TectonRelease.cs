/*
 * Deserialization target for one release: version and patch version as strings, a docs URL, and
 * changelog items split into fixes, features and breaking changes. A list whose key is missing
 * from the JSON stays null.
 */
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.Changelog;

public class TectonRelease
{
    [JsonPropertyName("version")]
    public string Version { get; set; }

    [JsonPropertyName("patchVersion")]
    public string PatchVersion { get; set; }

    [JsonPropertyName("docsUrl")]
    public string DocsUrl { get; set; }

    [JsonPropertyName("fixes")]
    public List<TectonChangelogItem> Fixes { get; set; }

    [JsonPropertyName("features")]
    public List<TectonChangelogItem> Features { get; set; }

    [JsonPropertyName("breakingChanges")]
    public List<TectonChangelogItem> BreakingChanges { get; set; }
}
