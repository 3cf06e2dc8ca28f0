/*
 * Comment in a Jira event: author, last editor, body, created and updated times, and visibility.
 */
namespace NORRIRIO.Portal.Core.Features.Jira.Events;

public class JiraEventComment
{
    public JiraUser Author { get; set; }
    public string Body { get; set; }
    public JiraUser UpdateAuthor { get; set; }
    public DateTime Created { get; set; }
    public DateTime Updated { get; set; }
    public JiraCommentVisibility Visibility { get; set; }
}
