/*
 * Execute yields AppNotificationRule items as an async stream, which callers consume with await
 * foreach.
 */
using NORRIRIO.Portal.Core.Features.Notifications;
using System.Collections.Generic;

namespace NORRIRIO.Portal.Core.Interfaces
{
    public interface IAppNotificationService
    {
        IAsyncEnumerable<AppNotificationRule> Execute();
    }
}
