/*
 * Catch-all event type; it adds nothing to the inherited updated-event shape.
 */
namespace NORRIRIO.Portal.Core.Features.Jira.Events;

public class JiraIssueGenericEvent : JiraIssueUpdatedEvent
{
}
