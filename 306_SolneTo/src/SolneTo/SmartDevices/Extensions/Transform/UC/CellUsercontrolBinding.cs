/*
 * Copies a cell's settings onto its user control as named properties: naming and accessibility
 * data, class, enabled and visible state, line clamp, input format, invite message, trigger and
 * enter actions, and read-only state. Plain values go through setPropertyValue and expressions
 * through setPropertyExpression. The last two entries bind the control's value to the cell's data
 * binding and its global current value to the entity expression, both looked up by control name in
 * the panel.
 */
using Jalnora.Generators.Metadata.WWSD.Common;
using SolneTo.SmartDevices.Extensions.Transform.Bindings;

namespace SolneTo.SmartDevices.Extensions.Transform.UC
{
	internal class CellUsercontrolBinding : BaseUsercontrolBinding
	{
		public static void BindProperties(CellDefinition data, ComponentDefinition panel)
		{
			UsercontrolDefinition uc = data.UserControl;

			setPropertyValue(uc, "gxControlName", data.ControlName);
			setPropertyValue(uc, "belteRoName", data.ControlNameInfo.TestName);
			setPropertyValue(uc, "gxOriginalName", data.ControlNameInfo.OriginalName);
			setPropertyValue(uc, "ReferenceControlName", data.AccessibilityInfo.ReferenceControlName);
			setPropertyExpression(uc, "AccessibleNameExpression", data.AccessibilityInfo.AccessibleNameExpression);

			setPropertyValue(uc, "Class", data.Class);
			setPropertyValue(uc, "Enabled", data.Enabled);
			setPropertyValue(uc, "Visible", data.Visible);
			// Set to the string true only when the cell's UI actions contain the DisabledOnLoad
			// key, otherwise null.
			setPropertyValue(uc, "DisabledOnLoad", data.UIActionsInfo.ContainsKey("DisabledOnLoad") ? "true" : null);

			setPropertyValue(uc, "gxLineClamp", data.LineClamp);

			setPropertyValue(uc, "InputType", data.InputFormat.InputType);
			setPropertyValue(uc, "MaxLength", data.InputFormat.MaxLength);
			setPropertyValue(uc, "InputMode", data.InputFormat.InputMode);
			setPropertyValue(uc, "PatternRegex", data.InputFormat.PatternRegex);
			setPropertyValue(uc, "Multiline", data.InputFormat.Multiline);
			setPropertyValue(uc, "DisplayPicture", data.InputFormat.DisplayPicture);
			setPropertyValue(uc, "InviteMessage", data.InviteMessage);

			setPropertyValue(uc, "gxTriggerAction", data.TriggerAction);

			setPropertyValue(uc, "gxEnterAction", data.EnterAction);

			setPropertyValue(uc, "IsReadonly", data.ReadonlyInfo.IsReadonly);
			setPropertyExpression(uc, "IsReadonlyExpression", data.ReadonlyInfo.IsReadonlyExpression);

			// The cell binding is looked up by control name once for each of the two properties.
			setPropertyExpression(uc, "@Value", SetDataBindingsAndContext.getCellUIBinding(panel, data.ControlName).DataBinding);
			setPropertyExpression(uc, "@GlobalCurrentValue", SetDataBindingsAndContext.getCellUIBinding(panel, data.ControlName).EntityExpression);
		}
	}
}
