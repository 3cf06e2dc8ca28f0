/*
 * Deserialization target for one runner entry, with fields matching the sample object below.
 */
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.Health
{
    /*
    {
    "active": true,
    "description": "5-blue.saas-linux-medium-amd64.runners-manager.gitlab.com/default",
    "id": 116134213,
    "ip_address": "203.0.113.10",
    "is_shared": true,
    "name": "shared-runners-manager-4.gitlab.com",
    "online": true,
    "status": "online"
  },
     */

    public class GitLabRunner
    {
        [JsonPropertyName("active")]
        public bool Active { get; set; }

        [JsonPropertyName("description")]
        public string Description { get; set; }

        /// <summary>
        /// An int; an id above int.MaxValue (2,147,483,647) would make deserialization throw
        /// instead of truncating.
        /// </summary>
        [JsonPropertyName("id")]
        public int Id { get; set; }

        [JsonPropertyName("ip_address")]
        public string IpAddress { get; set; }

        [JsonPropertyName("is_shared")]
        public bool IsShared { get; set; }

        [JsonPropertyName("name")]
        public string Name { get; set; }

        [JsonPropertyName("online")]
        public bool Online { get; set; }

        /// <summary>
        /// Raw text rather than an enum, so any status value still deserializes.
        /// </summary>
        [JsonPropertyName("status")]
        public string Status { get; set; }
    }
}
