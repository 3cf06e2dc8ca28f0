/*
 * Training message email carrying the message, its class and a training URL; it sets Type to
 * TrainingMessageNotification and marks itself not subscribable.
 */
using NORRIRIO.Portal.Core.Entities.Training;

namespace NORRIRIO.Portal.Core.Features.Notifications;

public class TrainingMessageNotification: BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/TrainingMessageNotification.cshtml";

    public TrainingMessageNotification() : base(TEMPLATE_DIR)
    {
        Type = NotificationType.TrainingMessageNotification;
        Subscribable = false;
    }

    public TrainingMessage? Message { get; set; }
    public TrainingClass? Class { get; set; }
    public string? TrainingUrl { get; set; }
}
