/*
 * Defines the JSON shapes for a quote and a quote line item. A new SalesforceQuote defaults to a
 * fixed record type id and to Primary true, so serializing one without setting them still writes
 * both.
 */
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.Salesforce;

public class SalesforceQuote
{
    [JsonPropertyName("SBQQ__Account__c")]
    public string AccountId { get; set; }
    [JsonPropertyName("SBQQ__Opportunity2__c")]
    public string OpportunityId { get; set; }
    [JsonPropertyName("SBQQ__PrimaryContact__c")]
    public string PrimaryContactId { get; set; }
    [JsonPropertyName("RecordTypeId")]
    public string RecordTypeId { get; set; } = "0120h000000CEOSAA4";
    [JsonPropertyName("SBQQ__Primary__c")]
    public bool Primary { get; set; } = true;
}

public class SalesforceQuoteLineItem
{
    [JsonPropertyName("quoteId")]
    public string QuoteId { get; set; }
    [JsonPropertyName("productId")]
    public string ProductId { get; set; }
}
