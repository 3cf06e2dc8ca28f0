using System;
using System.Collections.Generic;
using System.Linq;

namespace NORRIRIO.Portal.Core.Utils;

/// <summary>
/// <see href="https://docs.microsoft.com/en-us/aspnet/core/data/ef-rp/sort-filter-page?view=aspnetcore-5.0#add-paging">See Microsoft's example.</see> 
/// </summary>

public class PaginatedList<T> : List<T>
{
    /// <summary>
    /// PageIndex is 1-based: page 1 skips nothing, and HasPreviousPage is true only from page 2 on.
    /// </summary>
    public int PageIndex { get; private set; }
    public int TotalPages { get; private set; }
    public int StartPageNumber { get; private set; }
    public int EndPageNumber { get; set; }
    public bool HasPreviousPage => PageIndex > 1;
    /// <summary>
    /// Zero records give TotalPages 0, so page 1 then reports no next page.
    /// </summary>
    public bool HasNextPage => TotalPages != 1 && PageIndex < TotalPages;
    public int RecordCount { get; set; }

    /// <summary>
    /// Pages an in-memory list. For example, page 3 of size 10 skips 20 items and takes up to 10,
    /// and RecordCount is the full source count.
    /// </summary>
    public static PaginatedList<T> Create(IList<T> source, int pageIndex, int pageSize)
    {
        return new PaginatedList<T>(source.Skip((pageIndex - 1) * pageSize).Take(pageSize).ToList(), source.Count, pageIndex, pageSize);
    }

    /// <summary>
    /// Use this overload when items are already one page and the total count comes from somewhere
    /// else, such as a separate count query.
    /// </summary>
    public static PaginatedList<T> Create(IList<T> items, int recordCount, int pageIndex, int pageSize)
    {
        return new PaginatedList<T>(items, recordCount, pageIndex, pageSize);
    }

    public PaginatedList(IList<T> items, int recordCount, int pageIndex, int pageSize)
    {
        ArgumentNullException.ThrowIfNull(items, nameof(items));

        PageIndex = pageIndex;
        RecordCount = recordCount;
        // Rounds up, so 21 records at 10 per page give 3 pages. A pageSize of 0 makes the division
        // infinite and the cast gives an undefined page count.
        TotalPages = (int)Math.Ceiling(recordCount / (double)pageSize);
        StartPageNumber = CalculateStartPageNumber(PageIndex, TotalPages);
        EndPageNumber = CalculateEndPageNumber(StartPageNumber, TotalPages);

        AddRange(items); 
    }

    /// <summary>
    /// Used to generate a less convoluted pagination on the front end.
    /// i.e. showing pages 2 4 [6] 8 10 - if 10 is the last page - instead of 2 3 4 5 6 7 8 9 10
    /// <see href="https://stackoverflow.com/questions/344012/need-help-with-complex-financial-pagination-page-algorithm">See this thread.</see> 
    /// </summary>
    private static int CalculateStartPageNumber(int pageIndex, int totalPages)
    {
        // Pages 1 to 6 of a large set, and a pageIndex beyond a small set, both keep the window
        // starting at page 1.
        var startPageNumber = 1;

        // There's only 1 page - don't adjust anything.
        if (totalPages == 1)
        {
            return totalPages;
        }

        // Total pages are less than 10 and requested page is less or equal than total pages. Spit out the first page (save [5] 6 7 8 9 10 11 12 13 14).
        if (pageIndex <= totalPages && totalPages < 10)
        {
            startPageNumber = 1;
        }
        // Requested page is 7 or greater. Spit out 5 pages before requested page minus 1 (save [2] 3 4 5 [6] 7 8 9 10). Minus 1 to account for arrays starting at 0.
        else if (pageIndex >= 7)
        {
            // For example, pageIndex 8 starts the window at page 3.
            startPageNumber = pageIndex - 5;
        }

        return startPageNumber;
    }

    /// <summary>
    /// Complements <see cref="CalculateStartPageNumber"/>.
    /// </summary>
    private static int CalculateEndPageNumber(int startPageNumber, int totalPages)
    {
        // Tried to account for 8, 9
        if (totalPages < 9)
        {
            return totalPages;
        }
        // For example, start 3 with 20 total pages ends the window at 12, which is 10 numbers. The
        // result is capped at TotalPages.
        var endPageNumber = startPageNumber +
                            9; // plus 9 instead of 10 to account for total entities requested being 10 (example: 2, 3, 4, 5 [6], 7, 8, 9, 10, and 11). Will be pageIndex with 5 numbers before and 4 after.   
        if (endPageNumber > totalPages)
        {
            return totalPages;
        }

        return endPageNumber;
    }
}
