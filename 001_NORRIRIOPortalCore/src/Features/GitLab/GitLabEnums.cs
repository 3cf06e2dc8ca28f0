/*
 * GitLab enumerations: role access levels, project visibility, merge request states, and project
 * type.
 */
namespace NORRIRIO.Portal.Core.Features.GitLab
{
    /// <summary>
    /// The numbers match GitLab's role access levels and rise in steps of 10, so a larger value
    /// grants more access.
    /// </summary>
    public enum GitLabAccessLevel
    {
        NoAccess = 0,
        Guest = 10,
        Reporter = 20,
        Developer = 30,
        Maintainer = 40,
        Owner = 50
    }

    public enum Visibility
    {
        Private,
        Internal,
        Public
    }

    public enum GitLabMergeRequestState
    {
        Opened = 0,
        Closed = 10,
        Locked = 20,
        Merged = 30,
        All = 40
    }

    public enum GitLabProjectType
    {
        Web,
        iOS
    }
}
