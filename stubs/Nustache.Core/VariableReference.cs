// Stands in for Nustache.Core's VariableReference: a {{name}} tag, unescaped when written {{{name}}} or {{&name}}.
namespace Nustache.Core
{
    public class VariableReference : Part
    {
        public VariableReference(string path, bool escaped)
        {
            Path = path;
            Escaped = escaped;
        }

        public string Path { get; }

        public bool Escaped { get; }

        public override string Source()
        {
            return Escaped ? "{{" + Path + "}}" : "{{{" + Path + "}}}";
        }
    }
}
