/*
 * One calendar time span with a start, an end and an all-day flag.
 */
namespace NORRIRIO.Portal.Core.Features.Notifications;

public class CalendarEvent
{
    public DateTime Start { get; set; }
    public DateTime End { get; set; }
    public bool IsAllDay { get; set; }
}
