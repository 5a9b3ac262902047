using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace GalnoRel.Dto.JsonConfiguration
{
    /// <summary>
    /// As <see cref="JsonStringAsIntConverter"/>, and null stays null.
    /// </summary>
    public class JsonStringAsNullableIntConverter : JsonConverter<int?>
    {
        private static readonly JsonStringAsIntConverter Inner = new JsonStringAsIntConverter();

        public override int? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
            reader.TokenType == JsonTokenType.Null ? (int?)null : Inner.Read(ref reader, typeof(int), options);

        public override void Write(Utf8JsonWriter writer, int? value, JsonSerializerOptions options)
        {
            if (value.HasValue)
                writer.WriteNumberValue(value.Value);
            else
                writer.WriteNullValue();
        }
    }
}
