/*
 * Shape of a Mailchimp list-member record as System.Text.Json maps it, with each property bound to
 * the API's snake_case key through JsonPropertyName. Several properties also carry JsonIgnore,
 * which makes the serializer skip them when reading and when writing. Their name mapping therefore
 * has no effect, and they keep their default values unless code sets them.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.Mailchimp;

public class MailchimpMemberResponse
{
    [JsonPropertyName("id")]
    public string Id { get; set; }
    [JsonPropertyName("email_address")]
    public string Email { get; set; }
    [JsonPropertyName("unique_email_id")]
    public string EmailId { get; set; }
    [JsonPropertyName("contact_id")]
    public string ContactId { get; set; }
    [JsonPropertyName("full_name")]
    public string FullName { get; set; }
    [JsonPropertyName("web_id")]
    public int WebId { get; set; }
    [JsonPropertyName("email_type")]
    public string EmailType { get; set; }
    [JsonPropertyName("status")]
    public string Status { get; set; }
    /// <summary>
    /// Maps the consents_to_one_to_one_messaging flag.
    /// </summary>
    [JsonPropertyName("consents_to_one_to_one_messaging")]
    public bool Consent { get; set; }
    [JsonPropertyName("merge_fields")]
    public Dictionary<string, string> MergeFields { get; set; }
    [JsonPropertyName("interests")]
    public Dictionary<string, bool> Interests { get; set; }
    /// <summary>
    /// Stats is read as a flat map of floats, so every value under stats must be a JSON number for
    /// deserialization to succeed.
    /// </summary>
    [JsonPropertyName("stats")]
    public Dictionary<string, float> Stats { get; set; }
    /// <summary>
    /// JsonIgnore overrides the name mapping, so ip_signup is neither read nor written.
    /// </summary>
    [JsonPropertyName("ip_signup")]
    [JsonIgnore]
    public string IpSignup { get; set; }
    [JsonPropertyName("timestamp_signup")]
    [JsonIgnore]
    public string TimestampSignup { get; set; }
    [JsonPropertyName("ip_opt")]
    public string IpOpt { get; set; }
    [JsonPropertyName("timestamp_opt")]
    public string TimestampOpt { get; set; }
    [JsonPropertyName("member_rating")]
    public int MemberRating { get; set; }
    [JsonPropertyName("last_changed")]
    public string LastChanged { get; set; }
    [JsonPropertyName("language")]
    [JsonIgnore]
    public string Language { get; set; }
    [JsonPropertyName("vip")]
    public bool Vip { get; set; }
    [JsonPropertyName("email_client")]
    public string EmailClient { get; set; }
    /// <summary>
    /// Location is ignored even though it has a name mapping, so it always stays null after
    /// deserialization.
    /// </summary>
    [JsonPropertyName("location")]
    [JsonIgnore]
    public Dictionary<string, string> Location { get; set; }
    [JsonPropertyName("source")]
    public string Source { get; set; }
    [JsonPropertyName("tags_count")]
    public int TagsCount { get; set; }
    /// <summary>
    /// Tags is ignored while TagsCount is still read, so the count can be non-zero while this list
    /// stays null.
    /// </summary>
    [JsonPropertyName("tags")]
    [JsonIgnore]
    public List<string> Tags { get; set; }
    [JsonPropertyName("list_id")]
    public string ListId { get; set; }
    [JsonPropertyName("_links")]
    public List<Dictionary<string, string>> Links { get; set; }
}
