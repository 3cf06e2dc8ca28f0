/*
 * Kinds of notification. Members are numbered implicitly from 0 in declared order, so adding one
 * anywhere but the end shifts the values of those after it.
 */
namespace NORRIRIO.Portal.Core.Features.Notifications
{
    public enum NotificationType
    {
        ContactUs,
        HangfireFailure,
        JiraUpdate,
        OnboardUser,
        PriorityIssue,
        TrainingMessageNotification,
        AppReviewUpdate,
        Newsletter,
        SandboxUsers,
        CaliperApiNews,
        CaliperApiReleases,
        AppNotificationRule,
        AppReviewStatusUpdate,
        AppPublished,
        AppComingSoon,
        TrainingRegistrationNotification,
        CompleteRegistrationNotification
    }
}
