/*
 * Maps the nested work-order and account records that appear inside other records, as in
 * AcceleratorPartnerWoli. A work order carries its account twice: as the Account__c id and as the
 * expanded Account__r record.
 */
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.Salesforce;

public class SalesforceWorkOrderRecord
{
    [JsonPropertyName("attributes")]
    public Dictionary<string, string> Attributes { get; set; }

    [JsonPropertyName("Account__c")]
    public string AccountId { get; set; }

    [JsonPropertyName("Account__r")]
    public SalesforceAccount SalesforceAccount { get; set; }
}

/// <summary>
/// The same shape serves the work-order account and the customer account, so a field added here
/// appears in both.
/// </summary>
public class SalesforceAccount
{
    [JsonPropertyName("attributes")]
    public Dictionary<string, string> Attributes { get; set; }

    [JsonPropertyName("RecordTypeId")]
    public string RecordTypeId { get; set; }

    [JsonPropertyName("Domain__c")]
    public string Domain { get; set; }

    [JsonPropertyName("AccountNumber")]
    public string AccountNumber { get; set; }

    [JsonPropertyName("Name")]
    public string Name { get; set; }

    [JsonPropertyName("Id")]
    public string Id { get; set; }
}
