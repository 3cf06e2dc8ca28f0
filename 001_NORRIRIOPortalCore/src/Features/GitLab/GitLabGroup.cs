/*
 * Deserialization target for a group returned by GitLab. Fields bind by their snake_case names,
 * except those marked JsonIgnore, which System.Text.Json skips when reading and writing, so they
 * keep their C# defaults.
 */
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.GitLab
{
    public class GitLabGroup
    {
        [JsonPropertyName("id")]
        public int Id { get; set; }

        [JsonPropertyName("web_url")]
        public string WebUrl { get; set; }

        [JsonPropertyName("name")]
        public string Name { get; set; }

        [JsonPropertyName("path")]
        public string Path { get; set; }

        [JsonPropertyName("description")]
        public string Description { get; set; }

        /// <summary>
        /// Kept as a raw string, unlike the enum in CreateGitLabGroup, so any visibility value the
        /// server returns is accepted without conversion.
        /// </summary>
        [JsonPropertyName("visibility")]
        public string Visibility { get; set; }

        [JsonPropertyName("share_with_group_lock")]
        public bool ShareWithGroupLock { get; set; }

        [JsonPropertyName("require_two_factor_authentication")]
        public bool RequireTwoFactorAuthentication { get; set; }

        [JsonPropertyName("two_factor_grace_period")]
        public int TwoFactorGracePeriod { get; set; }

        [JsonPropertyName("project_creation_level")]
        public string ProjectCreationLevel { get; set; }

        /// <summary>
        /// JsonIgnore takes precedence over JsonPropertyName, so this flag and the other ignored
        /// flags stay false after deserialization, whatever the response holds, and are never
        /// written out.
        /// </summary>
        [JsonPropertyName("auto_devops_enabled")]
        [JsonIgnore]
        public bool AutoDevOpsEnabled { get; set; }

        [JsonPropertyName("subgroup_creation_level")]
        public string SubGroupCreationLevel { get; set; }

        [JsonPropertyName("emails_disabled")]
        [JsonIgnore]
        public bool EmailsDisabled { get; set; }

        [JsonPropertyName("mentions_disabled")]
        [JsonIgnore]
        public bool MentionsDisabled { get; set; }

        [JsonPropertyName("lfs_enabled")]
        [JsonIgnore]
        public bool LfsEnabled { get; set; }

        /// <summary>
        /// The numeric level is passed through as-is; a JSON null here would make deserialization
        /// throw, because the property is a non-nullable int.
        /// </summary>
        [JsonPropertyName("default_branch_protection")]
        public int DefaultBranchProtection { get; set; }

        [JsonPropertyName("avatar_url")]
        public string AvatarUrl { get; set; }

        [JsonPropertyName("request_access_enabled")]
        [JsonIgnore]
        public bool RequestAccessEnabled { get; set; }

        [JsonPropertyName("full_name")]
        public string FullName { get; set; }

        [JsonPropertyName("full_path")]
        public string FullPath { get; set; }

        /// <summary>
        /// Left as a string, so no date parsing or time-zone conversion happens here.
        /// </summary>
        [JsonPropertyName("created_at")]
        public string CreatedAt { get; set; }

        /// <summary>
        /// Null for a top-level group.
        /// </summary>
        [JsonPropertyName("parent_id")]
        public int? ParentId { get; set; }

        /// <summary>
        /// Also ignored, so its bool type is never checked against what the response contains.
        /// </summary>
        [JsonPropertyName("ldap_cn")]
        [JsonIgnore]
        public bool LdapCn { get; set; }

        [JsonPropertyName("ldap_access")]
        [JsonIgnore]
        public bool LdapAccess { get; set; }
    }
}
