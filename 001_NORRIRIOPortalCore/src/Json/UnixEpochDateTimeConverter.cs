using System.Text.Json;
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Json;

/// <summary>
/// A time given as milliseconds since the Unix epoch, read and written as a UTC DateTime.
/// </summary>
public class UnixEpochDateTimeConverter : JsonConverter<DateTime>
{
    public override DateTime Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        return DateTimeOffset.FromUnixTimeMilliseconds(reader.GetInt64()).UtcDateTime;
    }

    public override void Write(Utf8JsonWriter writer, DateTime value, JsonSerializerOptions options)
    {
        writer.WriteNumberValue(new DateTimeOffset(value.ToUniversalTime()).ToUnixTimeMilliseconds());
    }
}
