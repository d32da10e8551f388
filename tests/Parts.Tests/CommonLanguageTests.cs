using System;
using System.Linq;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Language.ComponentModel;
using Jalnora.Common.Language.Parser.Buffers;
using Jalnora.Common.Language.Parser.Helpers;
using Xunit;

namespace Parts.Tests
{
    // 658_JalnoraCommonLanguage: the language services (source buffer fed to the parser, the token
    // collector the parsed nodes tokenize into, command code properties, command scope keys).
    public class CommonLanguageTests
    {
        [Fact]
        public void StringBuffer_ServesLinesWithUnicodeMaskedAndRestoresIt()
        {
            StringBuffer buffer = new StringBuffer("a = 1\r\nb = 'ñu'\nc");

            Assert.Equal("a = 1" + Environment.NewLine, buffer.GetNextLine());
            string second = buffer.GetNextLine();
            Assert.Equal("b = '?u'" + Environment.NewLine, second);
            // The second line starts at 7; its masked char is restored at its own position.
            Assert.Equal("b = 'ñu'", buffer.RestoreUnsupportedChars(7, "b = '?u'"));
            Assert.Equal("c" + Environment.NewLine, buffer.GetNextLine());
            Assert.Null(buffer.GetNextLine());

            // Initialize serves the same text again from the start.
            buffer.Initialize();
            Assert.Equal("a = 1" + Environment.NewLine, buffer.GetNextLine());
        }

        [Fact]
        public void StringBuffer_LineLongerThanTheMaximumThrowsWithItsLine()
        {
            StringBuffer buffer = new StringBuffer("ok\n0123456789", 8);
            Assert.Equal("ok" + Environment.NewLine, buffer.GetNextLine());
            StringBufferException e = Assert.Throws<StringBufferException>(() => buffer.GetNextLine());
            Assert.Equal(2, e.Position.Line);
            // The limit and the line's length (with its line break) are in the message.
            Assert.Equal("Line must have less than 8 characters; It has " + ("0123456789" + Environment.NewLine).Length + " Characters.", e.Message);
            Assert.True(new StringBuffer(" \r\n\t").IsEmpty());
        }

        [Fact]
        public void TokenManager_CollectsTokensAndMarksIdentifiersAsAttributesInAttributeContext()
        {
            TokenManager tokens = new TokenManager();
            tokens.SetToken((int)TokensIds.Identifier, 1, 1, "Total", 0);
            tokens.SetContextProperty("IsAttribute", true);
            tokens.SetToken((int)TokensIds.Identifier, 1, 7, "CustomerId", 0);
            tokens.SetContextProperty("IsAttribute", null);
            tokens.SetToken((int)TokensIds.Identifier, 1, 18, "Name", 0);

            Assert.Equal(new[] { "Total", "CustomerId", "Name" }, tokens.Tokens.Select(t => t.Word));
            Assert.Equal(new[] { (int)TokensIds.Identifier, (int)TokensIds.Attribute, (int)TokensIds.Identifier }, tokens.Tokens.Select(t => t.Token));
        }

        [Fact]
        public void CodeProperties_LookupIsByExactCommandAndAnyCaseProperty_XmlTypeCarriesItsRule()
        {
            CodePropertiesManager manager = CodePropertiesManager.Single;

            Assert.True(manager.LookForProperty("OutputGroup", "SKIP").SupportsParameters);
            Assert.Null(manager.LookForProperty("outputgroup", "skip"));
            Assert.Null(manager.LookForProperty("OutputLine", "Skip"));
            Assert.Null(manager.LookForProperty("OutputLine", null));

            CodePropertiesManager.CodeProperty xmlType = manager.LookForProperty("OutputLine", "xmltype");
            Assert.Equal("XmlType", xmlType.Definition.Name);
            Assert.Equal(1, xmlType.Definition.OverloadCount);
            Assert.Equal(new[] { "Action" }, xmlType.Definition.GetParameters(0).Select(p => p.Name));
        }

        [Fact]
        public void ScopeKeys_MatchOnAllTheirPartsAndOnlyTheirOwnKind()
        {
            Guid procedure = Guid.NewGuid(), part = Guid.NewGuid();

            Assert.True(new ScopeKey(ParserType.Default, TokensIds.RETURN).Equals(new ScopeKey(ParserType.Default, TokensIds.RETURN)));
            Assert.False(new ScopeKey(ParserType.Default, TokensIds.RETURN).Equals(new ScopeKey(ParserType.Default, TokensIds.CALL)));
            Assert.True(new CommandKey(procedure, part, TokensIds.CALL).Equals(new CommandKey(procedure, part, TokensIds.CALL)));
            Assert.False(new CommandKey(procedure, part, TokensIds.CALL).Equals(new CommandKey(procedure, Guid.NewGuid(), TokensIds.CALL)));
            // A command key never grants what a plain class-and-part key names, nor the reverse.
            Assert.False(new ObjectClassKey(procedure, part).Equals(new CommandKey(procedure, part, TokensIds.CALL)));
            Assert.False(new CommandKey(procedure, part, TokensIds.CALL).Equals(new ObjectClassKey(procedure, part)));
        }
    }
}
