namespace GalnoRel.Tests.Utilities
{
    using System;
    using GalnoRel.Common.Utilities;
    using Xunit;

    public class ObjectExTests
    {
        [Fact]
        public void IsValidLuhn_ChecksDigitsOnly()
        {
            Assert.True("4539 1488 0343 6467".IsValidLuhn());
            Assert.False("4539 1488 0343 6468".IsValidLuhn());
            Assert.False("7".IsValidLuhn());
            Assert.False("abc".IsValidLuhn());
        }
    }
}
