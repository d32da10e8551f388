/*
 * Adds filter attributes picked in an attribute selection dialog as "filterAttribute" children of
 * the element the command runs on. If the user then confirms, it adds one default condition per
 * attribute to the "conditions" element under the same parent. Nothing is added when the dialog
 * returns null or no items.
 */
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWith.Resources;

namespace Jalnora.Patterns.WorkWith.Editor
{
	/// <summary>
	/// A command to add a filter variable
	/// </summary>
	internal class CommandAddFilterVariable : PatternEditorCommand
	{
		public CommandAddFilterVariable(PatternInstanceElement onElement)
			: base(onElement)
		{
		}

		public override string Text
		{
			get { return Messages.CmdAddFilterVariable; }
		}

		public override void Exec(CommandData cmdData)
		{
			AttributeVariableDialogInfo info = new AttributeVariableDialogInfo();
			info.Filter = TypedObjectKind.Attribute;
			info.MultiSelection = true;

			IList<object> atts = IxroRenServices.SelectAttributeVariable.SelectAttributeVariable(info);
			if (atts != null && atts.Count > 0)
			{
				foreach (Attribute att in atts)
				{
					PatternInstanceElement element = BaseElement.Children.AddNewElement("filterAttribute");
					element.Attributes["name"] = att.Name;
					element.Attributes["description"] = att.Title;
					// Only attributes whose ControlType property reads 0 get allValue set to true;
					// for the others it is left unset.
					if (att.GetPropertyValue<int>("ControlType") == 0)
					{
						element.Attributes["allValue"] = true;
					}
				}

				// Now, ask to add related conditions
				if (StandardMessageBox.Confirm(Messages.ConfirmAddFilterCondition))
				{
					// The conditions element is looked up as a sibling of this element under its
					// parent, not among this element's own children.
					PatternInstanceElement conditions = BaseElement.Parent.Children["conditions"];

					foreach (Attribute att in atts)
					{
						PatternInstanceElement element = conditions.Children.AddNewElement("condition");
						string condition = CreateCondition(att);
						element.Attributes["value"] = condition;
					}
				}
			}
		}

		private string CreateCondition(Attribute att)
		{
			return WorkWithInstanceGenerator.CreateDefaultCondition(att);
		}
	}
}
