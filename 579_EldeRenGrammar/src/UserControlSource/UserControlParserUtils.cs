using System.Collections.Generic;
using System.Linq;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using Jalnora.Common.Diagnostics;
using EldeRen.Grammar.Utils;

namespace EldeRen.Grammar.UserControlSource
{
    public class UserControlParserUtils
    {
        private static ITokenStream GetStream(string source) =>
            new CommonTokenStream(new UserControlCommonLexer(new AntlrInputStream(source)));

        private static IParseTree GetParseTree(ITokenStream tokenStream, OutputMessages messages)
        {
            // The error listener is attached without removing the parser's default console
            // listener, so syntax errors are reported to both.
            UserControlParser parser = new UserControlParser(tokenStream);

            GrammarErrorListener errorListener = new GrammarErrorListener(messages);
            parser.AddErrorListener(errorListener);

            // No rule has run yet at this point, so the count is still zero and a parse tree is
            // always returned; syntax errors surface only through the listener.
            if (parser.NumberOfSyntaxErrors > 0) return null;
            return parser.usercontrolscreen();
        }

        /// <summary>
        /// Returns false with an empty dictionary and firstIndex -1 when no parse tree is produced.
        /// Parse messages are collected locally and are not returned.
        /// </summary>
        public static bool GetTemplates(string source, out Dictionary<string, string> templates, out int firstIndex)
        {
            firstIndex = -1;
            templates = new Dictionary<string, string>();

            ITokenStream tokenStream = GetStream(source);

            OutputMessages messages = new OutputMessages();
            IParseTree parseTree = GetParseTree(tokenStream, messages);
            if (parseTree == null)
                return false;

            ParseTreeWalker parseTreeWalker = new ParseTreeWalker();

            TemplatesVisitor visitor = new TemplatesVisitor();
            parseTreeWalker.Walk(visitor, parseTree);

            firstIndex = visitor.StartTemplatesIndex;
            templates = visitor.Templates;

            return true;
        }

        /// <summary>
        /// Any exception is reported into output as an error and gives false. On false, all three
        /// out values stay null.
        /// </summary>
        public static bool Validate(string source, System.Func<string, bool> validProp, System.Func<string, bool> validEvent, OutputMessages output, out Dictionary<string, UCProperty> tags, out HashSet<string> templates, out Dictionary<string, string> events)
        {
            tags = null;
            templates = null;
            events = null;
            try
            {
                ITokenStream tokenStream = GetStream(source);

                IParseTree parseTree = GetParseTree(tokenStream, output);
                if (parseTree != null)
                {

                    ParseTreeWalker parseTreeWalker = new ParseTreeWalker();

                    PropertyTagVisitor visitor = new PropertyTagVisitor();
                    visitor.ShouldAddPropertyFunc = validProp;
                    visitor.ShouldAddEventFunc = validEvent;
                    parseTreeWalker.Walk(visitor, parseTree);

                    tags = visitor.Properties;
                    templates = visitor.Templates;
                    events = visitor.Events;
                    return true;
                }
                return false;

            }
            catch (System.Exception ex)
            {
                output.Add(new OutputError(ex.Message));
                return false;
            }

        }

    }

    public class UCProperty
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string Default { get; set; }
        public string Filter { get; set; }
        public List<string> Values;
        public bool IsDataBinding { get; set; }

