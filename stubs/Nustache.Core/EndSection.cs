// Stands in for Nustache.Core's EndSection: the {{/name}} tag that closes a section.
namespace Nustache.Core
{
    public class EndSection : Part
    {
        public EndSection(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public override string Source()
        {
            return "{{/" + Name + "}}";
        }
    }
}
