/*
 * Declares the Jira operations the portal depends on: reading users, issues, comments and
 * attachments, creating issues, changing labels, priority, description and company links, and
 * running workflow transitions. Issues are addressed by a string id, and comment lookups pair that
 * id with a comment id. BuildQueryAsync returns a query string, and GetIssuesFromJqlAsync takes a
 * query string together with paging values.
 */
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.Core.Features.Jira;
using NORRIRIO.Portal.Core.Features.Jira.Events;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface IJiraService
{
    Task<JiraUser> GetJiraUserAsync(string name);
    Task<JiraIssue> GetIssueAsync(string issueId);
    Task<List<ApplicationCompany>> GetLinkedCompanies(JiraIssue issue);
    Task<JiraIssue> CreateIssue(CreateJiraIssue issue);
    Task UpdateIssueLinkAsync(string issueId);
    Task UpdateIssuePriorityAsync(string issueId, string priority);
    /// <summary>
    /// maxIssues and startAt select a window of matches, and the company and invalidateCache flag
    /// are passed alongside the query text.
    /// </summary>
    Task<IJiraQueryResults<JiraIssue>> GetIssuesFromJqlAsync(string query,int maxIssues, int startAt, string company, bool invalidateCache);
    Task<string> BuildQueryAsync(string company, string search, string sort, string sortBy, string filter);
    Task<JiraIssue> GetSandboxTicketAsync(string email, string givenName, string familyName);
    Task<List<JiraIssueComment>> GetCommentsAsync(string issueId);
    Task<JiraIssueComment> FindCommentByCommentIdAsync(string issueId, string commentId);
    Task<List<JiraAttachment>> GetAttachmentsAsync(string issueId);
    /// <summary>
    /// Returns the attachment content as a byte array, so the whole file is held in memory at once.
    /// </summary>
    Task<byte[]> DownloadAttachment(JiraAttachment attachment);
    Task WorkflowTransitionAsync(string issueId, string actionNameOrId);
    Task UploadAttachments(string issueId, List<JiraAttachment> attachments);
    Task<JiraIssueComment> AddIssueComment(string issueId, string comment, string userId);
    /// <summary>
    /// Unlike AddIssueComment this takes no user id, and isPublic is true when the caller omits it.
    /// </summary>
    Task<JiraIssueComment> AdminAddIssueComment(string issueId, string comment, bool isPublic = true);
    Task<JiraIssueComment> UpdateIssueComment(string issueId, string commentId, string comment, string userId);
    Task LinkCompanyAsync(string issueId, string companyId);
    Task RemoveLabelAsync(string issueId, string label);
    Task UpdateIssueDescriptionAsync(string issueId, string description);
}
