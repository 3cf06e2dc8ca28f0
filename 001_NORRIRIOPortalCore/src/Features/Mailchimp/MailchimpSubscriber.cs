/*
 * Request body for adding a member to a Mailchimp list, serialized under the API's snake_case
 * names. EmailType and Status default to "html" and "subscribed", so a caller that sets only Email
 * sends those values as well.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.Mailchimp;

public class MailchimpSubscriber
{
    [JsonPropertyName("email_address")]
    public string Email { get; set; }
    [JsonPropertyName("merge_fields")]
    public Dictionary<string, string> MergeFields { get; set; }
    [JsonPropertyName("interests")]
    public Dictionary<string, bool> Interests { get; set; }
    [JsonPropertyName("email_type")]
    public string EmailType { get; set; } = "html";
    [JsonPropertyName("status")]
    public string Status { get; set; } = "subscribed";
}
