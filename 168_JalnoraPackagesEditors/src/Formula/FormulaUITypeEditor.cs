/*
 * A property grid editor that edits a formula value in a modal dialog. EditValue works for an
 * Attribute, TransactionAttribute, SDTItem, Variable or Domain instance, starting the formula
 * control with that object and the current value. It returns the control's text only if the dialog
 * ends with OK; in every other case it returns the value it was given.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.ComponentModel;

using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.FrameworkDE.Text;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;

namespace Jalnora.Packages.Editors.Formula
{
	public class FormulaUITypeEditor : UITypeEditor
	{
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// Without a service provider or a Windows Forms editor service the dialog cannot be
			// shown, so the value comes back untouched.
			if (provider == null)
				return value;

			IWindowsFormsEditorService windowsFormEditorService = (IWindowsFormsEditorService) provider.GetService(typeof(IWindowsFormsEditorService));

			if (windowsFormEditorService == null)
				return value;

			TransactionAttribute transactionAttribute = context.Instance as TransactionAttribute;

			// A TransactionAttribute lacking its attribute or its transaction is rejected;
			// instances of other types pass this check.
			if (transactionAttribute != null && (transactionAttribute.Attribute == null || transactionAttribute.Transaction == null)) 
				return value;

			if (context.Instance is Jalnora.Elderen.Common.Objects.Attribute ||
				context.Instance is TransactionAttribute ||
				context.Instance is SDTItem ||
				context.Instance is Variable ||
				context.Instance is Domain)
			{

				using (FormulaEditorControl control = new FormulaEditorControl())
				{
					// For a TransactionAttribute the control is started with its inner Attribute
					// rather than the wrapper.
					if (context.Instance is Jalnora.Elderen.Common.Objects.Attribute)
						control.Start(context.Instance as Jalnora.Elderen.Common.Objects.Attribute, value);
					else if (context.Instance is TransactionAttribute)
						control.Start((context.Instance as TransactionAttribute).Attribute, value);
					else if (context.Instance is SDTItem)
						control.Start(context.Instance as SDTItem, value);
					else if (context.Instance is Variable)
						control.Start(context.Instance as Variable, value);
					else if (context.Instance is Domain)
						control.Start(context.Instance as Domain, value);

					using (TextEditorDialog<FormulaEditorControl> dialog = new TextEditorDialog<FormulaEditorControl>(control))
					{
						dialog.Text = Messages.MMFormulaEditorTitle;
						if (UIServices.Environment.ShowModalDialog(dialog) ==
						    System.Windows.Forms.DialogResult.OK)
							value = control.Value;
					}
				}

			}
			return value;
		}

		/// <summary>
		/// Modal style tells the grid to show an ellipsis button that calls EditValue.
		/// </summary>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		/// <summary>
		/// No preview of the value is painted in the grid cell.
		/// </summary>
		public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
		{
			return false;
		}
	}
}
