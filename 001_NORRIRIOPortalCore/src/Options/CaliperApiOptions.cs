/*
 * Caliper connection settings: URLs for three environments, two client id and secret pairs, the
 * token URL, and a webhook shared secret.
 */
namespace NORRIRIO.Portal.Core.Options
{
    public class CaliperApiOptions
    {
        public string ProductionUrl { get; set; }
        public string StagingUrl { get; set; }
        public string TestUrl { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string EnvironmentClientId { get; set; }
        public string EnvironmentClientSecret { get; set; }
        public string TokenUrl { get; set; }

        public string WebHookSharedSecret { get; set; }
    }
}
