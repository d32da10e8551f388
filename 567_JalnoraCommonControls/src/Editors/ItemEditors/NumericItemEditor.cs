using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace Jalnora.Common.Controls.Editors.ItemEditors
{
	public class NumericItemEditor : StructItemEditor
	{
		private bool m_IsFloatValue;

		/// <summary>
		/// Constructs the numeric item editor.
		/// </summary>
		/// <param name="editor">The structured editor.</param>
		public NumericItemEditor(StructEditor editor) : base(editor)
		{
		}
        
		/// <summary>
		/// Unique key for this editor.
		/// </summary>
		public static string Key
		{
			get { return "NumericItemEditor"; }
		}

		/// <summary>
		/// Creates the repository item for this item editor.
		/// </summary>
		/// <returns>The numeric item editor.</returns>
		protected override RepositoryItem CreateRepositoryItem()
		{
			return new RepositoryItemSpinEdit();
		}

		public RepositoryItemSpinEdit RepositoryItem
		{
			get { return base.RepositoryItem as RepositoryItemSpinEdit; }
		}

		/// <summary>
		/// The spin buttons are hidden and the float setting applied on every activation of the
		/// shared repository item.
		/// </summary>
		public override void ActivatingEditor(StructCell cell)
		{
			base.ActivatingEditor(cell);

			RepositoryItem.IsFloatValue = m_IsFloatValue;
			RepositoryItem.Buttons[0].Visible = false;

			// Subscribed per activation and removed in DeactivatedEditor; a missed unsubscribe
			// would run the handler more than once.
			RepositoryItem.ParseEditValue += new ConvertEditValueEventHandler(RepositoryItem_ParseEditValue);
		}

		public override void DeactivatedEditor(StructCell cell)
		{
			RepositoryItem.ParseEditValue -= new ConvertEditValueEventHandler(RepositoryItem_ParseEditValue);
			base.DeactivatedEditor(cell);
		}

		private void RepositoryItem_ParseEditValue(object sender, ConvertEditValueEventArgs e)
		{
			if (!m_IsFloatValue && e.Value is decimal)
			{
				e.Value = (int)(decimal)e.Value;
			}
		}
	}
}
