/*
 * Base for items owned by a pattern definition; the constructor rejects null, so Definition is
 * never null.
 */
using System;

namespace Jalnora.Packages.Patterns.Definition
{
    public abstract class PatternDefinitionItem
    {
        private readonly PatternDefinition m_Definition;

        protected PatternDefinitionItem(PatternDefinition definition)
        {
            if (definition == null)
                throw new ArgumentNullException("definition");
            m_Definition = definition;
        }

        public PatternDefinition Definition
        {
            get { return m_Definition; }
        }
    }
}
