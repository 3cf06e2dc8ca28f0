/*
 * Binds a work order line item record to its Salesforce JSON fields and defines
 * WorkOrderLineItemCreated, a camelCase-keyed bundle pairing a line item with its work order,
 * product, opportunity id, opportunity, contact roles and account. The line item refers to its
 * product, work order and opportunity only through id strings in custom fields, while the bundle
 * carries the related records as typed objects.
 */
namespace NORRIRIO.Portal.Core.Features.Salesforce;

using System.Text.Json.Serialization;

public class SalesforceWorkOrderLineItem
{
    [JsonPropertyName("RecordTypeId")]
    public string RecordTypeId { get; set; }

    [JsonPropertyName("Product__c")]
    public string Product { get; set; }

    [JsonPropertyName("WorkOrder__c")]
    public string WorkOrder { get; set; }

    [JsonPropertyName("Opportunity__c")]
    public string Opportunity { get; set; }

    [JsonPropertyName("Name")]
    public string Name { get; set; }

    [JsonPropertyName("Id")]
    public string Id { get; set; }
}

public class WorkOrderLineItemCreated 
{
    [JsonPropertyName("workOrderLineItem")]
    public SalesforceWorkOrderLineItem WorkOrderLineItem { get; set; }

    [JsonPropertyName("workOrder")]
    public SalesforceWorkOrder WorkOrder { get; set; }

    [JsonPropertyName("product")]
    public SalesforceProduct Product { get; set; }

    [JsonPropertyName("opportunityId")]
    public string OpportunityId { get; set; }

    [JsonPropertyName("opportunityContactRoles")]
    public List<SalesforceOpportunityContactRole> OpportunityContactRoles { get; set; }

    [JsonPropertyName("opportunity")]
    public SalesforceOpportunity Opportunity { get; set; }

    [JsonPropertyName("account")]
    public SalesforceAccount Account { get; set; }
}
