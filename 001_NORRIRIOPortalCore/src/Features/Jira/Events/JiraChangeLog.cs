/*
 * Holds a Jira event's changelog: field changes with name, type and before and after text, mapped
 * from the JSON names fieldtype, fromString and toString.
 */
namespace NORRIRIO.Portal.Core.Features.Jira.Events;

public class JiraChangeLog
{
    public List<JiraChangeLogItem> Items { get; set; }
}

public class JiraChangeLogItem
{
    public string Field { get; set; }
    [System.Text.Json.Serialization.JsonPropertyName("fieldtype")]
    public string FieldType { get; set; }
    [System.Text.Json.Serialization.JsonPropertyName("fromString")]
    public string From { get; set; }
    [System.Text.Json.Serialization.JsonPropertyName("toString")]
    public string To { get; set; }
}
