/*
 * Fixed numeric event IDs for log entries: mail events are in the 1000 range and post failures in
 * the 3000 range.
 */
namespace NORRIRIO.Portal.Core.Constants
{
    public class LoggingEvents
    {
        public const int SMTP_SEND = 1000;

        public const int SMTP_FAILURE = 1001;

        public const int SCOOLD_POSTS_FAILURE = 3001;
    }
}
