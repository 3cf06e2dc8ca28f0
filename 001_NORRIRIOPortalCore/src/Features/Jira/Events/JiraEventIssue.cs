/*
 * Issue in a Jira event: its key, with the fields kept as raw JSON to be read when needed.
 */
using System.Text.Json;
using NORRIRIO.Portal.Core.Features.Jira.Events;

namespace NORRIRIO.Portal.Core.Features.Jira.Events;

public class JiraEventIssue
{
    public string Key { get; set; }
    public JsonElement Fields { get; set; }
}
