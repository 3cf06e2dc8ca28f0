/*
 * Tagged recording URL attached to one training class through TrainingID and the Training
 * navigation property.
 */
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Training;

public class TrainingRecording : BaseEntity
{
    public int TrainingRecordingID { get; set; }
    public string Tag { get; set; }
    public string Url { get; set; }
    public int TrainingID { get; set; }
    public TrainingClass Training { get; set; }
}
