/*
 * Updated-event shape plus the comment that raised the event.
 */
namespace NORRIRIO.Portal.Core.Features.Jira.Events;

public class JiraIssueCommentedEvent : JiraIssueUpdatedEvent
{
    public JiraEventComment Comment { get; set; }
}
