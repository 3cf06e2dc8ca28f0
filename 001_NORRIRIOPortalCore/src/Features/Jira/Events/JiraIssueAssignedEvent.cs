/*
 * Assignment event; it adds nothing to the updated-event shape it inherits.
 */
namespace NORRIRIO.Portal.Core.Features.Jira.Events;

public class JiraIssueAssignedEvent : JiraIssueUpdatedEvent
{
}
