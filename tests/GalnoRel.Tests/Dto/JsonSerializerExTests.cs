/*
 * Tests for JsonSerializerEx. They cover round trips of DTOs with explicitly named JSON
 * properties, and a naming policy that capitalises only the first letter, dictionary keys
 * included, while reading ignores case and allows a trailing comma. They also cover int and long
 * converters that accept numbers or numeric strings, DateTimeOffset reading in ISO and RFC 1123
 * forms, and single-or-array properties. An unreadable value must raise JsonException.
 */
namespace GalnoRel.Tests.Dto
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text.Json;
    using System.Threading.Tasks;
    using GalnoRel.Dto;
    using Xunit;

    public class JsonSerializerExTests
    {
        [Fact]
        public async Task RoundTrip_KeepsValuesAndTheNamedProperties()
        {
            // The +02:00 offset checks that serialisation keeps the offset and does not convert to
            // UTC.
            var token = new AuthorizationTokenDto { AccessToken = "abc", ExpiresInSeconds = 60, IssuedOn = new DateTimeOffset(2026, 12, 18, 10, 0, 0, TimeSpan.FromHours(2)), ApiVersion = "2" };

            var json = JsonSerializerEx.Serialize(token);
            Assert.Contains("\"access_token\":\"abc\"", json);
            Assert.Contains("\"ApiVersion\":\"2\"", json);
            Assert.Contains("\".issued\":\"2026-12-18T10:00:00+02:00\"", json);
            var back = JsonSerializerEx.Deserialize<AuthorizationTokenDto>(json);
            // The offset is compared on its own because DateTimeOffset equality compares only the
            // instant.
            Assert.Equal(new object[] { "abc", 60, token.IssuedOn, token.IssuedOn.Offset, "2" }, new object[] { back.AccessToken, back.ExpiresInSeconds, back.IssuedOn, back.IssuedOn.Offset, back.ApiVersion });

            using (var stream = new MemoryStream())
            {
                await JsonSerializerEx.SerializeAsync(stream, token);
                // Rewinds the stream so reading starts at the written JSON, not at its end.
                stream.Position = 0;
                Assert.Equal("abc", ((AuthorizationTokenDto)await JsonSerializerEx.DeserializeAsync(stream, typeof(AuthorizationTokenDto))).AccessToken);
            }
        }

        [Fact]
        public void NamingPolicy_UpperCasesTheFirstLetter_AndReadingIgnoresCase()
        {
            // The property isHTML becomes IsHTML, since only the first letter changes, and the
            // dictionary key product becomes Product.
            var json = JsonSerializerEx.Serialize(new QMessageDto { isHTML = true, Message = "hi", Entities = new Dictionary<string, string> { { "product", "x" } } });
            Assert.Contains("\"IsHTML\":true,", json);
            Assert.Contains("\"Message\":\"hi\",", json);
            Assert.Contains("\"Entities\":{\"Product\":\"x\"}", json);
            // Lower-case names and a trailing comma are both accepted on reading.
            var back = JsonSerializerEx.Deserialize<QMessageDto>("{\"isHTML\":true,\"message\":\"hi\",}");
            Assert.True(back.isHTML);
            Assert.Equal("hi", back.Message);
        }

        [Fact]
        public void IntAndLong_ReadNumbersOrNumericStrings_AndWriteNumbers()
        {
            // A quoted number with spaces around it is trimmed and parsed to -7.
            Assert.Equal(-7, JsonSerializerEx.Deserialize<int>("\" -7 \""));
            Assert.Equal(5, JsonSerializerEx.Deserialize<int>("5"));
            // 9007199254740993 is 2^53 + 1, which a double cannot hold exactly, so this passes
            // only if the string is parsed straight as a long.
            Assert.Equal(9007199254740993L, JsonSerializerEx.Deserialize<long>("\"9007199254740993\""));
            Assert.Equal(4, JsonSerializerEx.Deserialize<int?>("\"4\""));
            Assert.Equal(8L, JsonSerializerEx.Deserialize<long?>("8"));
            Assert.Null(JsonSerializerEx.Deserialize<int?>("null"));
            Assert.Null(JsonSerializerEx.Deserialize<long?>("null"));
            // Nullable int and long are written as bare numbers, and a null value as null.
            Assert.Equal("{\"A\":1,\"B\":2,\"C\":null}", JsonSerializerEx.Serialize(new { A = (int?)1, B = (long?)2, C = (long?)null }));
        }

        /// <summary>
        /// Each case is a value the converter for that type must reject: a non-numeric string, a
        /// fraction, null for a non-nullable int, a boolean, exponent notation, an empty string, a
        /// non-date string, and a number where a date is expected.
        /// </summary>
        [Theory]
        [InlineData(typeof(int), "\"abc\"")]
        [InlineData(typeof(int), "1.5")]
        [InlineData(typeof(int), "null")]
        [InlineData(typeof(int?), "true")]
        [InlineData(typeof(long), "\"1e3\"")]
        [InlineData(typeof(long?), "\"\"")]
        [InlineData(typeof(DateTimeOffset), "\"soon\"")]
        [InlineData(typeof(DateTimeOffset?), "0")]
        public void Converters_ThrowJsonException_OnAValueTheyCannotRead(Type type, string json)
        {
            Assert.Throws<JsonException>(() => JsonSerializerEx.Deserialize(json, type));
        }

        [Fact]
        public void DateTimeOffset_ReadsIsoAndRfc1123_UtcWithoutOffset()
        {
            var utc = new DateTimeOffset(2026, 12, 18, 10, 0, 0, TimeSpan.Zero);
            // The RFC 1123 form with GMT is read as UTC.
            Assert.Equal(utc, JsonSerializerEx.Deserialize<AuthorizationTokenDto>("{\".issued\":\"Fri, 18 Dec 2026 10:00:00 GMT\"}").IssuedOn);
            // An ISO string without an offset is read with offset zero, not the local offset.
            Assert.Equal(TimeSpan.Zero, JsonSerializerEx.Deserialize<DateTimeOffset>("\"2026-12-18T10:00:00\"").Offset);
            // 12:00 at +02:00 is the same instant as 10:00 UTC, so the values are equal.
            Assert.Equal(utc, JsonSerializerEx.Deserialize<DateTimeOffset?>("\"2026-12-18T12:00:00+02:00\""));
        }

        [Fact]
        public void SingleOrArray_ReadsOneValueOrAnArray_AndWritesAnArray()
        {
            // nameid "12" becomes Id 12, the single strings unique_name and groupsid become
            // one-element arrays, and role stays a two-element array.
            var contents = JsonSerializerEx.Deserialize<AuthorizationTokenContentsDto>(
                "{\"nameid\":\"12\",\"unique_name\":\"ann\",\"role\":[\"a\",\"b\"],\"groupsid\":\"5\"}");
            Assert.Equal(12, contents.Id);
            Assert.Equal(new[] { "ann" }, contents.Names);
            Assert.Equal(new[] { "a", "b" }, contents.Roles);
            Assert.Equal(new[] { 5 }, contents.OrganizationIds);
            // Array elements may mix numeric strings and numbers.
            Assert.Equal(new[] { 5, 6 }, JsonSerializerEx.Deserialize<AuthorizationTokenContentsDto>("{\"groupsid\":[\"5\",6]}").OrganizationIds);
            // Writing always emits an array, even for one value.
            Assert.Contains("\"unique_name\":[\"ann\"]", JsonSerializerEx.Serialize(contents));
            Assert.Throws<JsonException>(() => JsonSerializerEx.Deserialize<AuthorizationTokenContentsDto>("{\"groupsid\":\"x\"}"));
        }
    }
}
