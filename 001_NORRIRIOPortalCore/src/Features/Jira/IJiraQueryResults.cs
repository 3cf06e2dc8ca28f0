/*
 * A page of results that can be enumerated, with the page size, the starting offset and the total
 * count, so callers can page through results.
 */
using System.Collections.Generic;

namespace NORRIRIO.Portal.Core.Features.Jira
{
    public interface IJiraQueryResults<T> : IEnumerable<T>
    {
        int ItemsPerPage { get; }
        int StartAt { get; }
        int TotalItems { get; }
    }
}
