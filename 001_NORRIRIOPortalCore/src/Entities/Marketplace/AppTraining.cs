/*
 * Training material for an app: a description, links, an optional video with its poster image,
 * contact details and attached documents.
 */
using System.ComponentModel.DataAnnotations.Schema;
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Marketplace;

[Table("AppTrainings")]
public class AppTraining : BaseEntity
{
    public int AppTrainingId { get; set; }
    public string Description { get; set; }
    public string TrainingUrl { get; set; }
    public string VideoUrl { get; set; }
    public string VideoPosterUrl { get; set; }
    public string Phone { get; set; }
    public string Email { get; set; }
    public List<AppDocument> Documents { get; set; }
}
