/*
 * Contact form notification with a title, message, sender name and email; it sets Type to
 * ContactUs and marks itself not subscribable.
 */
namespace NORRIRIO.Portal.Core.Features.Notifications;

public class ContactUs : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/ContactUs.cshtml";

    public ContactUs() : base(TEMPLATE_DIR)
    {
        Type = NotificationType.ContactUs;
        Subscribable = false;
    }

    public string? Title { get; set; }
    public string? Message { get; set; }
    public string? Name { get; set; }
    public string? Email { get; set; }
}
