// Stands in for Nustache.Core's LiteralText: template text outside any tag.
namespace Nustache.Core
{
    public class LiteralText : Part
    {
        public LiteralText(string text)
        {
            Text = text;
        }

        public string Text { get; }

        public override string Source()
        {
            return Text;
        }
    }
}
