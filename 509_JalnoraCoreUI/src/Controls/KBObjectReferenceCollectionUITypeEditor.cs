using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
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
	}
}
