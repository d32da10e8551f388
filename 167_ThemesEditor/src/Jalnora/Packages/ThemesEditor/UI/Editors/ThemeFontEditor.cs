/*
 * Property-grid editor for a theme font reference. It opens a modal font dialog for the theme that
 * owns the edited ThemeFont and returns the chosen reference. If the dialog is not confirmed with
 * OK, it returns the old value.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Packages.ThemesEditor.UI.Dialogs;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Packages.ThemesEditor.UI.Editors
{
	public class ThemeFontEditor : UITypeEditor
	{
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// Requires context.Instance to be a ThemeFont whose Part is a KBObjectPart; otherwise
			// this line throws.
			Jalnora.Elderen.Common.Objects.Theme theme = ((Jalnora.Architecture.Common.Objects.KBObjectPart)(context.Instance as ThemeFont).Part).KBObject as Jalnora.Elderen.Common.Objects.Theme;
			using (ThemFontDialog frm = new ThemFontDialog(theme, value as Jalnora.Architecture.Common.Objects.KBObjectReference))
			{
				// Owned by the main window; any result other than OK keeps the value unchanged.
				if (frm.ShowDialog(UIServices.Environment.MainWindow) == System.Windows.Forms.DialogResult.OK)
				{
					return frm.SelectedFileReference;
				}
			}
			return value;
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;	
		}
	}
}
