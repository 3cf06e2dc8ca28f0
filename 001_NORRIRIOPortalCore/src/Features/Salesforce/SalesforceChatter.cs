/*
 * Shapes a Chatter feed post: a body of message segments attached to the record whose id is
 * SubjectId.
 */
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.Salesforce;

public class SalesforceChatter
{
    [JsonPropertyName("body")]
    public Body Body { get; set; }

    /// <summary>
    /// Defaults to FeedItem, so callers set only body and subject.
    /// </summary>
    [JsonPropertyName("feedElementType")]
    public string FeedElementType { get; set; } = "FeedItem";

    [JsonPropertyName("subjectId")]
    public string SubjectId { get; set; }
}

public class Body
{
    /// <summary>
    /// Each segment is written as a flat JSON object of string values.
    /// </summary>
    [JsonPropertyName("messageSegments")]
    public List<Dictionary<string, string>> MessageSegments { get; set; }
}
