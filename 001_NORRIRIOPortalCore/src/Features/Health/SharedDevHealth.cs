/*
 * Host metrics read from JSON as raw strings, so values such as the load average or disk use stay
 * unparsed text.
 */
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.Health
{
    public class SharedDevHealth
    {
        [JsonPropertyName("uptime")]
        public string Uptime { get; set; }

        [JsonPropertyName("active_users")]
        public string ActiveUsers { get; set; }

        [JsonPropertyName("load_avg")]
        public string LoadAvg { get; set; }

        [JsonPropertyName("memory")]
        public string Memory { get; set; }

        [JsonPropertyName("disk")]
        public string Disk { get; set; }

        [JsonPropertyName("inodes")]
        public string Inodes { get; set; }

        [JsonPropertyName("cpu")]
        public string CPU { get; set; }

        /// <summary>
        /// Has no JSON name and is not one of the metric fields, so it binds by its own name or is
        /// set after deserialization.
        /// </summary>
        public bool Healthy { get; set; }
    }
}
