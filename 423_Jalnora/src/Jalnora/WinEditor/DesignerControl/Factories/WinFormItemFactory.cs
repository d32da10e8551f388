using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Converters;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Packages.Editors.Win;
using Jalnora.WinEditor.Controls.Windows;
using Jalnora.Common.Helpers.IO;
using Jalnora.WinEditor.Controls;

namespace Jalnora.WinEditor.DesignerControl.Factories
{
	/// <summary>
	/// Factory for windowed screens, offering separate Controls and Containers categories in the
	/// toolbox.
	/// </summary>
	public class WinFormItemFactory : FormItemFactory
	{
		private readonly BaseEditor m_Editor;

		public WinFormItemFactory(BaseEditor editor)
		{
			m_Editor = editor;
		}

		internal override BaseEditor Editor
		{
			get { return m_Editor; }
		}

		/// <summary>
		/// HiddenFeatureFlag.Velrovan chooses AbstractBaseForm or BaseForm as the root; both
		/// branches apply the same settings.
		/// </summary>
		public override Control GetRootComponent(IDesignerLoaderHost host)
		{
			if (HiddenFeatureFlag.Velrovan)
			{
				AbstractBaseForm form = host.CreateComponent(typeof(AbstractBaseForm)) as AbstractBaseForm;
				form.AutoScaleMode = AutoScaleMode.None;
				// AutoSize lets the root form grow to fit the controls placed on it.
				form.AutoSize = true;
				return form;
			}
			else
			{
				BaseForm form = host.CreateComponent(typeof(BaseForm)) as BaseForm;
				form.AutoScaleMode = AutoScaleMode.None;
				form.AutoSize = true;
				return form;
			}
		}

		public override CategoryDescriptor[] ToolboxCategories
		{
			get
			{
				// Index 0 holds Controls and index 1 holds Containers; the Add calls below depend
				// on this order.
				CategoryDescriptor[] categories = new CategoryDescriptor[] { new CategoryDescriptor(Strings.Controls), new CategoryDescriptor(Strings.Containers) };
				categories[0].Add(new ToolboxWinItem("Button", new System.Drawing.Design.ToolboxItem(typeof(ButtonControl)), GdiHelper.ResizeIconDPI(Images.Button)));
				categories[0].Add(new ToolboxWinItem("TextBlock", new System.Drawing.Design.ToolboxItem(typeof(LabelControl)), GdiHelper.ResizeIconDPI(Images.TextBlock)));
				categories[0].Add(new ToolboxWinItem("AttributeOrVariable", new System.Drawing.Design.ToolboxItem(typeof(AttributeVariableControl)), GdiHelper.ResizeIconDPI(Images.Edit)));
				categories[0].Add(new ToolboxWinItem("Image", new System.Drawing.Design.ToolboxItem(typeof(ImageControl)), GdiHelper.ResizeIconDPI(Images.Image)));
				categories[0].Add(new ToolboxWinItem("Rectangle", new System.Drawing.Design.ToolboxItem(typeof(RectControl)), GdiHelper.ResizeIconDPI(Images.Rectangle)));
				categories[0].Add(new ToolboxWinItem("Line", new System.Drawing.Design.ToolboxItem(typeof(LineControl)), GdiHelper.ResizeIconDPI(Images.Line)));
				// Container icons are passed without ResizeIconDPI, unlike the control entries
				// above.
				categories[1].Add(new ToolboxWinItem("Grid", new System.Drawing.Design.ToolboxItem(typeof(GridControl)), Images.Grid));
				categories[1].Add(new ToolboxWinItem("Tab", new System.Drawing.Design.ToolboxItem(typeof(Jalnora.WinEditor.Controls.Windows.TabControl)), Images.Tab));
				return categories;
			}
		}
	}
}
