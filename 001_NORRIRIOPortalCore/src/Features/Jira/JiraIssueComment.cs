/*
 * Flat comment record: ticket and comment ids, author details, body, optional created and updated
 * times, visibility as one string, and a flag saying whether the comment may be edited.
 */
namespace NORRIRIO.Portal.Core.Features.Jira;

public class JiraIssueComment {
    public string TicketId { get; set; }
    public string Id { get; set; }
    public string Author { get; set; }
    public string Email { get; set; }
    public string Name { get; set; }
    public string Body { get; set; }
    public System.DateTime? CreatedDate { get; set; }
    public System.DateTime? UpdatedDate { get; set; }
    public string Visibility { get; set; }
    public bool AllowUpdate { get; set; }
}
