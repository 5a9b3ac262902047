/*
 * Routes every System.Text.Json call through the one shared JsonSerializerSettings.Options, so all
 * payloads read and written here agree on naming, converters and depth limit. Each member is a
 * one-line pass-through with no extra handling.
 */
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Text.Json;

namespace GalnoRel.Dto
{
    public static class JsonSerializerEx
    {
        public static T Deserialize<T>(string json) =>
            JsonSerializer.Deserialize<T>(json, JsonSerializerSettings.Options);

        public static object Deserialize(string json, System.Type returnType) =>
            JsonSerializer.Deserialize(json, returnType, JsonSerializerSettings.Options);

        /// <summary>
        /// The returned ValueTask must be awaited only once.
        /// </summary>
        public static ValueTask<T> DeserializeAsync<T>(System.IO.Stream utf8Json, CancellationToken cancellationToken = default(CancellationToken)) =>
            JsonSerializer.DeserializeAsync<T>(utf8Json, JsonSerializerSettings.Options, cancellationToken);

        public static ValueTask<object> DeserializeAsync(System.IO.Stream utf8Json, System.Type returnType, CancellationToken cancellationToken = default(CancellationToken)) =>
            JsonSerializer.DeserializeAsync(utf8Json, returnType, JsonSerializerSettings.Options, cancellationToken);
        
        /// <summary>
        /// Serializes using the static type T, so a derived instance passed as its base type loses
        /// its derived-only properties. The overload below takes the runtime type explicitly.
        /// </summary>
        public static string Serialize<T>(T value) =>
            JsonSerializer.Serialize<T>(value, JsonSerializerSettings.Options);

        public static string Serialize(object value, System.Type inputType) =>
            JsonSerializer.Serialize(value, inputType, JsonSerializerSettings.Options);

        public static Task SerializeAsync<T>(System.IO.Stream utf8Json, T value, CancellationToken cancellationToken = default(CancellationToken)) =>
            JsonSerializer.SerializeAsync<T>(utf8Json, value, JsonSerializerSettings.Options, cancellationToken);
    }
}
