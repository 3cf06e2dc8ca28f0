/*
 * Domain event wrapping a stored JiraEvent, plus a related JiraIssueEvent exposed read-only.
 */
using NORRIRIO.Portal.Core.Features.Jira.Events;
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Jira.Events;

public class CreatedJiraIssueEvent(JiraEvent jiraEvent, JiraIssueEvent jiraIssueEvent) : DomainEvent<JiraEvent>(jiraEvent)
{
    public JiraIssueEvent JiraIssueEvent { get; } = jiraIssueEvent;
}
