/*
 * Client-side GitLab service that reads merge requests and projects from the server's
 * api/v1/gitlab routes through the injected HttpClient. Both reading methods follow one pattern.
 * They deserialize a JSON list and replace it with an empty list when the request or the parsing
 * throws, and again when the body is JSON null. Callers therefore always receive a non-null list,
 * but they cannot tell an empty result from a failed call.
 */
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.Core.Features.GitLab;
using NORRIRIO.Portal.Core.Features.Health;
using NORRIRIO.Portal.Core.Interfaces;
using System.Net.Http;
using System.Net.Http.Json;
namespace NORRIRIO.Portal.Web.Wasm.Services;

public class GitLabService : IGitLabService
{
    private readonly HttpClient _httpClient;

    public GitLabService(HttpClient httpClient)
    {
        _httpClient = httpClient;
    }

    /// <summary>
    /// Builds the URL from the project's Id alone, so no other fields of the project object are
    /// used. The state enum's name is lowercased using the current culture's rules.
    /// </summary>
    public async Task<List<GitLabMergeRequest>> GetMergeRequestsForProject(GitLabProject gitLabProject, GitLabMergeRequestState state)
    {
        List<GitLabMergeRequest>? gitLabMergeRequests;
        try
        {
            // The project id goes into the route and the requested state, such as "opened", into the query.
            gitLabMergeRequests = await _httpClient.GetFromJsonAsync<List<GitLabMergeRequest>>($"api/v1/gitlab/merge-requests/{gitLabProject.Id}?state={state.ToString().ToLower()}");
        }
        catch (Exception)
        {
            // A network error, a non-success status, or a body that cannot be read as a list all
            // end here and give an empty list instead of an exception.
            gitLabMergeRequests = new List<GitLabMergeRequest>();
        }
        // GetFromJsonAsync yields null when the body is the JSON literal null, and this line turns
        // that case into an empty list as well.
        gitLabMergeRequests ??= new List<GitLabMergeRequest>();
        return gitLabMergeRequests;
    }

    /// <summary>
    /// Fetches the project list from one fixed route. Failures and a JSON null body fall back to an
    /// empty list, as in GetMergeRequestsForProject.
    /// </summary>
    public async Task<List<GitLabProject>> GetProjects(string gitLabGroupName, bool refreshCache, bool simple)
    {
        List<GitLabProject>? gitLabProjects;
        try
        {
            gitLabProjects = await _httpClient.GetFromJsonAsync<List<GitLabProject>>("api/v1/gitlab/projects");
        }
        catch (Exception)
        {
            gitLabProjects = new List<GitLabProject>();
        }
        gitLabProjects ??= new List<GitLabProject>();
        return gitLabProjects;
    }

    /// <summary>
    /// From here on, each member is an explicit interface implementation, so it can be reached only
    /// through an IGitLabService reference and not through a GitLabService variable.
    /// </summary>
    Task<GitLabUser> IGitLabService.AddGroupMember(int groupId, int userId, GitLabAccessLevel accessLevel)
    {
        throw new NotImplementedException();
    }

    Task<List<GitLabProject>> IGitLabService.AdminGetProjects(bool refreshCache, bool simple)
    {
        throw new NotImplementedException();
    }

    Task<GitLabGroup> IGitLabService.CreateGroup(string name, string description)
    {
        throw new NotImplementedException();
    }

    Task<GitLabProject> IGitLabService.CreateStarterProject(string name, string description, GitLabGroup gitLabGroup, GitLabProjectType gitLabProjectType)
    {
        throw new NotImplementedException();
    }

    Task<GitLabUser?> IGitLabService.CreateUser(ApplicationUser user)
    {
        throw new NotImplementedException();
    }

    Task<GitLabVariable> IGitLabService.CreateVariableForProject(GitLabProject gitLabProject, string key, string value, bool protect)
    {
        throw new NotImplementedException();
    }

    Task<GitLabUser?> IGitLabService.FindUserByExternalId(string externalId)
    {
        throw new NotImplementedException();
    }

    Task<GitLabUser?> IGitLabService.FindUserByUsername(string username)
    {
        throw new NotImplementedException();
    }

    Task<string?> IGitLabService.GetFile(int projectId, string filePath, string reference)
    {
        throw new NotImplementedException();
    }

    Task<GitLabHealth> IGitLabService.GetGitLabStatus()
    {
        throw new NotImplementedException();
    }

    Task<GitLabGroup?> IGitLabService.GetGroup(string group, bool refreshCache, string parentGroup)
    {
        throw new NotImplementedException();
    }

    Task<GitLabUser?> IGitLabService.GetGroupMember(int groupId, int userId)
    {
        throw new NotImplementedException();
    }

    Task<GitLabMergeRequest> IGitLabService.GetMergeRequest(GitLabProject gitLabProject, int mergeRequestIid)
    {
        throw new NotImplementedException();
    }

    Task<GitLabProject?> IGitLabService.GetProject(int id)
    {
        throw new NotImplementedException();
    }

    Task<GitLabProject?> IGitLabService.GetProject(string name, GitLabGroup gitLabGroup)
    {
        throw new NotImplementedException();
    }

    Task<List<GitLabProject>> IGitLabService.GetProjects(GitLabGroup gitLabGroup, bool refreshCache, bool simple)
    {
        throw new NotImplementedException();
    }

    Task<GitLabVariable?> IGitLabService.GetVariableForProject(GitLabProject gitLabProject, string key)
    {
        throw new NotImplementedException();
    }

    Task<List<GitLabVariable>> IGitLabService.GetVariablesForProject(GitLabProject gitLabProject)
    {
        throw new NotImplementedException();
    }

    Task<GitLabInvite> IGitLabService.InviteToGitLab(GitLabGroup gitLabgroup, string email)
    {
        throw new NotImplementedException();
    }

    Task<GitLabVariable?> IGitLabService.UpdateVariableInProject(GitLabProject gitLabProject, GitLabVariable gitlabVariable)
    {
        throw new NotImplementedException();
    }
}
