/*
 * Runs the service-group grammar over source text for several purposes. Each one builds a fresh
 * lexer, token stream and parser, then walks the tree with a different listener or visitor.
 * Variable and method extraction use ServiceGroupPartListenerEntryPoints. Interface conversion and
 * reference resolution return text rebuilt by the visitor's rewriter. Validation reports syntax
 * errors before collecting references with a visitor. The GX_ constants are prefixes that the
 * entry-point listener puts in front of security and description attribute texts.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Framework;
using EldeRen.Grammar.Utils;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Common.Objects;
using System;
using Jalnora.Common;

namespace EldeRen.Grammar.ServiceGroupSource
{
    public class SourceValidator
    {
        public const string GX_PERMISSION = "gxsecper:";
        public const string GX_SECURITYMODE = "gxsecmode:";
        public const string GX_DESCATT = "gxdescatt:";
        public static IEnumerable<string> GetVariablesNames(KBObjectPart objPart)
        {
            // The part must implement ISource; the cast sits outside the try, so a failed cast
            // propagates, while parse or walk failures yield an empty list.
            string Source = ((ISource)objPart).Source;
            try
            {
                ServiceGroupSourcePartLexer lexer = new ServiceGroupSourcePartLexer(new AntlrInputStream(Source));
                CommonTokenStream cts = new CommonTokenStream(lexer);

                ServiceGroupSourcePartParser parser = new ServiceGroupSourcePartParser(cts);
                ServiceGroupSourcePartParser.SourceContext context = parser.source();

                ParseTreeWalker walker = new ParseTreeWalker();
                ServiceGroupPartListenerEntryPoints listener = new ServiceGroupPartListenerEntryPoints();
                walker.Walk(listener, context);

                // Only variable references are returned; method names and attributes gathered by
                // the same walk are dropped.
                return listener.VarReferences;
            }
            catch
            {
                return new List<string>();
            }

        }

        public static string ConvertToInterface(string Source, Module module, IKBModelObjects modelObjects,
        List<Guid> allowedRefTypes, List<Guid> constantTypes)
        {
            string Result;
            try
            {
                var lexer = new ServiceGroupSourcePartLexer(new AntlrInputStream(Source));
                var cTokenStream = new CommonTokenStream(lexer);
                var parser = new ServiceGroupSourcePartParser(cTokenStream);
                ServiceGroupSourcePartParser.SourceContext context = parser.source();
                ParseTreeWalker walker = new ParseTreeWalker();
                APIToInterfaceVisitor visitor = new APIToInterfaceVisitor(cTokenStream, modelObjects, module,
                    allowedRefTypes, constantTypes);

                walker.Walk(visitor, context);

                // The result is the text produced by the visitor's rewriter after the walk, not
                // the input source.
                Result = visitor.Grammar.Rewriter.GetText();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Result;
        }
        public string ParseTokens(string Source, Module module, IKBModelObjects modelObjects,
            List<Guid> allowedRefTypes, List<Guid> allowedConstantTypes, bool isDeserializing, bool isInterface,
            OutputMessages messages, out IList<Guid> references)
        {
            string Result;
            try
            {
                var lexer = new ServiceGroupSourcePartLexer(new AntlrInputStream(Source));
                var cTokenStream = new CommonTokenStream(lexer);
                var parser = new ServiceGroupSourcePartParser(cTokenStream);
                ServiceGroupSourcePartParser.SourceContext context = parser.source();
                ParseTreeWalker walker = new ParseTreeWalker();
                APIReferencesVisitor visitor = new APIReferencesVisitor(cTokenStream, modelObjects, module, allowedRefTypes,
                    allowedConstantTypes, isDeserializing, isInterface);
                walker.Walk(visitor, context);

                Result = visitor.Grammar.Rewriter.GetText();
                // Duplicates are removed before the references are returned.
                references = visitor.Grammar.References.Distinct().ToList();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Result;
        }
        public bool Validate(String Source, IKBModelObjects modelObjects, out List<string> references, out List<string> varNames, out bool hasPlaceholder ,OutputMessages messages)
        {
            var lexer = new ServiceGroupSourcePartLexer(new AntlrInputStream(Source));
            var cTokenStream = new CommonTokenStream(lexer);
            var parser = new ServiceGroupSourcePartParser(cTokenStream);
            var errorListener = new GrammarErrorListener(messages);

            // The first pass only checks syntax; errors are reported to messages through the
            // listener.
            parser.AddErrorListener(errorListener);
            parser.source();

            // On any syntax error nothing is collected, and all outputs are null or false.
            if (parser.NumberOfSyntaxErrors > 0)
            {
                references = null;
                varNames = null;
                hasPlaceholder = false;
                return false;
            }

            parser.RemoveErrorListener(errorListener);
            // Reset rewinds to the start of the token stream, so the second source() call builds a
            // new tree for the visitor.
            parser.Reset();

            var visitor = new ServiceGroupSourcePartBaseVisitorAlt<bool>();
            visitor.Visit(parser.source());            
            references = visitor.References;
            // Var names are the last token text of each var parameter, unlike GetVariablesNames,
            // whose names have their first character stripped.
            varNames = visitor.VarReferences;
            hasPlaceholder = visitor.HasPlaceHolder;

            return true;
        }

        public IEnumerable<ServiceGroupToken> TokenizePart(ParserInfo info, IKBModelObjects modelObjects, Module module,
            List<Guid> allowedTypes, List<Guid> allowedConstantTypes, string source, IParserTokenizer tokenizer, OutputMessages output)
        {
            // Being an iterator, this method parses nothing until enumeration starts, and each
            // enumeration parses the source again.
            CommonTokenStream cts = new CommonTokenStream(new ServiceGroupSourcePartLexer(new AntlrInputStream(source)));

            ServiceGroupSourcePartParser parser = new ServiceGroupSourcePartParser(cts);
            ServiceGroupSourcePartParser.SourceContext context = parser.source();

            ParseTreeWalker walker = new ParseTreeWalker();
            ServiceGroupPartListenerTokenizer listener =
                new ServiceGroupPartListenerTokenizer(cts, modelObjects, module, allowedTypes, allowedConstantTypes);
            walker.Walk(listener, context);

            foreach (var token in listener.Tokens)
            {
                yield return token;
            }
        }

        public bool GetPublicMethods(string source, out List<string> methods, out Dictionary<string, List<ServiceParameter>> parameters,
                                    out Dictionary<string, List<string>> attributes, out Dictionary<string, string> camelnames, out List<string> normalizedNames)
        {
            try
            {
                ServiceGroupSourcePartLexer lexer = new ServiceGroupSourcePartLexer(new AntlrInputStream(source));
                CommonTokenStream cts = new CommonTokenStream(lexer);

                ServiceGroupSourcePartParser parser = new ServiceGroupSourcePartParser(cts);
                ServiceGroupSourcePartParser.SourceContext context = parser.source();

                ParseTreeWalker walker = new ParseTreeWalker();
                ServiceGroupPartListenerEntryPoints listener = new ServiceGroupPartListenerEntryPoints();
                walker.Walk(listener, context);

                // The outputs are the listener's own collections, keyed by the upper-cased,
                // suffixed method keys, except normalizedNames, which holds the names as written.
                methods = listener.MethodNames;
                parameters = listener.MethodParms;
                attributes = listener.MethodAttributes;
                camelnames = listener.MethodCamelNames;
                normalizedNames = listener.NormalizedMethodNames;
                return true;
            }
            catch
            {
                // Any exception during the parse or walk returns false with every output null.
                methods = null;
                parameters = null;
                attributes = null;
                camelnames = null;
                normalizedNames = null;
                return false;
            }           
        }

    }

}
