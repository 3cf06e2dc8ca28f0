/*
 * Checks the paging arithmetic of PaginatedList and the string, enum, stream and CSV extension
 * helpers.
 */
using System.ComponentModel.DataAnnotations;
using NORRIRIO.Portal.Core.Utils;

namespace NORRIRIO.Portal.Tests.Core;

public class UtilsTests
{
    [Fact]
    public void A_page_holds_its_records_with_page_count_and_neighbours()
    {
        // With 25 items, page 2 and page size 10, the page holds items 11 to 20 and there are 3
        // pages, since 25/10 rounds up.
        var page = PaginatedList<int>.Create(Enumerable.Range(1, 25).ToList(), 2, 10);

        Assert.Equal(Enumerable.Range(11, 10), page);
        Assert.Equal((3, 25, true, true), (page.TotalPages, page.RecordCount, page.HasPreviousPage, page.HasNextPage));
        // The number window is cut to 1..3 because only three pages exist.
        Assert.Equal((1, 3), (page.StartPageNumber, page.EndPageNumber));
    }

    /// <summary>
    /// With 200 records at 10 per page there are 20 pages. Page 8 gives 3..12, five pages before
    /// and four after. Page 1 stretches to 1..10. Page 20 stops at 15..20.
    /// </summary>
    [Theory]
    [InlineData(1, 1, 10)]
    [InlineData(8, 3, 12)]
    [InlineData(20, 15, 20)]
    public void The_page_number_window_shows_ten_pages_and_stops_at_both_ends(int pageIndex, int start, int end)
    {
        // This overload takes the total record count separately, so an empty list can stand for a
        // 200-record result.
        var page = PaginatedList<int>.Create(new List<int>(), 200, pageIndex, 10);

        Assert.Equal((start, end), (page.StartPageNumber, page.EndPageNumber));
        Assert.Equal(pageIndex > 1, page.HasPreviousPage);
        Assert.Equal(pageIndex < 20, page.HasNextPage);
    }

    [Fact]
    public void A_single_page_has_no_neighbours()
    {
        var page = PaginatedList<string>.Create(["a", "b"], 1, 10);

        Assert.Equal((1, 1, 1, false, false), (page.TotalPages, page.StartPageNumber, page.EndPageNumber, page.HasPreviousPage, page.HasNextPage));
    }

    /// <summary>
    /// One member has a Display name and one does not, so the test covers both the attribute and
    /// the fallback to the member name.
    /// </summary>
    private enum Colour
    {
        [Display(Name = "Sky Blue")] Blue,
        Red
    }

    [Fact]
    public void Text_helpers_fold_letters_match_case_insensitively_and_round_trip_lists()
    {
        Assert.Equal("Creme brulee", "Crème brûlée".ReplaceDiacritics());
        // The dotted capital İ folds to I, and ö, ü and ş fold to o, u and s.
        Assert.Equal("Istanbul gorusme", "İstanbul görüşme".ReplaceTurkishChars());
        var pattern = "a1.".BuildStringMatch();
        // Each letter becomes a class holding both cases, a digit gets a class of its own, and
        // punctuation is escaped, so "." matches only a literal dot.
        Assert.Equal(@"[aA][1][\.]", pattern);
        Assert.Matches(pattern, "A1.");
        Assert.DoesNotMatch(pattern, "A1x");
        Assert.Equal(["x", "y"], "x|y".FromDelimited("|"));
        // A null string gives an empty list, not null, and a null list joins to "". The default
        // delimiter is a comma.
        Assert.Empty(((string)null).FromDelimited());
        Assert.Equal("x,y", new List<string> { "x", "y" }.ToDelimited());
        Assert.Equal("", ((List<string>)null).ToDelimited());
        Assert.Equal(("Sky Blue", "Red"), (Colour.Blue.GetDisplayName(), Colour.Red.GetDisplayName()));
    }

    [Fact]
    public async Task Streams_read_to_bytes_and_csv_lines_are_quoted()
    {
        var bytes = new byte[] { 1, 2, 3 };
        // Wrapping the bytes in a BufferedStream checks the helper reads a general stream, not
        // only a MemoryStream. A null stream yields null.
        Assert.Equal(bytes, await new BufferedStream(new MemoryStream(bytes)).ReadBytesAsync());
        Assert.Null(await ((Stream)null).ReadBytesAsync());

        var output = new MemoryStream();
        // Disposing the writer flushes it before the bytes are read. ToArray still works after the
        // MemoryStream is closed by that disposal.
        await using (var writer = new StreamWriter(output))
        {
            // Every field is quoted, inner quotes are doubled, and null becomes an empty quoted
            // field.
            await writer.WriteCsvLineAsync(["plain", "say \"hi\"", null]);
            // An empty field list writes nothing, not even a line break, which is why the expected
            // text ends in a single newline.
            await writer.WriteCsvLineAsync([]);
        }

        Assert.Equal("\"plain\",\"say \"\"hi\"\"\",\"\"" + Environment.NewLine, System.Text.Encoding.UTF8.GetString(output.ToArray()));
    }
}
