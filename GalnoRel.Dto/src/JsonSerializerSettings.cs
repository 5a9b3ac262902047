/*
 * Builds the serializer options used by JsonSerializerEx once. They read names case-insensitively,
 * allow trailing commas, share one naming policy for properties and dictionary keys, always write
 * nulls, and register five custom converters.
 */
using System.Text.Json;
using GalnoRel.Dto.JsonConfiguration;

namespace GalnoRel.Dto
{
    public static class JsonSerializerSettings
    {
        public static readonly JsonSerializerOptions Options;

        static JsonSerializerSettings()
        {
            var namingPolicy = new StandardCaseNamingPolicy();

            Options = new System.Text.Json.JsonSerializerOptions() 
            {
                AllowTrailingCommas = true,
                DictionaryKeyPolicy = namingPolicy,
                PropertyNamingPolicy = namingPolicy,
                MaxDepth = 1000,
                DefaultIgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.Never,
                PropertyNameCaseInsensitive = true
            };

            // Add converters here, before anything serializes with Options, because
            // System.Text.Json locks an options instance after its first use. When several
            // converters accept a type, the earliest registered one wins.
            Options.Converters.Add(new JsonDateTimeOffsetConverter());
            Options.Converters.Add(new JsonStringAsIntConverter());
            Options.Converters.Add(new JsonStringAsNullableIntConverter());
            Options.Converters.Add(new JsonStringAsLongConverter());
            Options.Converters.Add(new JsonStringAsNullableLongConverter());
        }
    }
}
