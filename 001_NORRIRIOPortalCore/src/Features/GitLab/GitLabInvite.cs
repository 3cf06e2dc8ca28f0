/*
 * Invitation response: a status string plus a string-to-string Message map, which stays null when
 * the field is absent.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.GitLab
{
    public class GitLabInvite
    {
        [JsonPropertyName("status")]
        public string Status { get; set; }

        [JsonPropertyName("message")]
        public Dictionary<string, string> Message { get; set; }
    }
}
