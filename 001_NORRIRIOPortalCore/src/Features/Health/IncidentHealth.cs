/*
 * The short status text for an incident, and its severity: all users affected (Danger) or some
 * users affected (Warning).
 */
using System.ComponentModel.DataAnnotations;

namespace NORRIRIO.Portal.Core.Features.Health
{
    public static class IncidentDefaults
    {
        public const string ShortMessage = "Degraded";
    }

    public enum IncidentHealth
    {
        [Display(Name = "All Users will/are experience issues")]
        Danger,
        [Display(Name = "Some Users will/are experience issues")]
        Warning
    }
}
