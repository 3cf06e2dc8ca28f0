/*
 * reCAPTCHA settings: the verify and script URLs, the site key and the site secret.
 */
namespace NORRIRIO.Portal.Core.Options
{
    public class GoogleRecaptchaOptions
    {
        public string Url { get; set; }
        public string ScriptUrl { get; set; }
        public string SiteKey { get; set; }
        public string SiteSecret { get; set; }
    }
}
