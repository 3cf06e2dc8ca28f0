/*
 * How a training attendee takes part: in a classroom or remotely, with labels naming the place and
 * the meeting service.
 */
using System.ComponentModel.DataAnnotations;

namespace NORRIRIO.Portal.Core.Features.Training
{
    public enum AttendanceType
    {
        [Display(Name = "Austin Office (HQ)")]
        Classroom,

        [Display(Name = "Zoom")]
        Remote
    }
}
