/*
 * Holds the named links that come back for a resource, one string per link; a link missing from
 * the response stays null, and no value is checked as a URL.
 */
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.GitLab
{
    public class GitLabLinks
    {
        [JsonPropertyName("self")]
        public string Self { get; set; }

        [JsonPropertyName("issues")]
        public string Issues { get; set; }

        [JsonPropertyName("merge_requests")]
        public string MergeRequests { get; set; }

        [JsonPropertyName("repo_branches")]
        public string RepoBranches { get; set; }

        [JsonPropertyName("labels")]
        public string Labels { get; set; }

        [JsonPropertyName("events")]
        public string Events { get; set; }

        [JsonPropertyName("members")]
        public string Members { get; set; }

        /// <summary>
        /// Like the other links, mapped straight from its snake_case name.
        /// </summary>
        [JsonPropertyName("cluster_agents")]
        public string ClusterAgents { get; set; }
    }
}
