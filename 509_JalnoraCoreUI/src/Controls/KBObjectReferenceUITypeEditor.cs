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
			KBObject selected = UIServices.SelectObjectDialog.SelectObject(GetOptions(context, value as KBObjectReference));
			return selected != null ? new KBObjectReference(selected) : value;
		}

		/// <summary>The dialog's options: one object, the current one selected; subclasses add filters.</summary>
		public virtual SelectObjectOptions GetOptions(ITypeDescriptorContext context, KBObjectReference value)
		{
			return new SelectObjectOptions
			{
				MultipleSelection = false,
				CurrentValue = value != null ? value.KBObject : null
			};
		}
	}
}
