/*
 * Paged Jira issue list: total count, page number and that page's tickets.
 */
namespace NORRIRIO.Portal.Core.Features.Jira;

public class JiraResponse
{
    public int TotalCount { get; set; }
    public int Page { get; set; }
    public List<JiraIssue> Tickets { get; set; }
}
