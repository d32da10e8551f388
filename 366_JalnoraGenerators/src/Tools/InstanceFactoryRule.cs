/*
 * Attribute that holds one "property=value" rule string. A class may carry several, and
 * SubclassInstanceCreator reads them to pick a subclass.
 */
using System;

namespace Jalnora.Generators.Tools
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = true)]
    public class InstanceFactoryRule : Attribute
    {
        private string rule;
        public InstanceFactoryRule(string rule)
        {
            this.rule = rule;
        }
        public string GetRule()
        {
            return rule;
        }
    }
}
