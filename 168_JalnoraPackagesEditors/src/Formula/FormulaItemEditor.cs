/*
 * A text cell editor whose button opens a modal formula editor for a transaction attribute cell.
 * When the dialog returns OK, it stores the edited text in the attribute's Formula. Cancelling
 * leaves the formula unchanged, and editing of the cell resumes either way.
 */
using System;
using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.Items;
using Jalnora.FrameworkDE.Text;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Editors.Transaction.Items;
using Jalnora.Packages.Editors.Transaction.Editor;

namespace Jalnora.Packages.Editors.Formula
{
	public class FormulaItemEditor : TextItemEditor
	{
		public FormulaItemEditor(StructEditor editor) : base(editor)
		{
			ShowButton = true;
		}

		protected override void OnButtonClick(object sender, StructItemCellEventArgs args, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs bpArgs)
		{
			AttributeFormulaCell cell = Cell as AttributeFormulaCell;

			// Nothing opens unless the cell is an AttributeFormulaCell that allows writing.
			if ((cell == null) || (!cell.CanWrite()))
				return;

			// The item must be an AttributeItem whose data is a TransactionAttribute with both its
			// attribute and its transaction set; the cast on the Start call below relies on this
			// check.
			TransactionAttribute transactionAttribute =	Item is AttributeItem?  Item.Data as TransactionAttribute: null;
			if (transactionAttribute == null || transactionAttribute.Attribute == null || transactionAttribute.Transaction == null)
				return;

			using (FormulaEditorControl control = new FormulaEditorControl())
			{
				control.Start((AttributeItem) Item);
				using (TextEditorDialog<FormulaEditorControl> dialog =	new TextEditorDialog<FormulaEditorControl>(control))
				{
					dialog.Text = Messages.MMFormulaEditorTitle;
					if (UIServices.Environment.ShowModalDialog(dialog) == System.Windows.Forms.DialogResult.OK)
						transactionAttribute.Attribute.Formula = control.Value;
					ContinueEditing(args.Cell);
				}
			}
		}
	}
}
