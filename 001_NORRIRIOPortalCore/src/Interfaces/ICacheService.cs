/*
 * Declares an asynchronous key-value cache whose reads may return null and whose writes can take
 * per-entry CacheEntryOptions.
 */
using System.Threading;
using System.Threading.Tasks;
using NORRIRIO.Portal.Core.Features.Cache;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface ICacheService
{
    Task<TItem?> GetAsync<TItem>(string key, CancellationToken token = default);

    /// <summary>
    /// The factory is handed a CacheEntryOptions instance, so it can set that entry's options while
    /// it builds the value; it may return null.
    /// </summary>
    Task<TItem?> GetOrCreateAsync<TItem>(string key, Func<CacheEntryOptions, Task<TItem?>> factory,
                                            CancellationToken token = default);

    Task Remove(string key, CancellationToken token = default);

    /// <summary>
    /// The class constraint limits writes to reference types.
    /// </summary>
    Task SetAsync<TItem>(string key, TItem value) where TItem : class;

    Task SetAsync<TItem>(string key, TItem value, CacheEntryOptions options, CancellationToken token = default)
        where TItem : class;
}
