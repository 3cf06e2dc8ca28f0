/*
 * Message posted to one training class, holding the author's name, email and post date; TrainingID
 * and Training link it back.
 */
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Training;

public class TrainingMessage : BaseEntity
{
    public int TrainingMessageID { get; set; }
    public string Author { get; set; }
    public string AuthorEmail { get; set; }
    public DateTime PostDate { get; set; }
    public string Message { get; set; }
    public int TrainingID { get; set; }
    public TrainingClass Training { get; set; }
}
