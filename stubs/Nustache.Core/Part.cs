// Stands in for Nustache.Core's Part: one piece of a parsed template.
namespace Nustache.Core
{
    public abstract class Part
    {
        /// <summary>The template text this part was read from.</summary>
        public abstract string Source();
    }
}
