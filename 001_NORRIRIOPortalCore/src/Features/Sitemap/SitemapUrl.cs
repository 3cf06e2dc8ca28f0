/*
 * Holds one sitemap entry: its address, last change time, change frequency and priority, all
 * nullable.
 */
namespace NORRIRIO.Portal.Core.Features.Sitemap;

public class SitemapUrl
{
    public string? Url { get; set; }

    public DateTime? Modified { get; set; }

    public ChangeFrequency? ChangeFrequency { get; set; }

    public double? Priority { get; set; }
}
