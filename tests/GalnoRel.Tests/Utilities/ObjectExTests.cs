/*
 * Tests the ObjectEx conversion and check helpers: Luhn validation, lenient boolean, number and
 * date parsing, emptiness checks, dictionary lookup with a default, exception unwinding and
 * sequential Guids. Number and boolean conversions treat null and blank input as zero or false,
 * while non-blank text they cannot parse throws FormatException. Dates that cannot be read fall
 * back to 1900 instead of throwing.
 */
namespace GalnoRel.Tests.Utilities
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using GalnoRel.Common.Utilities;
    using Xunit;

    public class ObjectExTests
    {
        [Fact]
        public void IsValidLuhn_ChecksTheDigitsOnly()
        {
            Assert.True("4539 1488 0343 6467".IsValidLuhn());
            // Spaces and dashes are skipped, so only the digits enter the check, and changing the
            // last digit makes it fail.
            Assert.True("046-454-286".IsValidLuhn());
            Assert.False("4539 1488 0343 6468".IsValidLuhn());
            Assert.False("7".IsValidLuhn());
            Assert.False("abc".IsValidLuhn());
        }

        [Fact]
        public void ToBoolean_ReadsWordsAndNumbers()
        {
            Assert.True("Yes".ToBoolean());
            Assert.True(1.ToBoolean());
            Assert.False("n".ToBoolean());
            Assert.False(((object)null).ToBoolean());
            Assert.False(" ".ToBoolean());
            // An unrecognised word throws from ToBoolean, but ToZeroOne maps the same input to 0.
            Assert.Throws<FormatException>(() => "maybe".ToBoolean());
            Assert.Equal(1, "true".ToZeroOne());
            Assert.Equal(0, "maybe".ToZeroOne());
        }

        [Fact]
        public void NumberConversions_GiveZeroForEmptyAndThrowForText()
        {
            Assert.Equal(42, "42".ToInt32());
            Assert.Equal(0, "".ToInt32());
            Assert.Equal(0L, ((object)null).ToInt64());
            Assert.Equal(2.5m, 2.5.ToDecimal());
            Assert.Equal(0.0, " ".ToDouble());
            Assert.Throws<FormatException>(() => "x".ToSingle());
        }

        [Fact]
        public void ToDateTime_FallsBackTo1900()
        {
            var fallback = new DateTime(1900, 1, 1);
            Assert.Equal(new DateTime(2020, 5, 17), "2020-05-17".ToDateTime());
            Assert.Equal(fallback, "not a date".ToDateTime());
            Assert.Equal(fallback, ((object)null).ToDateTime());
            // A plain integer is not read as a date, so it also yields the 1900 fallback.
            Assert.Equal(fallback, 12.ToDateTime());
        }

        [Fact]
        public void Checks_IsEmptyHasValueIsNumericIsOdd()
        {
            Assert.True("  ".IsEmpty());
            // Passing false stops a string of only whitespace from counting as empty.
            Assert.False("  ".IsEmpty(false));
            Assert.True("a".HasValue());
            Assert.True(3.5.IsNumeric());
            // Surrounding spaces and a decimal point are accepted, but an empty string is not
            // numeric.
            Assert.True(" 123 ".IsNumeric());
            Assert.True("1.5".IsNumeric());
            Assert.False("".IsNumeric());
            Assert.True(3.IsOdd());
            Assert.False((-4).IsOdd());
        }

        [Fact]
        public void Get_ReturnsTheDefaultForMissingKeysAndNullDictionaries()
        {
            var values = new Dictionary<string, int> { ["a"] = 1 };
            Assert.Equal(1, values.Get("a"));
            Assert.Equal(0, values.Get("b"));
            // A missing key gives default(int), which is 0, and a null dictionary gives the
            // supplied fallback instead of throwing.
            Assert.Equal(7, ((IDictionary<string, int>)null).Get("a", 7));
        }

        [Fact]
        public void Exceptions_UnwindToTheInnermost()
        {
            var inner = new InvalidOperationException("inner");
            var outer = new Exception("outer", new Exception("middle", inner));
            Assert.Same(inner, outer.GetInnermostException());
            var text = outer.UnwindException();
            // Messages are listed from the outermost exception inward, and even a lone exception's
            // message is followed by CRLF.
            Assert.True(text.IndexOf("outer") < text.IndexOf("middle") && text.IndexOf("middle") < text.IndexOf("inner"));
            Assert.StartsWith("single\r\n", new Exception("single").UnwindException());
        }

        [Fact]
        public void NewSequentialGuid_GrowsInItsLastSixBytes()
        {
            var first = ObjectEx.NewSequentialGuid();
            Thread.Sleep(20);
            var second = ObjectEx.NewSequentialGuid();
            var a = first.ToByteArray().Skip(10).ToArray();
            var b = second.ToByteArray().Skip(10).ToArray();
            Assert.NotEqual(first, second);
            // The 20 ms pause separates the two calls in time; among bytes 10 to 15, compared in
            // array order, the first byte that differs must be smaller in the earlier Guid.
            Assert.True(a.Zip(b, (x, y) => x.CompareTo(y)).First(c => c != 0) < 0);
        }
    }
}
