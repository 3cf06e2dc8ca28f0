/*
 * Subscription endpoint holding the target Url, the signing secret, the EventType values it
 * listens for and an active flag. It also keeps timestamps, a redelivery limit, a type and custom
 * headers.
 */
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.WebHooks;

public class WebHook : BaseEntity
{
    public int WebHookId { get; set; }
    public List<EventType> SubscribedEvents { get; set; }
    public string Url { get; set; }
    public string Secret { get; set; } // This is used when sending the message signature
    public bool IsActive { get; set; }
    public DateTime LastTriggeredOn { get; set; }
    public DateTime CreatedOn { get; set; }
    public DateTime ModifiedOn { get; set; }
    public string ContentType { get; set; } // For future implementation
    public bool SslVerification { get; set; } // For future implementation
    public int MaxRedeliveries { get; set; }
    public int Timeout { get; set; } // For future implementation
    public WebHookType Type { get; set; }
    public virtual ICollection<WebHookHeader> Headers { get; set; }
    /// <summary>
    /// Every delivery attempt is stored as a WebHookEvent row that links back through
    /// WebHookEvent.WebHookId.
    /// </summary>
    public virtual ICollection<WebHookEvent> WebHookEvents { get; set; }
}
