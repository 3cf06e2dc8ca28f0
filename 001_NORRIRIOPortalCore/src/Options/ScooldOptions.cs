/*
 * Scoold settings: base URL, bearer token, and a feature-live flag.
 */
namespace NORRIRIO.Portal.Core.Options
{
    public class ScooldOptions
    {
        public string BaseUrl { get; set; }
        public string BearerToken { get; set; }
        public bool FeatureLive { get; set; }
    }
}
