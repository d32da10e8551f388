/*
 * Repeatable class-level attribute that names the properties of one rule: an optional type
 * selector, the rule text, and an optional procedure. Types are read by reflection, as
 * ResetElementUniqueProperties does when it renews rule guids.
 */
using System;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BusinessProcessRuleAttribute : Attribute
    {
        /// <summary>
        /// Rule-only form: the type and procedure property names stay null, and TypePropertyValue
        /// falls back to "R".
        /// </summary>
        public BusinessProcessRuleAttribute(string ruleProperty)
            : this(null, ruleProperty, null) { }

        public BusinessProcessRuleAttribute(string typeProperty, string ruleProperty, string procedureProperty)
            : this(typeProperty, ruleProperty, procedureProperty, null) { }

        public BusinessProcessRuleAttribute(string typeProperty, string ruleProperty, string procedureProperty, string typePropertyValue) {
            TypeProperty = typeProperty;
            RuleProperty = ruleProperty;
            ProcedureProperty = procedureProperty;
            // A null value defaults to "R", which every shorter overload reaches by passing null.
            TypePropertyValue = typePropertyValue ?? "R";
        }

        public string TypeProperty { get; set; }

        public string RuleProperty { get; set; }

        public string ProcedureProperty { get; set; }

        public string TypePropertyValue { get; set; }
    }
}
