namespace NORRIRIO.Portal.Web.Shared.Models;

/// <summary>
/// Form input of the GitLab project selector.
/// </summary>
public class GitLabProjectSelectorModel
{
    public int? GitLabProjectId { get; set; }
}

/// <summary>
/// Form input of the GitLab merge request selector.
/// </summary>
public class GitLabMergeRequestSelectorModel
{
}
