/*
 * Declares turning a CalendarNotification into calendar content, returned as raw bytes.
 */
using NORRIRIO.Portal.Core.Features.Notifications;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface ICalendarService
{
    byte[] CreateCalendar(CalendarNotification calendar);
}