        public string Scope { get; set; } = "Designtime";
    }

    /// <summary>
    /// Collects property, event and partial names from one walk. All three collections ignore case,
    /// so "Color" and "color" share one entry.
    /// </summary>
    internal class PropertyTagVisitor : UserControlParserBaseListener
    {
        private readonly HashSet<string> _templates = new HashSet<string>(System.StringComparer.OrdinalIgnoreCase);
        public HashSet<string> Templates { get { return _templates; } }
        private readonly Dictionary<string, string> _events = new Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, string> Events { get { return _events; } }
        private readonly Dictionary<string, UCProperty> _tags = new Dictionary<string, UCProperty>(System.StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, UCProperty> Properties { get { return _tags; } }
        /// <summary>
        /// Holds the ids of the open sections. A property tag is only recorded at top level, where
        /// this stack is empty.
        /// </summary>
        Stack<string> _collections = new Stack<string>();
        /// <summary>
        /// Counts nested property tags. Names and defaults are only parsed for the outermost tag,
        /// where the count is 1.
        /// </summary>
        Stack<bool> _isInTag = new Stack<bool>();
        bool _inSubTemplate;
        public System.Func<string, bool> ShouldAddPropertyFunc;
        public System.Func<string, bool> ShouldAddEventFunc;
        /// <summary>
        /// A section may also be a list, so it adds an sdt property plus a numeric "CurrentIndex"
        /// companion. For the id "Items", this adds "Items" and "ItemsCurrentIndex".
        /// </summary>
        public override void EnterSectiontag([NotNull] UserControlParser.SectiontagContext context)
        {
            string id;
            if (context.section() != null)
                id = context.section().Id()[0].GetText();
            else id = context.invertedSection().Id()[0].GetText();
            _collections.Push(id);
            if (ShouldAddPropertyFunc != null && ShouldAddPropertyFunc(id))
            {
                _tags[id] = new UCProperty() { Name = id, Type = CUSTOM };
                _tags[id + "CurrentIndex"] = new UCProperty() { Name = id + "CurrentIndex", Type = NUMERIC };
            }
            base.EnterSectiontag(context);
        }
        public override void ExitSectiontag([NotNull] UserControlParser.SectiontagContext context)
        {
            _collections.Pop();
            base.ExitSectiontag(context);
        }
        private static readonly string NUMERIC = "numeric";
        private static readonly string STRING = "string";
        private static readonly string CUSTOM = "sdt";
        private static readonly string BOOLEAN = "boolean";
        private static readonly string ENUM = "enum";
        private static readonly string EVENT = "event";
        private static readonly string CLASSREF = "class";
        private static readonly string COLOR = "color";
        private static readonly string OBJREF = "obj";
        private static readonly string DECIMAL = "decimal";
        private static string[] validTypes = new string[] { NUMERIC, BOOLEAN, STRING, CUSTOM, ENUM, EVENT, CLASSREF, OBJREF, COLOR, DECIMAL };

        public override void EnterPropertytag([NotNull] UserControlParser.PropertytagContext context)
        {
            // Tags inside a template body are ignored, and nothing is pushed, which matches the
            // skip in ExitPropertytag.
            if (_inSubTemplate) return;
            _isInTag.Push(true);
            string tagName = context.GetText().Replace("{", "").Replace("}", "");
            // Returns after the push, so ExitPropertytag still balances the stack.
            if (tagName.ToLower() == "dataelement")
                return;
            string defaultValue = string.Empty;
            if (_isInTag.Count == 1)
            {
                // Only the text after the last '=' becomes the default. The remaining parts are
                // joined without '=', so "a=b=1" gives the name "ab" and the default "1".
                string[] split = tagName.Split('=');
                if (split.Length > 1)
                {
                    defaultValue = split.Last();
                    tagName = string.Join("", split.Take(split.Length - 1));
                }
                if (tagName.Contains(":"))
                {
                    string[] splitColon = tagName.Split(':');
                    // ShouldAddPropertyFunc and ShouldAddEventFunc are called here without a null
                    // check, unlike in EnterSectiontag.
                    if (ShouldAddPropertyFunc(splitColon[0].Trim()))
                    {
                        ProcessPropertyType(_tags, splitColon[0].Trim(), splitColon[1].Trim().ToLower(), defaultValue);
                        return;
                    }

                }
                if (tagName.EndsWith("?"))
                {
                    // A trailing '?' marks a flag. If the name is already known, its existing
                    // entry is kept rather than overwritten.
                    if (_collections.Count == 0)
                    {
                        string tag = tagName.Replace("?", "");
                        if (!_tags.TryGetValue(tag, out UCProperty ucProperty))
                        {
                            _tags[tag] = new UCProperty() { Name = tag, Type = tagName.Contains("?") ? BOOLEAN : STRING, Default = defaultValue };
                        }
                    }
                    return;
                }
                else if (tagName.ToLower() == "click" || tagName.ToLower() == "tap" || tagName.ToLower().StartsWith("on"))
                {
                    if (ShouldAddEventFunc(tagName.ToLower()))
                    {
                        _events[tagName.ToLower()] = tagName;
                    }
                    return;
                }
                else if (_collections.Count == 0 && ShouldAddPropertyFunc(tagName))
                    _tags[tagName] = new UCProperty() { Name = tagName, Type = GetTypeFromDefault(defaultValue), Default = GetCleanDefault(defaultValue) };
            }
            base.EnterPropertytag(context);
        }


        public static string GetCleanDefault(string defaultValue)
        {
            return defaultValue.Replace("\"", "");
        }

        /// <summary>
        /// A quoted value is a string. Whole integers become numeric, for example "5", and other
        /// parsable numbers become decimal, for example "1.5". Parsing uses the current culture,
        /// and anything else, including empty text, falls back to string.
        /// </summary>
        public static string GetTypeFromDefault(string defaultValue)
        {
            if (defaultValue.StartsWith("\"") && defaultValue.EndsWith("\"")) return STRING;
            if (int.TryParse(defaultValue, out int _)) return NUMERIC;

            if (decimal.TryParse(defaultValue, out decimal _)) return DECIMAL;

            return STRING;
        }
        /// <summary>
        /// An existing entry is updated in place, so a type given later refines a property found
        /// earlier. A type containing '|' becomes an enum, and its values are merged without
        /// duplicates. For "a|b", the values are a and b. An unknown type leaves the previous type,
        /// or string for a new entry.
        /// </summary>
        private static void ProcessPropertyType(Dictionary<string, UCProperty> ucProperties, string name, string type, string defaultValue)
        {
            UCProperty ucProperty;
            if (!ucProperties.TryGetValue(name, out ucProperty))
            {
                ucProperty = new UCProperty() { Name = name, Default = defaultValue, Type = STRING };
            }
            if (type.Contains("|"))
            {
                ucProperty.Type = ENUM;
                string[] values = type.Split('|');
                string tag = name.Trim();
                if (ucProperty.Values == null)
                    ucProperty.Values = new List<string>();
                foreach (string value in values)
                {
                    if (!ucProperty.Values.Contains(value))
                        ucProperty.Values.Add(value);
                }
                ucProperties[tag] = ucProperty;
                return;
            }
            else if (validTypes.Contains(type))
                ucProperty.Type = type;
            ucProperties[name] = ucProperty;
        }

        public override void ExitPropertytag([NotNull] UserControlParser.PropertytagContext context)
        {
            if (!_inSubTemplate && _isInTag.Count > 0)
                _isInTag.Pop();
            base.ExitPropertytag(context);
        }

        public override void EnterTemplate([NotNull] UserControlParser.TemplateContext context)
        {
            _inSubTemplate = true;
            base.EnterTemplate(context);
        }

        public override void ExitTemplate([NotNull] UserControlParser.TemplateContext context)
        {
            _inSubTemplate = false;
            base.ExitTemplate(context);
        }

        public override void EnterPartial([NotNull] UserControlParser.PartialContext context)
        {
            _templates.Add(context.GetText().Replace("{", "").Replace("}", "").Replace(">", "").Trim());
            base.EnterPartial(context);
        }
    }
    internal class TemplatesVisitor : UserControlParserBaseListener
    {
        public Dictionary<string, string> Templates { get; internal set; } = new Dictionary<string, string>();
        public int StartTemplatesIndex = -1;
        public override void EnterTemplate([NotNull] UserControlParser.TemplateContext context)
        {
            // Records the character offset of the first template only. It stays -1 when there is
            // none.
            if (StartTemplatesIndex == -1)
                StartTemplatesIndex = context.Start.StartIndex;
            base.EnterTemplate(context);
        }

        public override void ExitTemplate([NotNull] UserControlParser.TemplateContext context)
        {
            string templateName = context.Templatename()?.GetText();
            string templateContent = string.Empty;
            if (context.templateContent() != null)
            {
                var contentContext = context.templateContent();
                // Takes the raw source text between the content's first and last tokens, so
                // whitespace and comments inside are kept exactly.
                templateContent = contentContext.Start.InputStream.GetText(Interval.Of(contentContext.Start.StartIndex, contentContext.Stop.StopIndex));
            }
            // Templates without a name are dropped. A repeated name keeps the last content, and
            // names are case-sensitive here.
            if (templateName != null)
                Templates[templateName] = templateContent ?? string.Empty;

            base.ExitTemplate(context);
        }
    }


}
