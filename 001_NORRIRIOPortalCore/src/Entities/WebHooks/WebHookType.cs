/*
 * Separates externally hosted webhooks from managed ones. External is the default 0.
 */
namespace NORRIRIO.Portal.Core.Entities.WebHooks
{
    public enum WebHookType
    {
        External, Managed
    }
}
