/*
 * Tab items differ from plain controls only in taking their name from the itemControlName
 * attribute instead of controlName.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Language.Datatypes.Serialization;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Helpers
{
	partial class SDControlFactory
	{
		private class TabItemSDControl : SDControl
		{
			public TabItemSDControl(PatternInstanceElement controlElement)
				: base(controlElement)
			{
			}

			public override string Name
			{
				get { return this.m_ControlElement.Attributes.GetPropertyValueString("itemControlName"); }
			}
		}
	}
}
