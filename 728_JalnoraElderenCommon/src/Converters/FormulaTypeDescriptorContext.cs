/*
 * Builds a type-descriptor context for formulas with no instance and a FormulaConverterContext
 * over the parent object and attribute scope, plus a plain settable EditingFormula flag.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Collections;

namespace Jalnora.Elderen.Common.Converters
{
	public class FormulaTypeDescriptorContext : Jalnora.Common.Properties.TypeDescriptorContext
	{
        private bool m_Editing;

        public FormulaTypeDescriptorContext(ITypedObject formulaParent, AttributeCollection scope)
			: base(null, new FormulaConverterContext(formulaParent, scope))
		{
		}

        public bool EditingFormula { get { return m_Editing; } set { m_Editing = value; } }
}
}
