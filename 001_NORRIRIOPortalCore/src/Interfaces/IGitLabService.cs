/*
 * Declares the GitLab operations the portal uses: users, groups and membership, projects,
 * invitations, file reads, project variables and merge requests. Most calls return nullable
 * results. GetGroup and the project-list reads take a refreshCache flag that defaults to false.
 */
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.Core.Features.GitLab;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface IGitLabService
{
    Task<GitLabUser?> CreateUser(ApplicationUser user);

    Task<Features.Health.GitLabHealth?> GetGitLabStatus();

    /// <summary>
    /// parentGroup defaults to a fixed group name, so callers pass it only to look under a
    /// different parent.
    /// </summary>
    Task<GitLabGroup?> GetGroup(string group, bool refreshCache = false, string parentGroup = "Q2Antilles");

    Task<GitLabUser?> FindUserByExternalId(string externalId);
    /// <summary>
    /// username is nullable here, unlike the external id in the lookup above.
    /// </summary>
    Task<GitLabUser?> FindUserByUsername(string? username);

    Task<GitLabUser?> GetGroupMember(int groupId, int userId);
    Task<GitLabUser?> AddGroupMember(int groupId, int userId, GitLabAccessLevel accessLevel);

    Task<GitLabGroup?> CreateGroup(string name, string description);

    Task<GitLabProject?> GetProject(int id);

    Task<GitLabProject?> GetProject(string name, GitLabGroup gitLabGroup);

    Task<List<GitLabProject>?> GetProjects(string gitLabGroupName, bool refreshCache = false, bool simple = true);

    Task<List<GitLabProject>?> GetProjects(GitLabGroup gitLabGroup, bool refreshCache = false, bool simple = true);

    Task<List<GitLabProject>?> AdminGetProjects(bool refreshCache = false, bool simple = true);

    Task<GitLabProject?> CreateStarterProject(string name, string description, GitLabGroup gitLabGroup, GitLabProjectType gitLabProjectType);

    Task<GitLabInvite?> InviteToGitLab(GitLabGroup gitLabgroup, string email);

    /// <summary>
    /// reference defaults to master, so the file is read from that ref unless another one is given.
    /// </summary>
    Task<string?> GetFile(int projectId, string filePath, string reference = "master");

    Task<List<GitLabVariable>?> GetVariablesForProject(GitLabProject gitLabProject);
    Task<GitLabVariable?> GetVariableForProject(GitLabProject gitLabProject, string key);
    Task<GitLabVariable?> UpdateVariableInProject(GitLabProject gitLabProject, GitLabVariable gitlabVariable);
    /// <summary>
    /// protect defaults to false, so a new variable is unprotected unless the caller asks
    /// otherwise.
    /// </summary>
    Task<GitLabVariable?> CreateVariableForProject(GitLabProject gitLabProject, string key, string value, bool protect = false);

    /// <summary>
    /// Without a state argument, only open merge requests are requested.
    /// </summary>
    Task<List<GitLabMergeRequest>> GetMergeRequestsForProject(GitLabProject gitLabProject, GitLabMergeRequestState state = GitLabMergeRequestState.Opened);

    Task<GitLabMergeRequest?> GetMergeRequest(GitLabProject gitLabProject, int mergeRequestIid);
}
