/*
 * Sitemap change frequencies, matching the changefreq values of the sitemap protocol from always
 * to never.
 */
namespace NORRIRIO.Portal.Core.Features.Sitemap
{
    public enum ChangeFrequency { Always, Hourly, Daily, Weekly, Monthly, Yearly, Never }
}
