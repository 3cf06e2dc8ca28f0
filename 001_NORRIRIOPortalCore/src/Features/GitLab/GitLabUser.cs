namespace NORRIRIO.Portal.Core.Features.GitLab
{
    /// <summary>
    /// User as returned by the service.
    /// </summary>
    public class GitLabUser
    {
    }
}
