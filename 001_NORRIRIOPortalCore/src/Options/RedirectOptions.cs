/*
 * Holds one regex pattern together with the route it maps to.
 */
namespace NORRIRIO.Portal.Core.Options
{
    public class RedirectOptions
    {
        public string Regex { get; set; }
        public string Route { get; set; }
    }
}
