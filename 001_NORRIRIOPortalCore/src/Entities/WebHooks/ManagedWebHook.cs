/*
 * Join record that pairs one WebHook with one PlatformService by their keys, with navigation
 * properties to both.
 */
using NORRIRIO.Portal.Core.Entities.Datacenter;

namespace NORRIRIO.Portal.Core.Entities.WebHooks;

/// <summary>
/// Stores WebHooks for a PlatformService
/// </summary>
public class ManagedWebHook
{
    public int WebHookId { get; set; }
    public virtual WebHook WebHook { get; set; }
    public string PlatformServiceId { get; set; }
    public virtual PlatformService PlatformService { get; set; }
}
