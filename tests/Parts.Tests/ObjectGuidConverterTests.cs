using System;
using Jalnora.Elderen.Common.KMW;
using Xunit;

namespace Parts.Tests
{
    public class ObjectGuidConverterTests
    {
        [Fact]
        public void ObjectGuidConverter_GivesTheSameGuidForTheSameTypePathAndNameOnly()
        {
            var type = new Guid("5a6b1c2d-3e4f-4a5b-8c6d-7e8f9a0b1c2d");
            Guid first, again, otherPath, otherName;
            using (var converter = new ObjectGuidConverter())
                first = converter.CalculateGuid("kb1", type, "Customer");
            using (var converter = new ObjectGuidConverter())
            {
                again = converter.CalculateGuid("kb1", type, "Customer");
                otherPath = converter.CalculateGuid("kb2", type, "Customer");
                otherName = converter.CalculateGuid("kb1", type, "Invoice");
            }
            Assert.Equal(first, again);
            Assert.NotEqual(first, otherPath);
            Assert.NotEqual(first, otherName);
        }
    }
}
