using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.GitLab
{
    /// <summary>
    /// Merge request as returned by the service; Iid is its number inside its project.
    /// </summary>
    public class GitLabMergeRequest
    {
        [JsonPropertyName("iid")]
        public int Iid { get; set; }

        [JsonPropertyName("title")]
        public string Title { get; set; }

        [JsonPropertyName("source_branch")]
        public string SourceBranch { get; set; }

        [JsonPropertyName("target_branch")]
        public string TargetBranch { get; set; }
    }
}
