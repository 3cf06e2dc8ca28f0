/*
 * Calendar invitation data: name, attendees, event time spans, location, description and summary;
 * unlike the email notifications, it does not derive from BaseNotification.
 */
namespace NORRIRIO.Portal.Core.Features.Notifications;

public class CalendarNotification
{
    public CalendarNotification()
    {
    }

    public string? Name { get; set; }
    public IEnumerable<CalendarAttendee>? Attendees { get; set; }
    public IEnumerable<CalendarEvent>? Events { get; set; }
    public string? Location { get; set; }
    public string? Description { get; set; }
    public string? Summary { get; set; }
}
