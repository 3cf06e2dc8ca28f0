/*
 * Enumerations for SDK log records: the environment that produced a log, its severity with
 * readable labels, and the processing state of the record.
 */
using System.ComponentModel.DataAnnotations;

namespace NORRIRIO.Portal.Core.Entities.SdkLog
{
    public enum LogEnvironment
    {
        Production,
        Staging
    }

    public enum LogLevel
    {
        [Display(Name = "Information")]
        INFO,

        [Display(Name = "Debug")]
        DEBUG,

        [Display(Name = "Warning")]
        WARNING,

        [Display(Name = "Error")]
        ERROR,

        [Display(Name = "Summary")]
        SUMMARY,

        [Display(Name = "Critical")]
        CRITICAL,

        [Display(Name = "Replay")]
        REPLAY
    }

    /// <summary>
    /// Explicit values 0 to 3 fix the numbers regardless of member order.
    /// </summary>
    public enum LogState
    {
        Created = 0,
        Pending = 1,
        Completed = 2,
        Error = 3
    }
}
