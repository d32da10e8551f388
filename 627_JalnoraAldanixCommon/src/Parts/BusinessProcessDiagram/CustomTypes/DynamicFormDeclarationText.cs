/*
 * A text property for dynamic form declarations, marked with CustomPropertyFeel and offering only
 * pass-through constructors.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.CustomTypes;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	[CustomPropertyFeel]
	[Serializable]
	public class DynamicFormDeclarationText : TextProperty
	{
		public DynamicFormDeclarationText()
		{
		}

		public DynamicFormDeclarationText(string value) : base(value)
		{
		}
	}
}
