/*
 * Holds a project's container expiration policy as read from JSON; the nullable and string fields
 * stay null when the field is absent.
 */
using System;
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.GitLab
{
    public class GitLabContainerExpirationPolicy
    {
        [JsonPropertyName("cadence")]
        public string Cadence { get; set; }

        [JsonPropertyName("enabled")]
        public bool? Enabled { get; set; }

        [JsonPropertyName("keep_n")]
        public int? KeepN { get; set; }

        [JsonPropertyName("older_than")]
        public string OlderThan { get; set; }

        [JsonPropertyName("name_regex")]
        public string NameRegex{ get; set; }

        /// <summary>
        /// Typed as object, so any JSON value is accepted; System.Text.Json stores a non-null value
        /// here as a JsonElement.
        /// </summary>
        [JsonPropertyName("name_regex_keep")]
        public object NameRegexKeep { get; set; }

        /// <summary>
        /// Non-nullable DateTime: a JSON null here makes deserialization throw, and a missing field
        /// leaves DateTime.MinValue.
        /// </summary>
        [JsonPropertyName("next_run_at")]
        public DateTime NextRunAt { get; set; }
    }
}
