/*
 * Stored Jira event holding a key, raw payload, creation time, processed flag and processing time.
 */
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Jira;

public class JiraEvent : BaseEntity
{
    public int JiraEventId { get; set; }
    public DateTime Created { get; set; }
    public bool Processed { get; set; }
    public DateTime ProcessedAt { get; set; }

    public string Key { get; set; }
    public string Payload { get; set; }
}
