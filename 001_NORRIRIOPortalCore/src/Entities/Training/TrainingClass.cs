/*
 * Scheduled training class with start and end dates, a label, and meeting links for the session
 * and for office hours. Office hours are a start time plus a length. Recordings, messages and
 * trainees hang off it, and recordings and messages point back through TrainingID.
 */
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Training;

public class TrainingClass : BaseEntity
{
    public int TrainingID { get; set; }
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
    public string Label { get; set; }
    public string ZoomLinkForTraining { get; set; }
    public DateTime OfficeHoursTime { get; set; }
    public TimeSpan OfficeHoursLength { get; set; }
    public string ZoomLinkForOfficeHours { get; set; }
    public virtual List<TrainingRecording> Recordings { get; set; }
    public virtual List<TrainingMessage> Messages { get; set; }
    public virtual List<Trainee> Trainees { get; set; }
}
