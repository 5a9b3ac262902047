using System;
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace GalnoRel.Dto.JsonConfiguration
{
    /// <summary>
    /// Reads a JSON number or a string holding an integer; writes a number.
    /// </summary>
    public class JsonStringAsIntConverter : JsonConverter<int>
    {
        public override int Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.Number && reader.TryGetInt32(out var value))
                return value;
            if (reader.TokenType == JsonTokenType.String && int.TryParse(reader.GetString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
                return value;
            throw new JsonException($"Cannot read {reader.TokenType} as an int.");
        }

        public override void Write(Utf8JsonWriter writer, int value, JsonSerializerOptions options) =>
            writer.WriteNumberValue(value);
    }
}
