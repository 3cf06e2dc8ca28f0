/*
 * Holds a fixed set of Opportunity field values written as one JSON update; every field has a
 * default, so a bare instance carries the whole update.
 */
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.Salesforce;

public class SalesforceOppWonUpdate
{
    [JsonPropertyName("StageName")]
    public string StageName { get; set; } = "29-Won - Pending Review";

    [JsonPropertyName("Most_Likely__c")]
    public string MostLikely { get; set; } = "0.00";

    [JsonPropertyName("Customization__c")]
    public string Customization { get; set; } = "None Required";

    [JsonPropertyName("Commence_Date_Hard__c")]
    public string CommenceDateHard { get; set; } = "No";
}
