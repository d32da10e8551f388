/*
 * Parses design-styles source with the generated lexer and parser, reports syntax and semantic
 * errors, and resolves object references in the parsed text. Validate drives the main path. It
 * builds one token stream and parses it with an error listener that writes both to the
 * OutputMessages and to a shared EditorErrorInfo. It then walks the tree with a semantic
 * validator, raises the static StylesDataValid or StylesDataNotValid event, and finally walks the
 * same tree with a references visitor. GetText instead hands a stream, the parse function and the
 * visitor factory to ParserUtils. EditorErrorInfoItem and EditorErrorInfo carry the error
 * positions shown in the editor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Location;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Location;
using Elderen.Design.Grammars;
using EldeRen.Grammar.Utils;

namespace EldeRen.Design.Grammars.DesignStyles
{
    public class DesignStylesParserValidator
    {
        /// <summary>
        /// Factory whose signature matches what ParserUtils.GetText expects, so GetText can pass it
        /// as a method group.
        /// </summary>
        public static IReferencesRewriter CreateReferencesVisitor(ITokenStream source, IKBModelObjects objects, Module module, List<Guid> types, bool isDeserializing)
        {
            return new DesignStylesReferencesVisitor(source, objects, module, types,isDeserializing);
        }

        /// <summary>
        /// Each call builds a new lexer and token stream over the whole string, so parses never
        /// share token state.
        /// </summary>
        private static ITokenStream GetStream(string source)
        {
            AntlrInputStream inputStream = new AntlrInputStream(source);

            return new CommonTokenStream(new  DesignStylesLexer(inputStream));
        }

        /// <summary>
        /// Both events start with an empty delegate, so raising them works even when nobody has
        /// subscribed.
        /// </summary>
        public static event EventHandler<EditorErrorInfo> StylesDataNotValid = delegate { };
        public static event EventHandler<EditorErrorInfo> StylesDataValid = delegate { };

        public static string GetText(KBObject obj, string source, Module module, IKBModelObjects modelObjects, List<Guid> types, out IList<Guid> references, bool isDeserializing = false)
        {
            ITokenStream stream = GetStream(source);
            // The lambda hands back the same stream every time it is called, and references
            // receives the object ids collected by the rewrite.
            return ParserUtils.GetText(() => stream, GetParseTree, CreateReferencesVisitor, module, modelObjects, types, obj, out references, isDeserializing);
        }

        /// <summary>
        /// Public overload for callers that only need the tree; the syntax errors collected in the
        /// fresh EditorErrorInfo are discarded, and only the messages survive.
        /// </summary>
        public static IParseTree GetParseTree(KBObject obj, string source, OutputMessages messages)
        {
            EditorErrorInfo editorErrors = new EditorErrorInfo();
            return GetParseTree(obj, GetStream(source), messages, editorErrors);
        }

        private static IParseTree GetParseTree(KBObject obj, ITokenStream stream, OutputMessages messages)
        {
            EditorErrorInfo editorErrors = new EditorErrorInfo();
            return GetParseTree(obj, stream, messages, editorErrors);
        }

        /// <summary>
        /// The listener writes into the editorErrors passed in, so Validate sees syntax errors in
        /// the same object that the semantic validator fills later.
        /// </summary>
        private static IParseTree GetParseTree(KBObject obj, ITokenStream stream, OutputMessages messages, EditorErrorInfo editorErrors)
        {
            DesignStylesParser parser = (new Elderen.Design.Grammars.DesignStylesParser(stream));
            DesignStylesPartErrorListenerAlt listener = new DesignStylesPartErrorListenerAlt(obj, messages, editorErrors);
            parser.AddErrorListener(listener);

            if (parser.NumberOfSyntaxErrors > 0)
            {
                return null;
            }
            // Parses from the top designstyles rule; each syntax error met during the parse is
            // reported through the listener added above.
            return parser.designstyles();
        }

        /// <summary>
        /// Returns true once parsing and the semantic checks leave no errors in output. The parse
        /// result is checked against output.HasErrors, so errors already in output before the call
        /// also make it return false.
        /// </summary>
        public static bool Validate(KBObject obj, string source, Module module, List<Guid> types, 
            Dictionary<string, List<string>> dsValidTokens, IKBModelObjects modelObjects, OutputMessages output, 
            List<string> classes, List<string> inheritedClasses, List<string> childrenDSOs)
        {
            try
            {
                ITokenStream stream = GetStream(source);
                EditorErrorInfo editorErrors = new EditorErrorInfo();
                var tree = GetParseTree(obj, stream, output, editorErrors);

                if (tree != null && !output.HasErrors)
                {
                    ParseTreeWalker walker = new ParseTreeWalker();
                    DesignStylesSemanticValidatorVisitor listener = new DesignStylesSemanticValidatorVisitor(obj, editorErrors, output, dsValidTokens, modelObjects, module, classes, inheritedClasses, childrenDSOs);
                    walker.Walk(listener, tree);

                    // editorErrors may hold entries that did not add errors to output, such as
                    // lower-level findings. In that case the not-valid event still fires, but
                    // validation goes on and returns true.
                    if (editorErrors.Errors.Count > 0)
                    {
                        DesignStylesParserValidator.TriggerStylesDataNotValid(obj, editorErrors);
                        if (output.HasErrors)
                        {
                            return false;
                        }
                    } else
                    {
                        // Subscribers get a fresh, empty EditorErrorInfo, which lets an editor
                        // clear the errors it showed earlier.
                        DesignStylesParserValidator.TriggerStylesDataValid(obj, new EditorErrorInfo());
                    }


                    // The references walk runs only after the checks pass, over the same tree and
                    // stream, with isDeserializing fixed to false.
                    DesignStylesReferencesVisitor listener2 = new DesignStylesReferencesVisitor(stream, modelObjects, module, types, false);
                    walker.Walk(listener2, tree);

                    return true;
                }
                // Reached when parsing produced no tree or output already has errors; subscribers
                // receive the syntax errors the listener collected.
                DesignStylesParserValidator.TriggerStylesDataNotValid(obj, editorErrors);

                return false;
            }
            catch (Exception ex)
            {
                // Any exception from parsing, validation or reference resolution becomes one
                // output error holding only its message, and the method reports failure instead of
                // throwing.
                output.Add(new OutputError(ex.Message));
                return false;
            }
        }

        public static void TriggerStylesDataNotValid(KBObject obj, EditorErrorInfo args)
        {
            StylesDataNotValid?.Invoke(obj, args);
        }

        public static void TriggerStylesDataValid(KBObject obj, EditorErrorInfo args)
        {
            StylesDataValid?.Invoke(obj, args);
        }

    }

    /// <summary>
    /// One error as the editor shows it: either a single point (Line and Column) or a range
    /// (StartLine to EndCol).
    /// </summary>
    public class EditorErrorInfoItem
    {
        public string Msg { get; set; }

        public int Line { get; set; }

        public int Column { get; set; }

        public int StartLine { get; set; }

        public int StartCol { get; set; }

        public int EndLine { get; set; }

        public int EndCol { get; set; }

        public int ErrorLevel { get; set; }

        /// <summary>
        /// Point form: the range fields are set to the same line and column, so a range-based
        /// consumer sees a zero-width span. The syntax-error listener passes four arguments, which
        /// selects this constructor.
        /// </summary>
        public EditorErrorInfoItem(string msg, int line, int column, int errorLevel = 0)
        {
            Msg = msg;
            Line = line;
            Column = column;

            StartLine = line;
            StartCol = column;
            EndLine = line;
            EndCol = column;
            ErrorLevel = errorLevel;
        }

        /// <summary>
        /// Range form: Line and Column are set to -1, so a consumer can tell a range item from a
        /// point item.
        /// </summary>
        public EditorErrorInfoItem(string msg, int startLine = 0, int startCol = 0, int endLine = 0, int endCol = 0, int errorLevel = 0)
        {
            Msg = msg;
            Line = -1;
            Column = -1;

            StartLine = startLine;
            StartCol = startCol;
            EndLine = endLine;
            EndCol = endCol;
            ErrorLevel = errorLevel;
        }
    }

    public class EditorErrorInfo : EventArgs
    {
        public List<EditorErrorInfoItem> Errors { get; set; } = new List<EditorErrorInfoItem>();

        public EditorErrorInfo() {}
    }

    /// <summary>
    /// Reports each syntax error twice: as an OutputError located by line only in a fixed part of
    /// the object, and as an EditorErrorInfoItem that also keeps the column.
    /// </summary>
    public class DesignStylesPartErrorListenerAlt : BaseErrorListener
    {
        private OutputMessages _messages;
        private KBObject _kbObject;
        /// <summary>
        /// The constructor replaces this initial instance with the caller's EditorErrorInfo, so the
        /// caller can read the errors it collects.
        /// </summary>
        private EditorErrorInfo _editorErrors = new EditorErrorInfo();

        private Guid DESIGN_SYSTEM_STYLES_PART_GUID = new Guid("c6b14574-4f5f-4e35-aaa7-e322e88a9a10");

        public DesignStylesPartErrorListenerAlt(KBObject kbObject, OutputMessages messages, EditorErrorInfo editorErrors)
        {
            _messages = messages;
            _editorErrors = editorErrors;
            _kbObject = kbObject;
        }

        public override void SyntaxError(TextWriter output, IRecognizer recognizer, IToken offendingSymbol, int line, int charPositionInLine, string msg, RecognitionException e)
        {
            base.SyntaxError(output, recognizer, offendingSymbol, line, charPositionInLine, msg, e);

            // OutputMessages receives only the line; the column goes only into the editor error
            // item below.
            TextPosition start = new TextPosition(line);
            IPosition position = new SourcePosition(_kbObject, DESIGN_SYSTEM_STYLES_PART_GUID, start);
            _messages.Add(new OutputError(msg, MessageLevel.Error, position));

            this._editorErrors.Errors.Add(new EditorErrorInfoItem(msg, line, charPositionInLine, 0));
        }
    }

}
