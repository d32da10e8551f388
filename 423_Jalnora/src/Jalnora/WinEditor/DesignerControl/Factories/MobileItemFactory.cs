/*
 * Concrete factory for mobile forms. It holds the editor it is given and returns it through
 * `Editor` for the base class's conversions. The root component is a `PocketPCRoot` made by the
 * host, and the toolbox offers a single "Controls" category with six controls. Rectangles and
 * lines can be loaded by the base factory but are not offered here.
 */
#region Using Directives

using System.Windows.Forms;
using System.Drawing.Design;

using Jalnora.Common.Properties;
using Jalnora.Packages.Editors.Win;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Helper;

using Jalnora.WinEditor.Controls;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Architecture.Common.Converters;
using Jalnora.WinEditor.Controls.Windows;

using TabControl = Jalnora.WinEditor.Controls.Windows.TabControl;

#endregion

namespace Jalnora.WinEditor.DesignerControl.Factories
{
	public class MobileItemFactory : FormItemFactory
	{
		#region Constructors
		/// <summary>
		/// The editor is fixed at construction, and every control and element the base class
		/// creates is tied to it.
		/// </summary>
		public MobileItemFactory(BaseEditor editor)
		{
			m_Editor = editor;
		}
		#endregion

		#region IItemFactory Members

		public override Control GetRootComponent(System.ComponentModel.Design.Serialization.IDesignerLoaderHost host)
		{
			// If the host returns something other than a `PocketPCRoot`, `as` gives null and the
			// next line throws a `NullReferenceException`.
			PocketPCRoot root = host.CreateComponent(typeof(PocketPCRoot)) as PocketPCRoot;
			// Auto-scaling is turned off here, as it is for the container controls in
			// `AfterCreateControl`.
			root.AutoScaleMode = AutoScaleMode.None;
			return root;
		}

		#endregion

		#region Overriden Properties

        /// <summary>
        /// A new array and new toolbox items are built on each get. Items appear in the order they
        /// are added, and each icon is resized for the display DPI.
        /// </summary>
        public override Jalnora.Architecture.UI.Framework.Helper.CategoryDescriptor[] ToolboxCategories
        {
            get
            {
                CategoryDescriptor[] categories = new CategoryDescriptor[] {
                    new CategoryDescriptor(Strings.Controls)
                };
                categories[0].Add(new ToolboxWinItem("Button", new System.Drawing.Design.ToolboxItem(typeof(ButtonControl)), GdiHelper.ResizeIconDPI(Images.Button)));
                categories[0].Add(new ToolboxWinItem("TextBlock", new ToolboxItem(typeof(LabelControl)), GdiHelper.ResizeIconDPI(Images.TextBlock)));
                categories[0].Add(new ToolboxWinItem("AttributeOrVariable", new ToolboxItem(typeof(AttributeVariableControl)), GdiHelper.ResizeIconDPI(Images.Edit)));
                categories[0].Add(new ToolboxWinItem("Grid", new ToolboxItem(typeof(GridControl)), GdiHelper.ResizeIconDPI(Images.Grid)));
                categories[0].Add(new ToolboxWinItem("Image", new ToolboxItem(typeof(ImageControl)), GdiHelper.ResizeIconDPI(Images.Image)));
                categories[0].Add(new ToolboxWinItem("Tab", new ToolboxItem(typeof(TabControl)), GdiHelper.ResizeIconDPI(Images.Tab)));
                return categories;
            }
        }
        #endregion

        #region Private members
		/// <summary>
		/// Set only in the constructor.
		/// </summary>
		private readonly BaseEditor m_Editor;

		internal override BaseEditor Editor
		{
			get
			{
				return m_Editor;
			}
		}
		#endregion
	}
}
