/*
 * Jira user as it appears in event payloads. IsProduction is true only when Self contains the
 * production Jira host, and false when Self is null.
 */
namespace NORRIRIO.Portal.Core.Features.Jira.Events;

public class JiraUser
{
    public string Name { get; set; }
    public string Key { get; set; }
    public string EmailAddress { get; set; }
    public string DisplayName { get; set; }
    public bool Active { get; set; }
    public string TimeZone { get; set; }
    public string Self {get; set;}

    public bool IsProduction => Self?.Contains("https://jira.corp.example") ?? false;
}
