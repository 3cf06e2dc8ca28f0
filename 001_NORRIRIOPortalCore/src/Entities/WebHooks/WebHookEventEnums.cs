/*
 * Webhook event kinds, with hyphenated names in Display attributes, and an event's delivery state:
 * created, sending, completed or error.
 */
using System.ComponentModel.DataAnnotations;

namespace NORRIRIO.Portal.Core.Entities.WebHooks
{
    public enum EventType
    {
        [Display(Name = "ping")]
        Ping,
        [Display(Name = "app-order-created")]
        AppOrderCreated,
        [Display(Name = "app-order-updated")]
        AppOrderUpdated
    }

    public enum WebHookEventState
    {
        Created = 0,
        Sending = 1,
        Completed = 2,
        Error = 3
    }
}
