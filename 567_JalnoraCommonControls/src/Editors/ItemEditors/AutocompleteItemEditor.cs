using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Jalnora.Common.Controls.Editors.ItemEditors
{
	/// <summary>
	/// Item editor for names: the name is typed in an editable combo whose list holds the
	/// candidate names (AutocompleteItemEditor&lt;T&gt; takes them from its option provider; this
	/// form offers none).
	/// </summary>
	public class AutocompleteItemEditor : StructItemEditor
	{
		/// <summary>
		/// The behaviours the object editors (168's, 539's, 431's) give their name cells. No file
		/// tells what the editor does with them, so they are kept, not acted on.
		/// </summary>
		public enum AutocompleteParentBehavior
		{
			None,
			AfterSelectingText,
			AddNew,
			Accept,
			Deny,
			Name,
			Associated
		}

		[Flags]
		public enum AutocompletePreviousBehavior
		{
			None = 0,
			DontSelectText = 1,
			DontMoveCursor = 2,
			AddNew = 4,
			OptionAsDefault = 8,
			Override = 16,
			Keep = 32,
			Type = 64,
			Tab = 128,
			Empty = 256
		}

		public AutocompleteItemEditor(StructEditor editor)
			: this(editor, AutocompleteParentBehavior.None, AutocompletePreviousBehavior.None)
		{
		}

		public AutocompleteItemEditor(StructEditor editor, AutocompleteParentBehavior parentBehavior, AutocompletePreviousBehavior previousBehavior)
			: base(editor)
		{
			AutocompleteParentBehaviorToUse = parentBehavior;
			AutocompletePreviousBehaviorToUse = previousBehavior;
		}

		public static string Key
		{
			get { return "AutocompleteItemEditor"; }
		}

		public AutocompleteParentBehavior AutocompleteParentBehaviorToUse { get; set; }

		public AutocompletePreviousBehavior AutocompletePreviousBehaviorToUse { get; set; }

		protected override RepositoryItem CreateRepositoryItem()
		{
			RepositoryItemComboBox combo = new RepositoryItemComboBox();
			combo.TextEditStyle = TextEditStyles.Standard;
			return combo;
		}

		public RepositoryItemComboBox RepositoryItem
		{
			get { return base.RepositoryItem as RepositoryItemComboBox; }
		}

		/// <summary>
		/// The list is filled anew on every activation, so it follows the names the provider
		/// holds when the cell is edited.
		/// </summary>
		public override void ActivatingEditor(StructCell cell)
		{
			base.ActivatingEditor(cell);

			RepositoryItem.Items.Clear();
			foreach (string name in GetNames())
			{
				RepositoryItem.Items.Add(name);
			}
		}

		protected virtual IEnumerable<string> GetNames()
		{
			return new string[0];
		}
	}
}
