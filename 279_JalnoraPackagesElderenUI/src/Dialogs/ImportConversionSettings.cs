/*
 * Modal dialog that collects import conversion settings: an optional new parent, either a folder
 * or a module picked through the shared object selection dialog, and an optional trimmed text. On
 * load, the label shows the current model's root module; a pick replaces that name and sets
 * NewParent. Continue closes with OK and Cancel closes with Cancel.
 */
namespace Jalnora.Packages.Elderen.UI.Dialogs
{
	using System;
	using System.Windows.Forms;
	using Jalnora.Udm.Framework;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.UI.Framework.Services;
	using Jalnora.Architecture.Common.Descriptors;
	using Jalnora.Elderen.Common;
	using Jalnora.Architecture.Common;

	internal partial class ImportConversionSettings : Form
	{
		public ImportConversionSettings()
		{
			InitializeComponent();
			// The label's designer text is kept as a format template whose first placeholder
			// receives an object name in SetParentText.
			ChangeParentText = lblChangeModule.Text;
		}
		public EntityKey NewParent { get; private set; }
		public string GuidGeneratorText { get; set; }

		private string ChangeParentText { get; set; }

		private void btnSelectParent_Click(object sender, EventArgs e)
		{
			SelectObjectOptions options = new SelectObjectOptions()
			{
				MultipleSelection = false,
				HideInterfaceObjects = true,
			};
			// Types with no descriptor are skipped, so the picker may offer fewer than two types.
			Guid[] compatibleTypes = new Guid[] { ObjClass.Folder, KBObjectClasses.Module };
			foreach(Guid guid in compatibleTypes)
			{
				KBObjectDescriptor descriptor = KBObjectDescriptor.Get(guid);
				if(descriptor != null)
				{
					options.ObjectTypes.Add(descriptor);
				}
			}
			KBObject obj = UIServices.SelectObjectDialog.SelectObject(options);
			if(obj != null)
			{
				NewParent = obj.Key;
				SetParentText(obj);
			}
		}

		private void btnContinue_Click(object sender, EventArgs e)
		{
			// Empty or whitespace-only input leaves GuidGeneratorText unchanged, keeping whatever
			// value the caller set before showing the dialog.
			if (!string.IsNullOrEmpty(txtIdGeneratorText.Text) && !string.IsNullOrEmpty(txtIdGeneratorText.Text.Trim()))
			{ 
				GuidGeneratorText = txtIdGeneratorText.Text.Trim();
			}
			DialogResult = System.Windows.Forms.DialogResult.OK;
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
			Close();
		}

		private void ImportConversionSettings_Load(object sender, EventArgs e)
		{
			// This only updates the label; NewParent is not assigned here.
			SetParentText(UIServices.KB.CurrentModel.RootModule);
			txtIdGeneratorText.Text = GuidGeneratorText;
		}

		private void SetParentText(KBObject obj)
		{
            lblChangeModule.Text = string.Format(ChangeParentText, obj.Name);
		}
	}  
}
