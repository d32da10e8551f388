/*
 * Produces new, empty KnowledgeBase objects on request and exposes one shared static factory
 * instance.
 */
namespace ThemeEditor.Objects
{
    using Jalnora.Architecture.Common.Objects;

    internal class KnowledgeBaseFactory : IKnowledgeBaseFactory
    {
        public static KnowledgeBaseFactory Factory = new KnowledgeBaseFactory();

        public KnowledgeBase New()
        {
            return new KnowledgeBase();
        }

    }
}
