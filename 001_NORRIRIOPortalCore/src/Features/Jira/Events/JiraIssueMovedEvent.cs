/*
 * Moved-issue payload with the same user, issue and changelog members as the updated event. It
 * derives from the base event directly, so it is not a JiraIssueUpdatedEvent.
 */
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.Jira.Events;

public class JiraIssueMovedEvent : JiraIssueEvent
{
    public JiraUser User { get; set; }
    public JiraEventIssue Issue { get; set; }
    [JsonPropertyName("changelog")]
    public JiraChangeLog ChangeLog { get; set; }
}
