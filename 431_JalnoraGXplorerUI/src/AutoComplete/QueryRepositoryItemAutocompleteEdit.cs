/*
 * Builds autocomplete text editors over strings that use the item's option provider, and re-raises
 * each editor's mask-box text edits as this item's own event. It also declares an internal enum of
 * autocomplete kinds.
 */
using System;
using Jalnora.Common.Controls.Editors.ItemEditors;

using Infragistics.Win;
using System.Windows.Forms;

namespace Jalnora.GXplorer.UI.AutoComplete {
	/// <summary>
	/// Repository item for autocompletar controls.
	/// </summary>
	public class QueryRepositoryItemAutocompleteEdit : RepositoryItemAutocompleteEdit<string> {

		public delegate void MaskBoxTextChanged( AutocompleteTextEdit<string> sender, EventArgs e );
		public event MaskBoxTextChanged OnMaskBoxTextChanged;

		public override DevExpress.XtraEditors.BaseEdit CreateEditor( ) {
			// Each call replaces the stored editor, so AutoCompleteEditor and the forwarded
			// event's sender refer only to the latest editor.
			my_autocompleteeditor = new AutocompleteTextEdit<string>( );
			my_autocompleteeditor.Provider = m_OptionProvider;
			my_autocompleteeditor.MaskBox.EditTextChanged += new EventHandler( MaskBox_TextChanged );
			return my_autocompleteeditor;
		}

		/// <summary>
		/// Null until CreateEditor first runs.
		/// </summary>
		private AutocompleteTextEdit<string> my_autocompleteeditor;
		public AutocompleteTextEdit<string> AutoCompleteEditor {
			get { return my_autocompleteeditor; }
		}

		/// <summary>
		/// Does nothing when there are no subscribers. Handlers receive the stored editor as
		/// sender, not the mask box.
		/// </summary>
		private void MaskBox_TextChanged( object sender, EventArgs e ) {
			if ( this.OnMaskBoxTextChanged != null ) {
				this.OnMaskBoxTextChanged( my_autocompleteeditor, e );
			}
		}
	}

	internal enum AutocompleteType {
		Empty,
		Attributes,
		Domains,
		Methods,
		Properties,
		EnumValues,
		Parameters,
		OnlyBy,
		ByPlusDefinedBy,
		ByPlusWeightedBy,
	}
}
