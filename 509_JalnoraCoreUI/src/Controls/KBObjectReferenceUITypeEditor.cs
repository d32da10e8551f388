using System;
using System.ComponentModel;
using System.Drawing.Design;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Core.UI.Controls
{
	/// <summary>
	/// Edits a KBObjectReference property with the select object dialog; cancelling keeps the value.
	/// </summary>
	public class KBObjectReferenceUITypeEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			KBObjectReference current = value as KBObjectReference;
			SelectObjectOptions options = new SelectObjectOptions
			{
				MultipleSelection = false,
				CurrentValue = current != null ? current.KBObject : null
			};
			KBObject selected = UIServices.SelectObjectDialog.SelectObject(options);
			return selected != null ? new KBObjectReference(selected) : value;
		}
	}
}
