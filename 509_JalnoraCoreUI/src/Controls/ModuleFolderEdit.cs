/*
 * A single-selection picker for a module, or a module or folder, from the knowledge base, whose
 * selection dialog is configured from this control's properties. The overridden methods supply the
 * key, parent key, texts and icon for the selected object. When no object is selected, each method
 * falls back to a "none" placeholder if IncludeNone is set, and otherwise to an empty string or
 * null.
 */
using System.Drawing;
using System.ComponentModel;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Modules;

namespace Jalnora.Core.UI.Controls
{
	public class ModuleFolderEdit : EntityEdit
	{		
		private const string NONE_KEY = "(NONE)";

		[DefaultValue(false)]
		public bool IncludeNone { get; set; }

		[DefaultValue(true)]
		public bool IncludeFolders { get; set; }

		[DefaultValue(false)]
		public bool IncludeOnlyRootModule { get; set; }

		[DefaultValue(false)]
		public bool IncludeInterfaceModules { get; set; }

		[DefaultValue("(None)")]
		public string NoneText { get; set; }

		public Point PopupPosition { get; set; }

		public ModuleFolderEdit()
		{
			// DefaultValue attributes only guide designer serialization and assign nothing, so the
			// true default for folders is set here explicitly.
			IncludeFolders = true;
			NoneText = Core.UI.Resources.Messages.None;
		}

		protected override SelectObjectOptions GetInfo()
		{
			SelectObjectOptions options = new SelectObjectOptions();
			options.MultipleSelection = false;
			options.SupportCreateAction = false;
			options.HideInterfaceObjects = !IncludeInterfaceModules;

			options.DefaultParent = UIServices.KB.DefaultModule;
			options.Location = PopupPosition;

			options.ShowOnlyRootModule = IncludeOnlyRootModule;
			options.ShowModuleFolderFilter = false;			
			options.ShowCategoryFilter = false;
			options.DialogTitle = IncludeFolders ? Core.UI.Resources.Messages.SelectModuleFolder : Core.UI.Resources.Messages.SelectModule;

			// Modules are always selectable; folders are added only when IncludeFolders is true,
			// which also switches the dialog title above.
			options.ObjectTypes.Add(KBObjectDescriptor.Get<Module>());			

			if (IncludeFolders)
				options.ObjectTypes.Add(KBObjectDescriptor.Get<Folder>());

			return options;
		}

		protected override string GetKey(KBObject value)
		{
			if(value != null)
				return value.Key.ToString();

			// The none key "(NONE)" is separate from NoneText, so the key stays fixed while the
			// displayed text can change.
			return IncludeNone ? NONE_KEY : string.Empty;
		}

		protected override string GetParentKey(KBObject value)
		{
			// A root interface module is reported as having no parent key.
			if(ObjectModuleHelper.IsRootInterfaceModule(value))
				return null;
			return value?.ParentKey?.ToString();
		}
		
		protected override string GetShortText(KBObject value)
		{
			string shortText = value?.Name;

			return shortText ?? (IncludeNone ? NoneText : string.Empty);
		}

		protected override string GetFullText(KBObject value)
		{			
			string fullText = value?.QualifiedNameString;

			return fullText ?? (IncludeNone ? NoneText : string.Empty);
		}

		protected override Bitmap GetBitmap(KBObject value)
		{
			Bitmap bitmap = value?.TypeDescriptor?.Bitmap;

			return bitmap ?? (IncludeNone ? GdiHelper.ToBitmap(Core.UI.Resources.Images.ObjectList) : null);
		}
	}
}
