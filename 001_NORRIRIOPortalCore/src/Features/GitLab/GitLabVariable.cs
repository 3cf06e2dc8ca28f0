namespace NORRIRIO.Portal.Core.Features.GitLab
{
    /// <summary>
    /// CI/CD variable of a project, as returned by the service.
    /// </summary>
    public class GitLabVariable
    {
    }
}
