/*
 * Binds the JSON result of a record creation: the new record's id, a success flag and any error
 * strings.
 */
namespace NORRIRIO.Portal.Core.Features.Salesforce;

using System.Text.Json.Serialization;

public class SalesforceRecordCreatedResponse
{
    [JsonPropertyName("id")]
    public string Id { get; set; }
    [JsonPropertyName("success")]
    public bool Success { get; set; }
    [JsonPropertyName("errors")]
    public List<string> Errors { get; set; }
}
