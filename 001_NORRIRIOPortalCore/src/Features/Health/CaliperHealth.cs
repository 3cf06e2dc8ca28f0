/*
 * Health report read from JSON with capitalized snake_case keys; Healthy has no attribute, so it
 * binds by its own name or is set by the caller.
 */
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.Health
{
    public class CaliperHealth
    {
        public bool Healthy { get; set; }

        [JsonPropertyName("Hq_healthy")] public string HqHealthy { get; set; }

        [JsonPropertyName("Hq_failure_reason")]
        public string HqFailureReason { get; set; }


        [JsonPropertyName("Vault_healthy")] public string VaultHealthy { get; set; }

        [JsonPropertyName("Vault_failure_reason")]
        public string VaultFailureReason { get; set; }

        /// <summary>
        /// Unlike the Hq, Vault and custom-check flags, which are strings, this flag is a bool, so
        /// a JSON string value here makes deserialization fail.
        /// </summary>
        [JsonPropertyName("Memcached_healthy")]
        public bool MemcacheHealthy { get; set; }

        [JsonPropertyName("Memcached_failure_reason")]
        public string MemcacheFilureReason { get; set; }

        [JsonPropertyName("Custom_checks_healthy")]
        public string CustomChecksHealthy { get; set; }
    }
}
