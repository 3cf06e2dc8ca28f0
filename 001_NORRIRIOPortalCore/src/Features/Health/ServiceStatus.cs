/*
 * Display model for one service's health: a Healthy flag plus free-text strings, HealthLevel
 * included, none mapped to JSON names.
 */
namespace NORRIRIO.Portal.Core.Features.Health
{
    public class ServiceStatus
    {
        public string Name { get; set; }

        public bool Healthy { get; set; }

        public string Description { get; set; }

        public string Icon { get; set; }

        public string Message { get; set; }

        public string HealthLevel { get; set; }
    }
}
