/*
 * Join entity that links an app to one of its webhooks.
 */
using NORRIRIO.Portal.Core.Entities.WebHooks;

namespace NORRIRIO.Portal.Core.Entities.Marketplace;

public class AppWebHook
{
    public int AppWebHookId { get; set; }
    public int AppId { get; set; }
    public virtual App App { get; set; }
    public int WebHookId { get; set; }
    public WebHook WebHook { get; set; }
}
