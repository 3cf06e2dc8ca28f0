/*
 * Training registration email carrying the class, the trainee, a dashboard URL and a signup URL;
 * it sets Type to TrainingRegistrationNotification and is not subscribable.
 */
using NORRIRIO.Portal.Core.Entities.Training;

namespace NORRIRIO.Portal.Core.Features.Notifications;

public class TrainingRegistrationNotification: BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/TrainingRegistrationNotification.cshtml";

    public TrainingRegistrationNotification() : base(TEMPLATE_DIR)
    {
        Type = NotificationType.TrainingRegistrationNotification;
        Subscribable = false;
    }

    public TrainingClass? TrainingClass { get; set; }
    public Trainee? Trainee { get; set; }
    public string? DashboardUrl { get; set; }
    public string? SignupUrl { get; set; }
}
