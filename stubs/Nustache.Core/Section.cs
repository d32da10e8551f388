// Stands in for Nustache.Core's Section: a {{#name}} (or inverted {{^name}}) block with the parts
// inside it, its closing EndSection being the last of them.
using System.Collections.Generic;
using System.Text;

namespace Nustache.Core
{
    public class Section : Part
    {
        private readonly List<Part> parts = new List<Part>();
        private readonly string tag;

        public Section(string name) : this(name, "#")
        {
        }

        internal Section(string name, string tag)
        {
            Name = name;
            this.tag = tag;
        }

        public string Name { get; }

        public IEnumerable<Part> Parts => parts;

        internal void Add(Part part)
        {
            parts.Add(part);
        }

        internal void Clear()
        {
            parts.Clear();
        }

        /// <summary>The source of the parts inside the section, without its closing tag.</summary>
        public string InnerSource()
        {
            var sb = new StringBuilder();
            foreach (var part in parts)
            {
                if (!(part is EndSection))
                    sb.Append(part.Source());
            }
            return sb.ToString();
        }

        public override string Source()
        {
            var sb = new StringBuilder("{{" + tag + Name + "}}");
            foreach (var part in parts)
                sb.Append(part.Source());
            return sb.ToString();
        }
    }
}
