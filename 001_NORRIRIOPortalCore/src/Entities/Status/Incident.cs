/*
 * Records a service incident with its health, messages, and start and optional end times. An
 * extension method renders the incident's length as readable text.
 */
using NORRIRIO.Portal.SharedKernel;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace NORRIRIO.Portal.Core.Entities.Status
{
    public class Incident : BaseEntity
    {

        [Key]
        public int IncidentId { get; set; }
        public Service Service { get; set; }
        public bool Resolved { get; set; }
        public string Health { get; set; }
        public string ShortMessage { get; set; }
        public string Message { get; set; }
        public string DeveloperNotes { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool IsHangfire { get; set; }
    }

    public static class IncidentExtensions
    {
        public static string TimeDifferenceFormatted(this Incident incident)
        {
            // Reads EndDate.Value, so the incident must have an end time; on an open incident this
            // throws InvalidOperationException.
            var ts = incident.EndDate.Value.Subtract(incident.StartDate);
            // Builds "N day(s), N hour(s), N minute(s), " and keeps only the parts above zero;
            // seconds are dropped. Example: 1 day, 3 hours and 0 minutes gives "1 day, 3 hours, ".
            var timeDifferenceString = $"{(ts.Duration().Days > 0 ? $"{ts.Days:0} day{(ts.Days == 1 ? String.Empty : "s")}, " : string.Empty)}" +
                 $"{(ts.Duration().Hours > 0 ? $"{ts.Hours:0} hour{(ts.Hours == 1 ? String.Empty : "s")}, " : string.Empty)}" +
                 $"{(ts.Duration().Minutes > 0 ? $"{ts.Minutes:0} minute{(ts.Minutes == 1 ? String.Empty : "s")}, " : string.Empty)}";

            // Strips the trailing separator, turning "1 day, 3 hours, " into "1 day, 3 hours".
            if (timeDifferenceString.EndsWith(", "))
            {
                timeDifferenceString = timeDifferenceString[..^2];
            }

            // A span under one minute leaves an empty string, which is reported as "0 seconds".
            if (string.IsNullOrEmpty(timeDifferenceString))
            {
                timeDifferenceString = "0 seconds";
            }

            return timeDifferenceString;
        }
    }
}
