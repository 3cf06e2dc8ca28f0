/*
 * Name and email of one calendar attendee, both plain settable strings.
 */
namespace NORRIRIO.Portal.Core.Features.Notifications;

public class CalendarAttendee
{
    public string Name { get; set; }
    public string Email { get; set; }
}
