using Jalnora.Common.Language.Resources;
using Xunit;

namespace Parts.Tests
{
    // 304_JalnoraCommonLanguageResources: the language's messages, looked up in its resources.
    public class LanguageResourcesTests
    {
        [Fact]
        public void Messages_FormatsTheResourceString()
        {
            Assert.Equal("Unknown buffer type Blob", Messages.FormatSRC0004_UnknownBufferType("Blob"));
        }
    }
}
