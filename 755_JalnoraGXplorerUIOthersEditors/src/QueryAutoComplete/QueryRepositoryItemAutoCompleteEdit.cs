/*
 * Builds a DevExpress editor backed by the string autocomplete control and forwards each text
 * change in its mask box as a custom event whose sender is the autocomplete editor.
 */
using System;

using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.ItemEditors;
using DevExpress.XtraEditors;

namespace Jalnora.GXplorer.UI.OthersEditors.QueryAutoComplete
{
    public class QueryRepositoryItemAutocompleteEdit : RepositoryItemAutocompleteEdit<string>
    {
        public delegate void MaskBoxTextChanged(AutocompleteTextEdit<string> sender, EventArgs e);
        public event MaskBoxTextChanged OnMaskBoxTextChanged;

        /// <summary>
        /// Each call creates a new editor and replaces the stored reference, so AutoCompleteEditor
        /// returns the latest one and is null before the first call.
        /// </summary>
        public override BaseEdit CreateEditor()
        {            
            my_autocompleteeditor = new AutocompleteTextEdit<string>();
            my_autocompleteeditor.Provider = m_OptionProvider;
            my_autocompleteeditor.MaskBox.EditTextChanged += new EventHandler(MaskBox_TextChanged);
            return my_autocompleteeditor;
        }
        AutocompleteTextEdit<string> my_autocompleteeditor;
        public AutocompleteTextEdit<string> AutoCompleteEditor
        {
            get { return my_autocompleteeditor; }
        }

        private void MaskBox_TextChanged(object sender, EventArgs e)
        {
            if (OnMaskBoxTextChanged != null)
            {
                OnMaskBoxTextChanged(my_autocompleteeditor, e);
            }
        }
    }

}
