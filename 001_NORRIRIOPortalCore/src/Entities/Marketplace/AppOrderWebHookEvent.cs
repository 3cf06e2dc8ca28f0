/*
 * Join entity that links an app order to one webhook event, with both foreign keys and
 * navigations.
 */
using NORRIRIO.Portal.Core.Entities.WebHooks;

namespace NORRIRIO.Portal.Core.Entities.Marketplace;

public class AppOrderWebHookEvent
{
    public int AppOrderWebHookEventId { get; set; }
    public int AppOrderId { get; set; }
    public AppOrder AppOrder { get; set; }
    public int WebHookEventId { get; set; }
    public virtual WebHookEvent Event { get; set; }
}
