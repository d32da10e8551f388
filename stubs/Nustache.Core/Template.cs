// Stands in for Nustache.Core's Template: a named template whose Load reads mustache source
// ({{name}}, {{{name}}}, {{&name}}, {{#name}}, {{^name}}, {{/name}}, {{! comment}}) into its parts.
using System.Collections.Generic;
using System.IO;

namespace Nustache.Core
{
    public class Template : Section
    {
        public Template(string name) : base(name)
        {
        }

        public void Load(TextReader reader)
        {
            Clear();
            string source = reader.ReadToEnd();
            var open = new Stack<Section>();
            Section current = this;
            int pos = 0;
            while (pos < source.Length)
            {
                int start = source.IndexOf("{{", pos);
                if (start < 0)
                {
                    current.Add(new LiteralText(source.Substring(pos)));
                    break;
                }
                if (start > pos)
                    current.Add(new LiteralText(source.Substring(pos, start - pos)));
                bool triple = string.CompareOrdinal(source, start, "{{{", 0, 3) == 0;
                string close = triple ? "}}}" : "}}";
                int contentStart = start + (triple ? 3 : 2);
                int end = source.IndexOf(close, contentStart);
                if (end < 0)
                    throw new NustacheException("Unclosed tag at " + start + " in template " + Name + ".");
                string content = source.Substring(contentStart, end - contentStart).Trim();
                pos = end + close.Length;
                if (triple)
                {
                    current.Add(new VariableReference(content, false));
                    continue;
                }
                char kind = content.Length > 0 ? content[0] : ' ';
                string name = content.Length > 0 ? content.Substring(1).Trim() : content;
                switch (kind)
                {
                    case '!':
                        current.Add(new Comment(content.Substring(1)));
                        break;
                    case '&':
                        current.Add(new VariableReference(name, false));
                        break;
                    case '#':
                    case '^':
                        var section = new Section(name, kind.ToString());
                        current.Add(section);
                        open.Push(current);
                        current = section;
                        break;
                    case '/':
                        if (open.Count == 0 || current.Name != name)
                            throw new NustacheException("End section " + name + " does not match start section " + (open.Count == 0 ? "(none)" : current.Name) + ".");
                        current.Add(new EndSection(name));
                        current = open.Pop();
                        break;
                    default:
                        current.Add(new VariableReference(content, true));
                        break;
                }
            }
            if (open.Count > 0)
                throw new NustacheException("Section " + current.Name + " is not closed.");
        }
    }
}
