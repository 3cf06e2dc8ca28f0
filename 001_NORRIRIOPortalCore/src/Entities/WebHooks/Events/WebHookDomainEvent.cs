/*
 * Domain event whose payload is a WebHookEvent delivery record.
 */
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.WebHooks.Events;

public class WebHookDomainEvent(WebHookEvent webHookEvent) : DomainEvent<WebHookEvent>(webHookEvent)
{
}
