/*
 * Wraps one page of Jira query results together with its start offset, page size and total count
 * across all pages. Values are stored as given, without checks.
 */
using System.Collections;

namespace NORRIRIO.Portal.Core.Features.Jira;

public class JiraQueryResults<T> : IJiraQueryResults<T> {
    private readonly IEnumerable<T> _enumerable;
    private readonly int _totalItems;
    private readonly int _itemsPerPage;
    private readonly int _startAt;
    
    public JiraQueryResults(IEnumerable<T> enumerable, int startAt, int itemsPerPage, int totalItems) {
        _enumerable = enumerable;
        _totalItems = totalItems;
        _itemsPerPage = itemsPerPage;
        _startAt = startAt;
    }

    public int ItemsPerPage => _itemsPerPage;
    public int StartAt => _startAt;
    public int TotalItems => _totalItems;

    /// <summary>
    /// Both enumerators hand back the wrapped sequence's own enumerator, so a lazy sequence is
    /// evaluated again on every pass.
    /// </summary>
    public IEnumerator<T> GetEnumerator() {
        return _enumerable.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator() {
        return _enumerable.GetEnumerator();
    }
}
