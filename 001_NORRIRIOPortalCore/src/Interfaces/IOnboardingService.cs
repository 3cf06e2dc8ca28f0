/*
 * Declares onboarding a user, granting shared development access by role, and adding a GitLab
 * project for a company, with the project type defaulting to Web.
 */
using System.Threading.Tasks;
using NORRIRIO.Portal.Core.Features.GitLab;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface IOnboardingService
{
    Task OnboardUser(string userId, string sharedDevRole = null);
    Task AddSharedDevAccess(string userId, string sharedDevRole);
    Task AddGitProject(string companyId, string gitlabProjectName, bool isPmktRepo, int fiNumber, GitLabProjectType gitLabProjectType = GitLabProjectType.Web);
}
