namespace NORRIRIO.Portal.Core.Features.Notifications;

/// <summary>
/// This notification is used whenever a new priority jira issue is created and to send email to the staff with
/// the information about the issue.
/// </summary>
public class PriorityIssue : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/PriorityIssue.cshtml";

    /// <summary>
    /// Not subscribable, so staff cannot opt out of priority-issue mail.
    /// </summary>
    public PriorityIssue() : base(TEMPLATE_DIR)
    {
        Type = NotificationType.PriorityIssue;
        Subscribable = false;
    }

    /// <summary>
    /// Contact email for the issue
    /// </summary>
    public string? ContactEmail { get; set; }

    /// <summary>
    /// Contact name for the issue
    /// </summary>
    public string? ContactName { get; set; }

    /// <summary>
    /// Description for the issue
    /// </summary>
    public string? Description { get; set; }

    /// <summary>
    /// URL pointing to the issue
    /// </summary>
    public string? Url { get; set; }
}
