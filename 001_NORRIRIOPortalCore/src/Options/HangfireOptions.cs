/*
 * Whether Hangfire should start, and which queues it should use.
 */
namespace NORRIRIO.Portal.Core.Options
{
    public class HangfireOptions
    {
        public bool Start { get; set; }
        public string[] Queues { get; set; }
    }
}
