/*
 * Request body for creating a GitLab group; each property is written under its snake_case JSON
 * name, and ParentId is 0 when it is not set.
 */
using System.Text.Json.Serialization;
using NORRIRIO.Portal.Core.Json;

namespace NORRIRIO.Portal.Core.Features.GitLab
{
    public class CreateGitLabGroup
    {
        [JsonPropertyName("name")]
        public string Name { get; set; }

        [JsonPropertyName("description")]
        public string Description { get; set; }

        [JsonPropertyName("path")]
        public string Path { get; set; }

        [JsonPropertyName("parent_id")]
        public int ParentId { get; set; }

        /// <summary>
        /// Fully qualified because the System.Text.Json.Serialization converter with the same name
        /// is also in scope, so the short name would be ambiguous.
        /// </summary>
        [JsonPropertyName("visibility")]
        [NORRIRIO.Portal.Core.Json.JsonStringEnumConverter(true)]
        public Visibility Visibility { get; set; }
    }
}
