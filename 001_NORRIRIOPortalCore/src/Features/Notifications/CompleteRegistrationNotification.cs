namespace NORRIRIO.Portal.Core.Features.Notifications;

public class CompleteRegistrationNotification : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/CompleteRegistrationNotification.cshtml";

    /// <summary>
    /// Not subscribable, so users cannot opt out of this registration e-mail.
    /// </summary>
    public CompleteRegistrationNotification() : base(TEMPLATE_DIR)
    {
        Type = NotificationType.CompleteRegistrationNotification;
        Subscribable = false;
    }

    /// <summary>
    /// The email address of the user.
    /// </summary>
    public string? UserEmail { get; set; }

    /// <summary>
    /// The URL to complete the password reset process.
    /// </summary>
    public string? PasswordResetUrl { get; set; }
}
