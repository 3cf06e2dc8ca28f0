namespace NORRIRIO.Portal.Core.Features.Notifications;

/// <summary>
/// This notification is used for when an issue on jira has been updated. Updated in this case include comments & 
/// issue status. 
/// </summary>
public class JiraComment : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/JiraComment.cshtml";

    /// <summary>
    /// Shares the JiraUpdate type with JiraUpdated, so both follow the same preference.
    /// </summary>
    public JiraComment() : base(TEMPLATE_DIR)
    {
        Type = NotificationType.JiraUpdate;
        Subscribable = true;
    }
    
    public string? From { get; set; }
    public string? Comment { get; set; }
    /// <summary>
    /// Date is passed through as text and is not parsed.
    /// </summary>
    public string? Date { get; set; }
    public string? Status { get; set; }
    public string? Url { get; set; }
    public string? IssueId { get; set; }
    public string? Summary { get; set; }
}
