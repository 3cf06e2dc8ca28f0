/*
 * Maps a Salesforce record to and from JSON, where each lookup appears twice: as an id field such
 * as Product__c, Opportunity__c or Accelerator_Customer__c, and as an __r object holding the
 * expanded related record. The attributes map holds the metadata Salesforce attaches to every
 * record.
 */
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.Salesforce;

public class AcceleratorPartnerWoli
{
    [JsonPropertyName("attributes")]
    public Dictionary<string, string> Attributes { get; set; }

    [JsonPropertyName("Id")]
    public string Id { get; set; }

    [JsonPropertyName("Name")]
    public string Name { get; set; }

    [JsonPropertyName("Product__c")]
    public string Product__c { get; set; }

    [JsonPropertyName("Product__r")]
    public SalesforceProduct ProductRecord { get; set; }

    /// <summary>
    /// Only the expanded work order is mapped here; its account id and account sit inside that
    /// nested record.
    /// </summary>
    [JsonPropertyName("Work_Order__r")]
    public SalesforceWorkOrderRecord WorkOrderRecord { get; set; }

    [JsonPropertyName("Opportunity__c")]
    public string OpportunityId { get; set; }

    [JsonPropertyName("Opportunity__r")]
    public SalesforceOpportunity OpportunityRecord { get; set; }

    [JsonPropertyName("Accelerator_Customer__c")]
    public string CustomerAccountId { get; set; }

    [JsonPropertyName("Accelerator_Customer__r")]
    public SalesforceAccount CustomerAccount { get; set; }
}
