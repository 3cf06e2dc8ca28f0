/*
 * Plain pair of flags with no JSON mapping, filled in by the caller.
 */
namespace NORRIRIO.Portal.Core.Features.Health
{
    public class GitLabHealth
    {
        public bool InstanceHealthy { get; set; }

        public bool RunnersOnline { get; set; }
    }
}
