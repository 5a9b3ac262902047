/*
 * Tests the template helpers that split a subject from a body and fill in placeholders, and the
 * quartile and median statistics over numeric sequences.
 */
namespace GalnoRel.Tests.Utilities
{
    using System;
    using System.Collections.Generic;
    using GalnoRel.Common.Utilities;
    using Xunit;

    public class MergeAndStatisticsTests
    {
        [Fact]
        public void GetMessage_SplitsSubjectAndBody()
        {
            "<SUBJECT>Welcome {Name}</subject>\nLine 1\nLine 2".GetMessage(out var subject, out var body);
            // The tags match regardless of case, and the body is everything after the closing tag
            // with its leading newline kept; without tags both parts are empty strings.
            Assert.Equal("Welcome {Name}", subject);
            Assert.Equal("\nLine 1\nLine 2", body);

            "no tags".GetMessage(out subject, out body);
            Assert.Equal("", subject);
            Assert.Equal("", body);
        }

        [Fact]
        public void MergeValues_ReplacesKeysAndTheDate()
        {
            var merged = "Hi {Name}, {Name}! {Missing} {DateTime}".MergeValues(new KeyValuePair<string, string>("Name", "Ann"));
            // Unknown placeholders stay as they are and {DateTime} becomes current date text, so
            // only the prefix is compared.
            Assert.StartsWith("Hi Ann, Ann! {Missing} ", merged);
            Assert.DoesNotContain("{DateTime}", merged);
        }

        [Fact]
        public void Quartiles_CoverEachBranch()
        {
            // Lengths 8, 6, 5 and 7 leave remainders 0, 2, 1 and 3 when divided by four; the
            // odd-length cases interpolate, so 1.75 lies three quarters of the way from 1 to 2.
            Assert.Equal(Tuple.Create(2.5, 4.5, 6.5), new double[] { 1, 2, 3, 4, 5, 6, 7, 8 }.Quartiles());
            Assert.Equal(Tuple.Create(2.0, 3.5, 5.0), new double[] { 1, 2, 3, 4, 5, 6 }.Quartiles());
            Assert.Equal(Tuple.Create(1.75, 3.0, 4.25), new double[] { 1, 2, 3, 4, 5 }.Quartiles());
            Assert.Equal(Tuple.Create(2.25, 4.0, 5.75), new double[] { 1, 2, 3, 4, 5, 6, 7 }.Quartiles());
            Assert.Equal(Tuple.Create(9.0, 9.0, 9.0), new double[] { 9 }.Quartiles());
        }

        [Fact]
        public void Median_SortsSkipsNullsAndIsNullWhenEmpty()
        {
            Assert.Equal(3.0, new[] { 5, 1, 3 }.Median());
            // The null is dropped and the values sort to 1, 2, 3, 4, giving (2 + 3) / 2 = 2.5.
            Assert.Equal(2.5, new int?[] { 4, null, 1, 3, 2 }.Median());
            Assert.Equal(2.0, new[] { "bbb", "a" }.Median(s => s.Length));
            Assert.Null(new int?[] { null }.Median());
            Assert.Null(new double[0].Median());
        }
    }
}
