/*
 * Jira comment visibility restriction, held as a type and value pair.
 */
namespace NORRIRIO.Portal.Core.Features.Jira.Events;

public class JiraCommentVisibility
{
    public string Type { get; set; }
    public string Value { get; set; }
}
