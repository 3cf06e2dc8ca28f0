/*
 * Training participant tied to an identity user through UserId, with accommodations and
 * attendance-type text and the classes it belongs to.
 */
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Training;

public class Trainee : BaseEntity
{
    public string UserId { get; set; }
    public string Accommodations { get; set; }
    public string AttendanceType { get; set; }
    public List<TrainingClass> Trainings { get; set; }
    public virtual ApplicationUser User { get; set; }
}
