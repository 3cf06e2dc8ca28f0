// Stand-in for the portal web server's data: the in-memory store the stand-in loads from its JSON
// data file and answers the widgets' routes from.
using System.Text.Json.Serialization;
using NORRIRIO.Portal.Core.Entities.Community;
using NORRIRIO.Portal.Core.Entities.Datacenter;
using NORRIRIO.Portal.Core.Features.AWS.ApiGateway;
using NORRIRIO.Portal.Core.Features.Datacenter;
using NORRIRIO.Portal.Core.Features.Deployment;
using NORRIRIO.Portal.Core.Features.GitLab;
using NORRIRIO.Portal.Core.Features.Health;
using NORRIRIO.Portal.Core.Features.Jira;
using NORRIRIO.Portal.Core.Features.Marketplace.EndUser.WASM;
using NORRIRIO.Portal.Web.Shared.Models;

namespace PortalServer;

public class PortalData
{
    public PageData Page { get; set; } = new();
    public List<ServiceStatus> Services { get; set; } = new();
    public List<CaliperApiUsage> Usage { get; set; } = new();
    public List<PlatformService> PlatformServices { get; set; } = new();
    public Dictionary<string, List<string>> ServiceExtensions { get; set; } = new();
    public List<AwsSandboxEnvironment> SandboxEnvironments { get; set; } = new();
    public List<PlatformEnvironment> PlatformEnvironments { get; set; } = new();
    public Dictionary<string, EnvironmentCredentials> Credentials { get; set; } = new();
    public Dictionary<string, EnvironmentExtensions> EnvironmentExtensions { get; set; } = new();
    public List<InstallRequest> InstallRequests { get; set; } = new();
    public List<GitLabProject> GitLabProjects { get; set; } = new();
    public List<MergeRequest> MergeRequests { get; set; } = new();
    public List<CommunityApp> CommunityApps { get; set; } = new();
    public List<JiraIssueComment> TicketComments { get; set; } = new();
    public Listing Listing { get; set; } = new();

    /// <summary>
    /// Uploaded files by "id/name", served back at /files/id/name.
    /// </summary>
    [JsonIgnore]
    public Dictionary<string, byte[]> Files { get; } = new();
}

/// <summary>
/// The parts of an app's marketplace listing the portal's listing form posts.
/// </summary>
public class Listing
{
    public string Description { get; set; }
    public List<AppWASMFeature> Features { get; set; } = new();
    public List<AppWASMScreenshot> Screenshots { get; set; } = new();
    public List<InputAppItemModel> Items { get; set; } = new();
    public List<InputAppEditionModel> Editions { get; set; } = new();
}

/// <summary>
/// What the portal's pages know of the signed-in user and pass to the widgets they place.
/// </summary>
public class PageData
{
    public string CompanyId { get; set; }
    public string CompanyName { get; set; }
    public string GitlabGroup { get; set; }
    public string SandboxLoginName { get; set; }
    public List<string> SharedDevServerUrls { get; set; } = new();
    public string EnvironmentId { get; set; }
    public string ServiceId { get; set; }
    public Dictionary<string, List<string>> ExtensionAssociations { get; set; } = new();
    public int InstallRequestId { get; set; }
    public int AppOrderId { get; set; }
    public int DefaultProjectId { get; set; }
    public int MergeRequestProjectId { get; set; }
    public DeploymentEnvironmentType DeploymentEnvironment { get; set; }
    public string CopyText { get; set; }
    public string UserId { get; set; }
    public string UserEmail { get; set; }
    public int CommunityAppId { get; set; }
    public string AppSlug { get; set; }
    public string TicketCommentId { get; set; }
}

/// <summary>
/// An install request as the stand-in keeps it: it moves on as time passes since CreatedOn, and
/// one marked Fails ends Failed with its Exception.
/// </summary>
public class InstallRequest : ExtensionInstallRequest
{
    public string PlatformServiceId { get; set; }
    public string PlatformEnvironmentId { get; set; }
    public bool Fails { get; set; }
}

public class MergeRequest : GitLabMergeRequest
{
    [JsonPropertyName("project_id")]
    public int ProjectId { get; set; }

    [JsonPropertyName("state")]
    public string State { get; set; }
}
