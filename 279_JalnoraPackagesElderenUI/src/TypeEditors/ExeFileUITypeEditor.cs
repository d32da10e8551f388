/*
 * Edits an executable path: the base file picker runs with an .exe-only filter, and any FileType
 * the base returns is rewrapped as an ExeFileType built from its Location, while anything else is
 * returned unchanged.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;

using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
	public class ExeFileUITypeEditor : FileTypeUITypeEditor
	{
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			FileType fileType = base.EditValue(context, provider, value) as FileType;

			if ( fileType != null )
			{
				value = new Jalnora.Elderen.Common.CustomTypes.ExeFileType(fileType.Location);
			}

			return value;
		}

		protected override void InitializeDialog(string value, PropertyDescriptor prop)
		{
			base.InitializeDialog(value, prop);
			// Set after the base call, so it replaces any filter taken from a
			// FileTypeFilterAttribute.
			Dialog.Filter = "Executable files (*.exe)|*.exe";
		}
	}
}
