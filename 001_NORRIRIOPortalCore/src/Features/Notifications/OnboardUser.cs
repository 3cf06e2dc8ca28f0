/*
 * Welcome email model rendered from Welcome.cshtml with a fixed subject, the OnboardUser type and
 * no subscription; callers fill in the email, name, stack, custom username and shared dev URL.
 */
namespace NORRIRIO.Portal.Core.Features.Notifications;

public class OnboardUser : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/Welcome.cshtml";

    public OnboardUser() : base(TEMPLATE_DIR)
    {
        Subject = "Welcome to the NORRIRIO Caliper SDK";
        Type = NotificationType.OnboardUser;
        Subscribable = false;
    }

    public string? Email { get; set; }
    public string? Name { get; set; }
    public string? Stack { get; set; }
    public string? CustomUsername { get; set; }
    public string? SharedDevUrl { get; set; }
}
