// Stands in for Nustache.Core's Comment: a {{! text}} tag, which renders nothing.
namespace Nustache.Core
{
    public class Comment : Part
    {
        public Comment(string text)
        {
            Text = text;
        }

        public string Text { get; }

        public override string Source()
        {
            return "{{!" + Text + "}}";
        }
    }
}
