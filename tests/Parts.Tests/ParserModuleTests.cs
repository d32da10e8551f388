using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Language.Parser;
using Xunit;

namespace Parts.Tests
{
    // The parser module's callbacks, as the grammar engine calls them: the records they build go
    // back and forth as 4-byte cells holding a GCHandle.
    // FactoryManager.Factory is process-wide: tests that set it share this collection, so never run at once.
    [Collection("FactoryManager")]
    public unsafe class ParserModuleTests
    {
        // Each factory of the set hands out new records of the type it is asked for.
        private class RecordFactories : RealProxy
        {
            public RecordFactories(Type type) : base(type) { }

            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                Type type = ((MethodInfo)call.MethodBase).ReturnType;
                object value = type.IsInterface ? new RecordFactories(type).GetTransparentProxy() : Activator.CreateInstance(type);
                return new ReturnMessage(value, null, 0, call.LogicalCallContext, call);
            }
        }

        // The source the lexer read; the characters the lexer could not hold come back from it.
        private class SourceManager : IParserManager
        {
            public string Source;
            public string GetNextLine() { return null; }
            public string RestoreUnsupportedCharacters(int position, string text) { return Source.Substring(position, text.Length); }
            public ParserType GetParserType() { return ParserType.Default; }
            public ParserSettings Settings { get { return null; } }
            public ObjectBaseCollection ParsedStructure { get; set; }
            public OutputMessages Messages { get { return null; } }
        }

        private static cm* Cell(ObjectBase value)
        {
            return Module1.StoreObject((cm*)Module1.@new(4u), value);
        }

        private static CLexerManager* NewLexer(SourceManager manager)
        {
            FactoryManager.Factory = (IFactories)new RecordFactories(typeof(IFactories)).GetTransparentProxy();
            CLexerManager* lexer = (CLexerManager*)Module1.@new(152u);
            Module1.InitParserManagerHandle((oi*)((byte*)lexer + 120), manager);
            Module1.InitializeLexerState(lexer);
            return lexer;
        }

        private static TokenObject* Token(CLexerManager* lexer, string text, int code)
        {
            IntPtr ansi = Marshal.StringToHGlobalAnsi(text);
            Module1.CreateToken(lexer, (sbyte*)ansi, code);
            Marshal.FreeHGlobal(ansi);
            return Module1.GetCurrentToken(lexer);
        }

        // A function record takes its name, parentheses and parameters from the cells it is given,
        // and its position from the arguments.
        [Fact]
        public void FunctionIsBuiltFromItsPartCells()
        {
            FactoryManager.Factory = (IFactories)new RecordFactories(typeof(IFactories)).GetTransparentProxy();
            cn* parameters = Module1.InitCollectionHandle((cn*)Module1.@new(4u), new ObjectBaseCollection { new Number { Text = "1" } });

            cm* cell = Module1.arz(null, Cell(new FunctionName { Text = "upper" }), Cell(new Symbol { Text = "(" }), parameters, Cell(new Symbol { Text = ")" }), 3, 7, 42);

            Function function = (Function)Module1.ati(cell);
            Assert.Equal("upper(1)", function.ToString());
            Assert.Equal(3, function.Row);
            Assert.Equal(7, function.CharPosition);
            Assert.Equal(42, function.Token);
        }

        // A word made from a token has the token's first character as its position (a newline in
        // an earlier token starts a new row), its text restored from the source, and the spaces
        // token after it as its blanks.
        [Fact]
        public void TokenBecomesWordAtItsStartWithItsBlanks()
        {
            SourceManager manager = new SourceManager { Source = "ab\n\u00e7d  " };
            CLexerManager* lexer = NewLexer(manager);
            Token(lexer, "ab\n", 263);
            TokenObject* word = Token(lexer, "?d", 264);
            TokenObject* spaces = Token(lexer, "  ", 265);

            Symbol symbol = (Symbol)Module1.ati(Module1.CreateSymbol(lexer, word, spaces, (TokensIds)5));

            Assert.Equal("\u00e7d", symbol.Text);
            Assert.Equal(2, symbol.Row);
            Assert.Equal(1, symbol.CharPosition);
            Assert.Equal(5, symbol.Token);
            Assert.Equal("  ", ((Blank)symbol.Blanks).Text);
            Assert.Equal(3, symbol.Blanks.CharPosition);
        }

        // The parsed structure reaches the manager in source order, leading spaces first.
        [Fact]
        public void ParsedStructureKeepsSourceOrder()
        {
            SourceManager manager = new SourceManager();
            CLexerManager* lexer = NewLexer(manager);
            cn* tail = Module1.CreateList(lexer, Cell(new Word { Text = "c" }));
            cn* list = Module1.AppendToList(lexer, Module1.CreateList(lexer, Cell(new Word { Text = "a" })), Cell(new Word { Text = "b" }));

            Module1.SetParsedStructure(lexer, Module1.AppendToList(lexer, list, tail), Cell(new Blank { Text = " " }));

            Assert.Equal(" abc", manager.ParsedStructure.ToString());
        }
    }
}
