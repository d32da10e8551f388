/*
 * Finds the variables and structure parts that a pattern element uses, and opens the
 * attribute/variable selection dialog over them. Each lookup tries the owner object first and
 * falls back to the panel that LayoutReferenceHelper finds. When the dialog is given the panel's
 * variables part, that part is handed back to the panel afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Services;

using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Patterns.WorkWithDevices
{
    public class AttributeVariableHelper
    {
		/// <summary>
		/// Returns true only when a panel is found and the dialog returns at least one item.
		/// Otherwise typedObjects stays null and the result is false.
		/// </summary>
		public static bool SelectAttVarDomDialog(PatternInstanceElement element, string title, string action, TypedObjectKind filter, out IEnumerable typedObjects)
		{
			typedObjects = null;
			PatternInstanceElement panelElement = LayoutReferenceHelper.GetPanelElement(element);
			if (panelElement != null)
			{
				VariablesPart variablesPart = null;
				AttributeVariableDialogInfo dialogInfo = new AttributeVariableDialogInfo();
				dialogInfo.MultiSelection = true;
				// Variables are supplied only when the filter has the Variable flag. The owner is
				// passed when it has its own variables part; otherwise the panel's part is used
				// and kept in variablesPart.
				if ((filter & TypedObjectKind.Variable) != TypedObjectKind.None)
				{
					KBObject originalObject = panelElement.Instance.OwnerObject;
					if (originalObject.Parts.Get<VariablesPart>() != null)
					{
						dialogInfo.Object = originalObject;
					}
					else
					{
						dialogInfo.VariablesPart = variablesPart = WorkWithDevicesSources.GetVariablesPartForPanel(panelElement);
					}
				}
				dialogInfo.DialogTitle = title;
				dialogInfo.DialogAction = String.Empty;
				dialogInfo.Filter = filter;
				IList<object> typedObjects2 = IxroRenServices.SelectAttributeVariable.SelectAttributeVariable(dialogInfo);

				// This is non-null only when the panel's part was lent to the dialog, so only that
				// part is passed back to the panel.
				if (variablesPart != null)
				{
					WorkWithDevicesSources.SetVariablesPartIfChangedForPanel(panelElement, variablesPart);
				}
				if (typedObjects2.Count > 0)
				{
					typedObjects = typedObjects2;
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Returns null when the owner has no variables part and no panel is found.
		/// </summary>
		internal static VariablesPart GetVariablesPart(PatternInstanceElement element)
		{
			VariablesPart part;
			part = element.Instance.OwnerObject.Parts.Get<VariablesPart>();
			if (part != null)
				return part;
			PatternInstanceElement panelElement = LayoutReferenceHelper.GetPanelElement(element);
			if (panelElement != null)
			{
				VariablesPart vp = WorkWithDevicesSources.GetVariablesPartForPanel(panelElement);
				return vp;
			}
			else
			{
				return null;
			}
		}
		internal static StructurePart GetStructurePart(PatternInstanceElement element)
		{
			if (element.Instance.OwnerObject == null)
				return null;
			StructurePart part = element.Instance.OwnerObject.Parts.Get<StructurePart>();
			if (part != null)
				return part;
			return null;
		}
    }
}
