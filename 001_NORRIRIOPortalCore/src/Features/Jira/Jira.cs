/*
 * Plain data carriers for issue-tracker work, with no logic of their own. CreateJiraIssue gathers
 * the fields of a request to open an issue, including deployment dates, an optional link to
 * another issue and epic data, and it carries files as JiraAttachment objects. JiraIssue holds the
 * fields that describe an existing issue. Dates are strings on the request side but nullable
 * DateTime values on JiraIssue, so code that moves data between the two must convert them.
 */
using System;
using System.Collections.Generic;

namespace NORRIRIO.Portal.Core.Features.Jira;

public class CreateJiraIssue
{
    public string Type { get; set; }
    public string Summary { get; set; }
    public string Assignee { get; set; }
    public string DevelopmentBucket { get; set; }
    public string TeamID { get; set; }
    public string ProductBucket { get; set; }
    public string ContactEmail { get; set; }
    public string ContactName { get; set; }
    public string ExternalIssue { get; set; }
    public string ExternalIssueId { get; set; }
    public string Description { get; set; }
    public string Priority { get; set; }
    /// <summary>
    /// The request calls its label list TicketLabels, while JiraIssue calls the same kind of data
    /// Labels.
    /// </summary>
    public List<string> TicketLabels { get; set; }
    public string Company { get; set; }
    public List<string> OtherCompaniesWithAccess { get; set; }
    public List<JiraAttachment> Attachments { get; set; }
    public string Project { get; set; }

    // Deployment related fields
    public DeploymentType DeploymentType { get; set; }
    public List<string> Components { get; set; }
    public string TargetDeploymentDate { get; set; }
    public string TargetGoLiveDate { get; set; }
    /// <summary>
    /// This is kept as a string, not a bool, so whatever text the caller sets is passed along
    /// unchecked.
    /// </summary>
    public string DeployOnTargetDate { get; set; }

    // Issue Linking
    public string LinkIssue { get; set; }
    /// <summary>
    /// Defaults to RelatesTo ("Relates"), so a link request with LinkIssue set but no LinkName uses that type.
    /// </summary>
    public JiraLinkName LinkName { get; set; } = JiraLinkName.RelatesTo;

    // Epic
    public string EpicName { get; set; }
    public string EpicLink { get; set; }
}

public class JiraAttachment
{
    /// <summary>
    /// The parameterless constructor leaves every property null, so serializers and object
    /// initializers can build an instance.
    /// </summary>
    public JiraAttachment()
    {
        
    }

    /// <summary>
    /// Only the name and bytes are set here; Id, size, MIME type, author and created date stay null
    /// until assigned.
    /// </summary>
    public JiraAttachment(string fileName, byte[] data)
    {
        FileName = fileName;
        Data = data;
    }
    public string Id { get; set; }
    public string FileName { get; set; }
    public long? FileSize { get; set; }
    public string MimeType { get; set; }
    public string Author { get; set; }
    public DateTime? CreatedDate { get; set; }
    public byte[] Data { get; set; }
}

public class JiraIssue
{
    public string Key { get; set; }
    public string Type { get; set; }
    public string Assignee { get; set; }
    public string Status { get; set; }
    public string Summary { get; set; }
    public string Description { get; set; }

    public string DeploymentType { get; set; }
    public string TargetDeploymentDate { get; set; }
    public string DeployOnTargetDate { get; set; }
    public string TargetGoLiveDate { get; set; }
    public string PreferredDeploymentSchedule { get; set; }
    public string ContactName { get; set; }
    public string Resolution { get; set; }
    public string Project { get; set; }
    public string Priority { get; set; }
    public DateTime? Created { get; set; }
    public DateTime? Updated { get; set; }
    public DateTime? ResolutionDate { get; set; }
    public string Url { get; set; }
    public string ExternalIssueId { get; set; }
    public List<string> Labels { get; set; }
}
