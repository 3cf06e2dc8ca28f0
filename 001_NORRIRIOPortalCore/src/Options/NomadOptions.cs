/*
 * Holds the base API URL for Nomad.
 */
namespace NORRIRIO.Portal.Core.Options
{
    public class NomadOptions
    {
        public string BaseApiUrl { get; set; }
    }
}
