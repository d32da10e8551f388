using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Core.UI.Controls
{
	/// <summary>
	/// Edits a KBObjectReferenceCollection property with the select object dialog, several objects
	/// at a time; the selection replaces the collection, and cancelling (no list back) keeps it.
	/// </summary>
	public class KBObjectReferenceCollectionUITypeEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			SelectObjectOptions options = new SelectObjectOptions { MultipleSelection = true };
			IList<KBObject> selected = UIServices.SelectObjectDialog.SelectObjects(options);
			if (selected == null)
				return value;
			return new KBObjectReferenceCollection(selected.Select(obj => new KBObjectReference(obj)).ToList());
		}

		/// <summary>
		/// The dialog's options for a property of these settings: several objects of the settings' types,
		/// passing their filters, with their module and interface choices (279's module export dialog).
		/// </summary>
		public static SelectObjectOptions LoadSelectionOptions(KBObjectReferenceSettingsAttribute settings, ITypeDescriptorContext context)
		{
			SelectObjectOptions options = new SelectObjectOptions { MultipleSelection = true };
			if (settings == null)
				return options;
			options.ObjectTypes.AddRange(settings.Descriptors);
			foreach (Guid type in settings.Types)
			{
				KBObjectDescriptor descriptor = KBObjectDescriptor.GetFromType(type);
				if (descriptor != null && !options.ObjectTypes.Contains(descriptor))
					options.ObjectTypes.Add(descriptor);
			}
			options.Filters.AddRange(settings.GetFilters(context));
			options.ShowOnlyRootModule = settings.ShowOnlyRootModule;
			options.HideInterfaceObjects = settings.HideInterfaces;
			return options;
		}
	}
}
