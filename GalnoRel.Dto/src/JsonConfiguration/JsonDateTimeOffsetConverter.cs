using System;
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace GalnoRel.Dto.JsonConfiguration
{
    /// <summary>
    /// Reads any date text DateTimeOffset parses (ISO 8601, RFC 1123), UTC when it has no offset; writes ISO 8601.
    /// </summary>
    public class JsonDateTimeOffsetConverter : JsonConverter<DateTimeOffset>
    {
        public override DateTimeOffset Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.String &&
                DateTimeOffset.TryParse(reader.GetString(), CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out var value))
                return value;
            throw new JsonException($"Cannot read {reader.TokenType} as a date.");
        }

        public override void Write(Utf8JsonWriter writer, DateTimeOffset value, JsonSerializerOptions options) =>
            writer.WriteStringValue(value);
    }
}
