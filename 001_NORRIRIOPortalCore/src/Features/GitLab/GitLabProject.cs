/*
 * Maps a project in the service's JSON reply onto properties through JsonPropertyName, so the
 * snake_case field names bind whatever naming policy the serializer options set.
 */
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.GitLab
{
    /// <summary>
    /// Project as returned by the service.
    /// </summary>
    public class GitLabProject
    {
        [JsonPropertyName("id")]
        public int Id { get; set; }

        [JsonPropertyName("name")]
        public string Name { get; set; }

        [JsonPropertyName("name_with_namespace")]
        public string NameWithNamespace { get; set; }

        [JsonPropertyName("web_url")]
        public string WebUrl { get; set; }
    }
}
