using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Json;

/// <summary>
/// Jira's dates, such as "2021-03-04T10:11:12.000+0000": the offset has no colon, which the
/// default DateTime handling does not read. Values are read and written as UTC.
/// </summary>
public class JiraDateTimeConverter : JsonConverter<DateTime>
{
    private const string Format = "yyyy-MM-dd'T'HH:mm:ss.fffzzz";

    public override DateTime Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        return DateTimeOffset.ParseExact(reader.GetString()!, Format, CultureInfo.InvariantCulture).UtcDateTime;
    }

    public override void Write(Utf8JsonWriter writer, DateTime value, JsonSerializerOptions options)
    {
        writer.WriteStringValue(value.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ss.fff'+0000'", CultureInfo.InvariantCulture));
    }
}
