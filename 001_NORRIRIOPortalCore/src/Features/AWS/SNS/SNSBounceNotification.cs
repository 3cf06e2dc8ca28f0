/*
 * Deserialization target for a bounce notification message: a notification type plus a bounce with
 * its type, subtype, timestamp, feedback id and one entry per bounced recipient. Each recipient
 * entry holds that recipient's action, status and diagnostic code. The attributes map the
 * camelCase JSON keys onto the properties.
 */
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.AWS.SNS;

public class BounceNotification
{
    [JsonPropertyName("notificationType")]
    public string NotificationType { get; set; }

    [JsonPropertyName("bounce")]
    public Bounce Bounce { get; set; }
}

public class Bounce
{
    [JsonPropertyName("bounceType")]
    public string BounceType { get; set; }

    [JsonPropertyName("bounceSubType")]
    public string BounceSubType { get; set; }

    [JsonPropertyName("bouncedRecipients")]
    public List<BouncedRecipient> BouncedRecipients { get; set; }

    /// <summary>
    /// Timestamp is a DateTime, so the JSON value must be a date string that System.Text.Json can
    /// parse, or deserialization fails.
    /// </summary>
    [JsonPropertyName("timestamp")]
    public DateTime Timestamp { get; set; }

    [JsonPropertyName("feedbackId")]
    public string FeedbackId { get; set; }

    public class BouncedRecipient
    {
        [JsonPropertyName("emailAddress")]
        public string EmailAddress { get; set; }

        [JsonPropertyName("action")]
        public string Action { get; set; }

        [JsonPropertyName("status")]
        public string Status { get; set; }

        [JsonPropertyName("diagnosticCode")]
        public string DiagnosticCode { get; set; }
    }
}
