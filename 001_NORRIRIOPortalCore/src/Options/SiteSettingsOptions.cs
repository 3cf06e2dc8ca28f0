/*
 * Holds the site's host and URL scheme.
 */
namespace NORRIRIO.Portal.Core.Options
{
    public class SiteSettingsOptions
    {
        public string Host { get; set; }
        public string Scheme { get; set; }
    }
}
