/*
 * Declares the deployment handling of app versions and installations: listing and counting per
 * app, version create, update and delete, installing a version into a platform environment,
 * exporting and importing versions with their installations, and building a version from a GitLab
 * merge request.
 */
using NORRIRIO.Portal.Core.Entities.Datacenter;
using NORRIRIO.Portal.Core.Entities.Marketplace;
using NORRIRIO.Portal.Core.Features.GitLab;
using NORRIRIO.Portal.Core.Features.Jira;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface IDeploymentHubService
{
    Task<List<AppVersion>> GetVersionsForApp(App app);
    Task<int> GetProductionDeploymentsForAppCount(App app);
    Task<AppVersion> FindAppVersion(int id);
    Task<AppVersion> UpdateVersion(AppVersion version);
    Task<AppVersion> CreateVersion(AppVersion version);
    Task DeleteVersion(AppVersion version);
    Task<AppInstallation> CreateInstallationForVersion(PlatformEnvironment environment, AppVersion version);
    Task DeleteInstallation(AppVersion version, int id);
    Task<List<AppVersion>> ExportAppVersionsWithInstallationsAsync();
    Task CreateAppInstallationsFromImportAsync(List<AppVersion> importedVersions);
    /// <summary>
    /// jiraTicket may be null, and so may the created version.
    /// </summary>
    Task<AppVersion?> CreateAppVersion(GitLabMergeRequest mergeRequest, App app, string version, string changelog, string userId, string additionalInfo, JiraIssue? jiraTicket);
    /// <summary>
    /// Synchronous call that classifies a version into an AppVersionStepType.
    /// </summary>
    AppVersionStepType GetCurrentVersionType(AppVersion update);
}
