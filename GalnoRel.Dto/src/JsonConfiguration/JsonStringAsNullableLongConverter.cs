using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace GalnoRel.Dto.JsonConfiguration
{
    /// <summary>
    /// As <see cref="JsonStringAsLongConverter"/>, and null stays null.
    /// </summary>
    public class JsonStringAsNullableLongConverter : JsonConverter<long?>
    {
        private static readonly JsonStringAsLongConverter Inner = new JsonStringAsLongConverter();

        public override long? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
            reader.TokenType == JsonTokenType.Null ? (long?)null : Inner.Read(ref reader, typeof(long), options);

        public override void Write(Utf8JsonWriter writer, long? value, JsonSerializerOptions options)
        {
            if (value.HasValue)
                writer.WriteNumberValue(value.Value);
            else
                writer.WriteNullValue();
        }
    }
}
