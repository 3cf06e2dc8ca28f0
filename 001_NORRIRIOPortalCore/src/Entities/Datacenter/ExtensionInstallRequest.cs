using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Datacenter;

/// <summary>
/// A request to install an extension of a platform service into a platform environment.
/// </summary>
public class ExtensionInstallRequest : BaseEntity
{
    public int ExtensionInstallRequestId { get; set; }
    public ExtensionInstallState State { get; set; }
    public DateTime CreatedOn { get; set; }
    public DateTime? CompletedOn { get; set; }
    public string Exception { get; set; }
    public string Message { get; set; }
    public string Extension { get; set; }
    public PlatformService PlatformService { get; set; }
    public PlatformEnvironment PlatformEnvironment { get; set; }
}

/// <summary>
/// A request is Pending until the environment takes it, then Installing until it ends. The
/// Request* names are the same states as the requester sees them.
/// </summary>
public enum ExtensionInstallState
{
    Pending,
    Installing,
    Succeeded,
    Failed,
    RequestStarted = Pending,
    RequestSucceeded = Succeeded,
    RequestFailed = Failed
}
