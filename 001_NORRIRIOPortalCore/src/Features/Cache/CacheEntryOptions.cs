/*
 * Nullable cache expiration settings: a fixed instant, an offset from now, or a sliding window.
 */
namespace NORRIRIO.Portal.Core.Features.Cache;

public class CacheEntryOptions
{
    public DateTimeOffset? AbsoluteExpiration { get; set; }
    public TimeSpan? AbsoluteExpirationRelativeToNow { get; set; }
    public TimeSpan? SlidingExpiration { get; set; }
}
