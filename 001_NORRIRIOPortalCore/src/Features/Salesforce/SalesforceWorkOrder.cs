/*
 * Binds a work order's record type, account link, name and id to their Salesforce JSON field
 * names.
 */
namespace NORRIRIO.Portal.Core.Features.Salesforce;

using System.Text.Json.Serialization;

public class SalesforceWorkOrder
{
    [JsonPropertyName("RecordTypeId")]
    public string RecordTypeId { get; set; }

    [JsonPropertyName("Account__c")]
    public string Account { get; set; }

    [JsonPropertyName("Name")]
    public string Name { get; set; }

    [JsonPropertyName("Id")]
    public string Id { get; set; }
}
