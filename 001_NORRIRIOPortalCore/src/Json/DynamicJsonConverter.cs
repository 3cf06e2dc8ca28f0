/*
 * Turns arbitrary JSON into plain .NET values for dynamic use: booleans, long or double numbers,
 * strings or DateTime, and objects as ExpandoObject dictionaries whose nested arrays become
 * List<dynamic>. Read handles the top-level token and passes objects to ReadObject, which recurses
 * through ReadValue and ReadList. Any other top-level token, such as an array, is returned as a
 * cloned JsonElement.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Json
{
    public class DynamicJsonConverter : JsonConverter<dynamic>
    {
        public override dynamic Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            switch (reader.TokenType)
            {
                case JsonTokenType.True:
                    return true;
                case JsonTokenType.False:
                    return false;
                // Integers that fit in 64 bits come back as long, for example 42; values such as
                // 1.5 or 1e30 fail TryGetInt64 and fall through to double.
                case JsonTokenType.Number when reader.TryGetInt64(out var l):
                    return l;
                case JsonTokenType.Number:
                    return reader.GetDouble();
                // Strings that parse as dates come back as a DateTime.
                case JsonTokenType.String when reader.TryGetDateTime(out var datetime):
                    return datetime;
                case JsonTokenType.String:
                    return reader.GetString();
                case JsonTokenType.StartObject:
                    // ParseValue consumes the whole object and leaves the reader on its EndObject,
                    // which is where a converter must leave it.
                    return ReadObject(JsonDocument.ParseValue(ref reader).RootElement);
            }

            // Use JsonElement as fallback.
            // Newtonsoft uses JArray or JObject.
            return JsonDocument.ParseValue(ref reader).RootElement.Clone();
        }

        /// <summary>
        /// <a href="https://stackoverflow.com/a/65165726">See source.</a>
        /// </summary>
        private dynamic ReadObject(JsonElement jsonElement)
        {
            // The ExpandoObject is used through IDictionary so keys can be set by name at runtime;
            // a repeated property name keeps the last value.
            IDictionary<string, object> expandoObject = new ExpandoObject();

            foreach (var obj in jsonElement.EnumerateObject())
            {
                var k = obj.Name;
                var value = ReadValue(obj.Value);
                expandoObject[k] = value;
            }

            return expandoObject;
        }

        /// <summary>
        /// Nested strings stay strings here; unlike Read, no DateTime parsing is tried.
        /// </summary>
        private dynamic ReadValue(JsonElement jsonElement)
        {
            switch (jsonElement.ValueKind)
            {
                case JsonValueKind.Object:
                    return ReadObject(jsonElement);

                case JsonValueKind.Array:
                    return ReadList(jsonElement);

                case JsonValueKind.String:
                    return jsonElement.GetString();

                case JsonValueKind.Number:
                    // Like the top-level path: long when the number fits, otherwise double.
                    return jsonElement.TryGetInt64(out var result) ? result : (dynamic)jsonElement.GetDouble();

                case JsonValueKind.True:
                    return true;

                case JsonValueKind.False:
                    return false;

                case JsonValueKind.Undefined:
                    return null;

                case JsonValueKind.Null:
                    return null;

                default:
                    throw new ArgumentOutOfRangeException(nameof(jsonElement));
            }
        }

        private List<dynamic> ReadList(JsonElement jsonElement)
        {
            var list = new List<dynamic>();

            jsonElement.EnumerateArray().ToList().ForEach(j =>
            {
                list.Add(ReadValue(j));
            });

            // An empty array yields null rather than an empty list.
            return list.Count > 0 ? list : null;
        }

        public override void Write(Utf8JsonWriter writer, dynamic value, JsonSerializerOptions options)
        {
            throw new NotImplementedException("JsonConverter Write not implemented");
        }
    }
}
