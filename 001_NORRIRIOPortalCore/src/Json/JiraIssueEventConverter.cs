/*
 * Reads Jira webhook JSON into a concrete JiraIssueEvent subclass. A copy of the reader peeks at
 * the leading properties, which must appear in the order timestamp, webhookEvent,
 * issue_event_type_name, while the original reader stays on the object's start. Only the
 * webhookEvent "jira:issue_updated" is dispatched; the event type name then picks the subclass
 * that the original reader is deserialized into. Anything unrecognized yields null, and the
 * original reader is then skipped to the end of the object.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using NORRIRIO.Portal.Core.Features.Jira;
using NORRIRIO.Portal.Core.Features.Jira.Events;

namespace NORRIRIO.Portal.Core.Json
{
    public class JiraIssueEventConverter : JsonConverter<JiraIssueEvent>
    {
        /// <summary>
        /// Options for the nested deserialization: camelCase names and the Jira date converter. The
        /// caller's options are not used, and this converter is not listed here.
        /// </summary>
        private static readonly JsonSerializerOptions _jsonSerializerOptions = new()
        {
            PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
            Converters = { new JiraDateTimeConverter() }
        };

        public override bool CanConvert(Type typeToConvert)
        {
            return typeof(JiraIssueEvent).IsAssignableFrom(typeToConvert);
        }

        public override JiraIssueEvent Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // Utf8JsonReader is a struct, so this copy can read ahead without moving the caller's
            // reader.
            var clone = reader;
            var currentDepth = reader.CurrentDepth;

            if (clone.TokenType != JsonTokenType.StartObject)
            {
                throw new JsonException();
            }

            clone.Read();

            // Start parsing based on known property names and set comes before name (i.e. "issue_event_type_name": "issue_updated" property order)
            if (clone.TokenType != JsonTokenType.PropertyName)
            {
                throw new JsonException();
            }

            var propertyName = clone.GetString();
            if (propertyName != "timestamp")
            {
                throw new JsonException();
            }

            // Unwind to timestamp value
            clone.Read();
            // One Read passes the timestamp value, which works only if that value is a single
            // token such as a number or string; this Read then lands on the next property name.
            clone.Read();

            if (clone.TokenType != JsonTokenType.PropertyName)
            {
                throw new JsonException();
            }

            propertyName = clone.GetString();
            if (propertyName != "webhookEvent")
            {
                throw new JsonException();
            }

            clone.Read();
            var jiraIssueEvent = clone.GetString() switch
            {
                "jira:issue_updated" => ReadIssueUpdatedEvent(ref clone, ref reader),
                _ => null, // We don't anticipate on needing to support other Jira webhook events.
            };

            // A converter must leave the reader on the last token of its value. After a successful
            // Deserialize the reader already sits on the matching EndObject, so this loop does
            // nothing. When the result is null, the reader is still on StartObject and is walked
            // forward to the EndObject at the starting depth.
            while (reader.TokenType != JsonTokenType.EndObject || reader.CurrentDepth != currentDepth)
            {
                reader.Read();
            }

            return jiraIssueEvent;
        }

        private static JiraIssueEvent ReadIssueUpdatedEvent(ref Utf8JsonReader clone, ref Utf8JsonReader reader)
        {
            clone.Read();
            if (clone.TokenType != JsonTokenType.PropertyName)
            {
                throw new JsonException();
            }

            var propertyName = clone.GetString();
            if (propertyName != "issue_event_type_name")
            {
                throw new JsonException();
            }

            clone.Read();
            var issueEventTypeName = clone.GetString();

            // Reset the reader to the beginning of the object to take advantage of pattern matching.
            return issueEventTypeName switch
            {
                "issue_updated" => JsonSerializer.Deserialize<JiraIssueUpdatedEvent>(ref reader, _jsonSerializerOptions),
                "issue_generic" => JsonSerializer.Deserialize<JiraIssueGenericEvent>(ref reader, _jsonSerializerOptions),
                "issue_commented" => JsonSerializer.Deserialize<JiraIssueCommentedEvent>(ref reader, _jsonSerializerOptions),
                "issue_assigned" => JsonSerializer.Deserialize<JiraIssueAssignedEvent>(ref reader, _jsonSerializerOptions),
                "issue_moved" => JsonSerializer.Deserialize<JiraIssueMovedEvent>(ref reader, _jsonSerializerOptions),
                _ => null, // We don't anticipate on needing to support other Jira webhook issue event types.
            };
        }

        public override void Write(Utf8JsonWriter writer, JiraIssueEvent value, JsonSerializerOptions options)
        {
            throw new NotImplementedException();
        }
    }
}
