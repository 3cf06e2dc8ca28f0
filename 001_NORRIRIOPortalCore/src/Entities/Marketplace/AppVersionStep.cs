/*
 * One tracked step of an app version, with its type, an issue key and a completion flag.
 */
namespace NORRIRIO.Portal.Core.Entities.Marketplace;

public class AppVersionStep : SharedKernel.BaseEntity
{
    public int Id { get; set; }
    public bool Complete { get; set; }
    public int AppVersionId { get; set; }
    public virtual AppVersion AppVersion { get; set; }
    public string JiraKey { get; set; }
    public AppVersionStepType Type { get; set; }
}
