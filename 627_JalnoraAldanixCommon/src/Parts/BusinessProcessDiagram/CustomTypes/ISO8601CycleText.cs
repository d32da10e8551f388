/*
 * A text property for ISO 8601 cycle text, marked with CustomPropertyFeel and offering only
 * pass-through constructors.
 */
using Jalnora.Aldanix.Common.CustomTypes;
using Jalnora.Common.Properties;
using System;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	[CustomPropertyFeel]
	[Serializable]
    public class ISO8601CycleText : TextProperty
    {
		public ISO8601CycleText()
		{
		}

		public ISO8601CycleText(string value) : base(value)
		{
		}
    }
}
