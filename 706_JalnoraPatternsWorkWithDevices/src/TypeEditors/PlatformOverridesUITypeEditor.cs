/*
 * Provides a modal property-grid editor. EditValue opens a PlatformsOverridesEditor seeded with
 * the current value as SmartDevicesPlatformOverrides, which is null if the value is another type.
 * It returns the edited value only when the dialog closes with OK; otherwise the incoming value is
 * returned unchanged.
 */
namespace Jalnora.Patterns.WorkWithDevices.TypeEditors
{
	using System;
	using System.ComponentModel;
	using System.Drawing.Design;
	using System.Windows.Forms;

	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.CustomTypes;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Elderen.Common.Parts.WebForm;
	using Jalnora.Packages.Patterns;
  
	/// <summary>
	/// 	Opens the platforms overrides editor.
	/// </summary>
	public class PlatformOverridesUITypeEditor : UITypeEditor
	{
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			ContextWebProp.GetKBObject(context);

			PlatformsOverridesEditor editor = new PlatformsOverridesEditor()
			{
				Value = value as SmartDevicesPlatformOverrides
			};

			if (editor.ShowDialog() == DialogResult.OK)
			{
				value = editor.Value;
			}

			return value;
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			// Modal style makes the property grid show an ellipsis button that calls EditValue.
			return UITypeEditorEditStyle.Modal;
		}
	}
}
