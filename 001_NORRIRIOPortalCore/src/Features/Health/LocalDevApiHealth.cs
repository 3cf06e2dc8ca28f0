/*
 * Single health flag with no JSON mapping; it binds by the name Healthy.
 */
namespace NORRIRIO.Portal.Core.Features.Health
{
    public class LocalDevApiHealth
    {
        public bool Healthy { get; set; }
    }
}
