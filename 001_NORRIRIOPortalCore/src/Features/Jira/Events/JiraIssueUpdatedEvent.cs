/*
 * Issue update payload: the acting user, the issue, and its changelog read from the JSON changelog
 * property. The assigned, commented and generic events extend it.
 */
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.Jira.Events;

public class JiraIssueUpdatedEvent : JiraIssueEvent
{
    public JiraUser User { get; set; }
    public JiraEventIssue Issue { get; set; }
    [JsonPropertyName("changelog")]
    public JiraChangeLog ChangeLog { get; set; }
}
