/*
 * Sends Jira comment edits to the server's api/v1/jira routes through the injected HttpClient. It
 * builds the comment object on the client and reads back the server's version of it. A failure
 * never surfaces as an exception or as null. Any error, or a JSON null body, yields a new empty
 * JiraIssueComment, so callers must inspect its fields to detect a failed update.
 */
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.Core.Features.Jira;
using NORRIRIO.Portal.Core.Features.Jira.Events;
using NORRIRIO.Portal.Core.Interfaces;
using System.Net.Http;
using System.Net.Http.Json;
namespace NORRIRIO.Portal.Web.Wasm.Services;

public class JiraService : IJiraService
{
    private readonly HttpClient _httpClient;

    public JiraService(HttpClient httpClient)
    {
        _httpClient = httpClient;
    }

    /// <summary>
    /// The issue and comment ids go into the route and are repeated in the body as TicketId and Id,
    /// and the new text travels as Body.
    /// </summary>
    public async Task<JiraIssueComment?> UpdateIssueComment(string issueId, string commentId, string comment, string? userId)
    {
        try
        {
            var commentObj = new JiraIssueComment { Id = commentId, TicketId = issueId, Body = comment };
            // The edit is sent as a POST to the comment's own route, not as a PUT.
            var response = await _httpClient.PostAsJsonAsync($"api/v1/jira/ticket/{issueId}/comment/{commentId}", commentObj);
            response.EnsureSuccessStatusCode();
            // A JSON null body is replaced by an empty comment, the same value the catch returns,
            // so this method never actually returns null despite its nullable return type.
            return await response.Content.ReadFromJsonAsync<JiraIssueComment?>() ?? new JiraIssueComment();
        }
        catch (Exception)
        {
            // This catch handles network errors, non-success statuses raised by
            // EnsureSuccessStatusCode, and bodies that fail to deserialize.
            return new JiraIssueComment();
        }
    }

    public Task<JiraIssueComment?> AddIssueComment(string issueId, string comment, string? userId)
    {
        throw new NotImplementedException();
    }

    public Task<JiraIssueComment?> AdminAddIssueComment(string issueId, string comment, bool isPublic = true)
    {
        throw new NotImplementedException();
    }

    public Task<string?> BuildQueryAsync(string? company, string search, string sort, string sortBy, string filter)
    {
        throw new NotImplementedException();
    }

    public Task<JiraIssue?> CreateIssue(CreateJiraIssue issue)
    {
        throw new NotImplementedException();
    }

    public Task<byte[]?> DownloadAttachment(JiraAttachment attachment)
    {
        throw new NotImplementedException();
    }

    public Task<List<JiraAttachment>?> GetAttachmentsAsync(string issueId)
    {
        throw new NotImplementedException();
    }

    public Task<List<JiraIssueComment>?> GetCommentsAsync(string issueId)
    {
        throw new NotImplementedException();
    }

    public Task<JiraIssue?> GetIssueAsync(string issueId)
    {
        throw new NotImplementedException();
    }

    public Task<IJiraQueryResults<JiraIssue>?> GetIssuesFromJqlAsync(string query, int maxIssues, int startAt, string? company, bool invalidateCache)
    {
        throw new NotImplementedException();
    }

    public Task<JiraUser?> GetJiraUserAsync(string? name)
    {
        throw new NotImplementedException();
    }

    public Task<List<ApplicationCompany>?> GetLinkedCompanies(JiraIssue issue)
    {
        throw new NotImplementedException();
    }

    public Task<JiraIssue?> GetSandboxTicketAsync(string? email, string? givenName, string? familyName)
    {
        throw new NotImplementedException();
    }

    public Task LinkCompanyAsync(string issueId, string companyId)
    {
        throw new NotImplementedException();
    }

    public Task RemoveLabelAsync(string issueId, string label)
    {
        throw new NotImplementedException();
    }

    public Task UpdateIssueLinkAsync(string issueId)
    {
        throw new NotImplementedException();
    }

    public Task UploadAttachments(string issueId, List<JiraAttachment>? attachments)
    {
        throw new NotImplementedException();
    }

    public Task WorkflowTransitionAsync(string issueId, string actionNameOrId)
    {
        throw new NotImplementedException();
    }

    public Task<JiraIssueComment?> FindCommentByCommentIdAsync(string issueId, string commentId)
    {
        throw new NotImplementedException();
    }

    public Task UpdateIssueDescriptionAsync(string issueId, string description)
    {
        throw new NotImplementedException();
    }

    public Task UpdateIssuePriorityAsync(string issueId, string priority)
    {
        throw new NotImplementedException();
    }
}
