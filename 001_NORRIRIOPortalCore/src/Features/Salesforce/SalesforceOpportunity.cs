/*
 * Maps an Opportunity record to and from JSON using Salesforce field names.
 */
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.Salesforce;

public class SalesforceOpportunity
{
    [JsonPropertyName("AccountId")]
    public string AccountId { get; set; }

    [JsonPropertyName("Name")]
    public string Name { get; set; }

    /// <summary>
    /// System.Text.Json writes DateOnly as yyyy-MM-dd, with no time part.
    /// </summary>
    [JsonPropertyName("CloseDate")]
    public DateOnly CloseDate { get; set; }

    [JsonPropertyName("StageName")]
    public string StageName { get; set; }

    [JsonPropertyName("Parent_Master_Contract__c")]
    public string ParentMasterContract { get; set; }

    /// <summary>
    /// Record type and campaign default to fixed ids, so every new instance carries them unless
    /// overwritten.
    /// </summary>
    [JsonPropertyName("RecordTypeId")]
    public string RecordTypeId { get; set; } = "012800000003Z3RAAU";

    [JsonPropertyName("Type")]
    public string Type { get; set; } = "Existing Business";

    [JsonPropertyName("CampaignId")]
    public string CampaignId { get; set; } = "70180000000fpGYAAY";

    /// <summary>
    /// Left out of written JSON while null, so a record without an id omits the field; once set, it
    /// is sent.
    /// </summary>
    [JsonPropertyName("Id")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string Id { get; set; }
}
