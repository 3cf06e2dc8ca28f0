namespace NORRIRIO.Portal.Core.Features.Notifications;

/// <summary>
/// This notification is used for when an issue on jira has been updated. Updated in this case include comments & 
/// issue status. 
/// </summary>
public class JiraUpdated : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/JiraUpdated.cshtml";

    /// <summary>
    /// Shares its Type with JiraComment.
    /// </summary>
    public JiraUpdated() : base(TEMPLATE_DIR)
    {
        Type = NotificationType.JiraUpdate;
        Subscribable = true;
    }

    public string? From { get; set; }
    public string? Date { get; set; }
    public string? Status { get; set; }
    public string? Url { get; set; }
    public string? IssueId { get; set; }
    public string? Summary { get; set; }
    /// <summary>
    /// Starts empty, not null.
    /// </summary>
    public List<JiraUpdate> Updates { get; set; } = new List<JiraUpdate>();
}
