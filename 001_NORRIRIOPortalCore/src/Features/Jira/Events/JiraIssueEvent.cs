/*
 * Base of the Jira event payloads; its timestamp is converted from a Unix epoch value.
 */
using System.Text.Json.Serialization;
using NORRIRIO.Portal.Core.Json;

namespace NORRIRIO.Portal.Core.Features.Jira.Events;

public class JiraIssueEvent
{
    [JsonConverter(typeof(UnixEpochDateTimeConverter))]
    public DateTime Timestamp { get; set; }
}
