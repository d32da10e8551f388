using DevExpress.XtraEditors.Repository;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.ItemEditors;

namespace Jalnora.Packages.Editors
{
	/// <summary>
	/// Written from its caller (279's DomainsEditor, whose Folder column it edits): a combo listing
	/// the modules of the current model.
	/// </summary>
	public class ModuleItemEditor : ComboboxItemEditor
	{
		public ModuleItemEditor(StructEditor editor)
			: base(editor)
		{
		}

		protected override void CustomizeCombobox(RepositoryItemComboBox combo)
		{
			base.CustomizeCombobox(combo);

			KBModel model = UIServices.KB.CurrentModel;
			if (model != null)
			{
				foreach (Module module in Module.GetAll(model))
					combo.Items.Add(module);
			}
		}
	}
}
