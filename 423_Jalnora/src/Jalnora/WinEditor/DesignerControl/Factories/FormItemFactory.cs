/*
 * Converts between form model elements and designer controls in both directions. Going from model
 * to designer, `CreateControl` and `CreateContainer` choose a control type by testing the
 * element's class, usually create it through the loader host, give it the editor's object and the
 * element's name, and then `AfterCreateControl` attaches the editor and copies the element's data
 * into it. Going back, `CreateElement` and `CreateContainer(IDesignControl)` choose a
 * `RuntimeControlType` from the control's class, and `DoCreateElement` builds a new model element
 * from the control's "FormType" property. Subclasses supply the editor, the root component and the
 * toolbox.
 */
#region Using Directives

using System;
using System.ComponentModel.Design.Serialization;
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
using Jalnora.WinEditor.DesignerControl.Loaders;
using Jalnora.Elderen.Common.Types;
using Jalnora.WinEditor.Controls.Windows;

using TabControl = Jalnora.WinEditor.Controls.Windows.TabControl;

#endregion

namespace Jalnora.WinEditor.DesignerControl.Factories
{
	public abstract class FormItemFactory : IItemFactory
	{
		#region IItemFactory Members

		/// <summary>
		/// The type tests run in order and the first match wins, so a subclass of one element type
		/// gets the control of the first listed base it matches. An element that matches nothing,
		/// including null, ends in the "Invalid Control" exception.
		/// </summary>
		public virtual IDesignControl CreateControl(IDesignerLoaderHost host, FormElement element)
		{
			IDesignControl ctrl = null;

			if (element is LabelElement)
				ctrl = host.CreateComponent(typeof(LabelControl)) as IDesignControl;
			else if (element is ButtonElement)
				ctrl = host.CreateComponent(typeof(ButtonControl)) as IDesignControl;
			else if (element is RectElement)
				ctrl = host.CreateComponent(typeof(RectControl)) as IDesignControl;
			else if (element is LineElement)
				ctrl = host.CreateComponent(typeof(LineControl)) as IDesignControl;
			else if (element is ImageElement)
				ctrl = host.CreateComponent(typeof(ImageControl)) as IDesignControl;
			else if (element is AttributeElement)
				ctrl = host.CreateComponent(typeof(AttributeVariableControl)) as IDesignControl;

			if (ctrl != null)
			{
				ConverterHelper.SetKBObjectProperty(ctrl.Properties, this.Editor.Object);
				ctrl.Name = element.Name;
			}

			// Grid columns are checked only after every other test has failed. They are created
			// directly rather than through the host, so they skip the object property and the name
			// assignment above, and only `AfterCreateControl` runs for them.
			if ((ctrl == null) && (element is GridColumnElement))
				ctrl = new GridControlColumn();

			if (ctrl == null)
				throw new Exception("Invalid Control");

			AfterCreateControl(ctrl, element);
			return ctrl;
		}

		/// <summary>
		/// Canvas, group and grid form one chain, and tab, tab page and table form a second chain
		/// that runs afterwards. When a container matches the second chain, that control is the one
		/// kept. An unmatched or null container throws "Unknown Container" before its `Name` is
		/// read.
		/// </summary>
		public virtual IDesignControl CreateContainer(IDesignerLoaderHost host, FormContainer container)
		{
			IDesignControl ctrl = null;

			if (container is CanvasElement)
			{
				// The canvas is docked to fill, so it always takes the whole client area of its
				// parent.
				ctrl = host.CreateComponent(typeof(CanvasControl)) as IDesignControl;
				((Control)ctrl).Dock = DockStyle.Fill;
			}
			else if (container is GroupElement)
				ctrl = host.CreateComponent(typeof(GroupControl)) as IDesignControl;
			else if (container is GridElement)
				ctrl = host.CreateComponent(typeof(GridControl)) as IDesignControl;

			if (container is TabElement)
			{
				ctrl = host.CreateComponent(typeof(TabControl)) as IDesignControl;
			}
			else if (container is TabPageElement)
			{
				ctrl = host.CreateComponent(typeof(TabPageControl)) as IDesignControl;
			}
			else if (container is TableElement)
			{
				ctrl = host.CreateComponent(typeof(TableControl)) as IDesignControl;
			}

			if (ctrl != null)
			{
				ConverterHelper.SetKBObjectProperty(ctrl.Properties, this.Editor.Object);
				ctrl.Name = container.Name;
			}

			if (ctrl == null)
				throw new Exception("Unknown Container");

			AfterCreateControl(ctrl, container);
			return ctrl;
		}

		/// <summary>
		/// The editor is attached before `UpdateFromElement` runs, so the control already has its
		/// editor while the element's values are copied in. Container controls have auto-scaling
		/// turned off.
		/// </summary>
		protected void AfterCreateControl(IDesignControl control, FormElement element)
		{
			if (control is ContainerControl)
				((ContainerControl) control).AutoScaleMode = AutoScaleMode.None;

			control.SetEditor(this.Editor);
			control.UpdateFromElement(element);
		}

		/// <summary>
		/// Controls with no mapping give null rather than an exception, and callers such as
		/// `WinFormSerializer.Visit` skip them. Leaf elements are built with `overwriteName` false,
		/// so the control's name is not copied here.
		/// </summary>
		public virtual FormElement CreateElement(IDesignControl control)
		{
			RuntimeControlType type;
			if (control is LabelControl)
				type = RuntimeControlType.TextBlock;
			else if (control is ButtonControl)
				type = RuntimeControlType.Button;
			else if (control is RectControl)
				type = RuntimeControlType.Rectangle;
			else if (control is LineControl)
				type = RuntimeControlType.Line;
			else if (control is AttributeVariableControl)
				type = RuntimeControlType.AttributeVariable;
			else if (control is ImageControl)
				type = RuntimeControlType.Image;
			else if (control is GridControlColumn)
				type = RuntimeControlType.GridColumn;
			else
				return null;

			return DoCreateElement(control, type, false);
		}

		/// <summary>
		/// Containers are built with `overwriteName` true, so the element ends up with exactly the
		/// control's name. The `as` cast returns null if the created element is not a
		/// `FormContainer`.
		/// </summary>
		public virtual FormContainer CreateContainer(IDesignControl control)
		{
			RuntimeControlType type;
			if (control is TabControl)
				type = RuntimeControlType.TabControl;
			else if (control is TabPageControl)
				type = RuntimeControlType.TabPageControl;
			else if (control is CanvasControl)
				type = RuntimeControlType.Canvas;
			else if (control is GroupControl)
				type = RuntimeControlType.Group;
			else if (control is GridControl)
				type = RuntimeControlType.Grid;
			else if (control is TableControl)
				type = RuntimeControlType.Table;
			else
				return null;

			return DoCreateElement(control, type, true) as FormContainer;
		}
		#endregion

		/// <summary>
		/// `Enum.Parse` throws if "FormType" is null or is not a `FormType` name. `UpdateElement`
		/// copies the control's state first, and "KBObjectKey" is then reset silently, so the new
		/// element does not keep whatever key that copy set. The cast throws if the element is not
		/// a `PropertiesObject`.
		/// </summary>
		protected FormElement DoCreateElement(IDesignControl control, RuntimeControlType rtType, bool overwriteName)
		{
			string formType = control.Properties.GetPropertyValue<string>("FormType");
			
			FormElement element = FormFactory.CreateFormElement((FormType)Enum.Parse(typeof(FormType), formType), rtType, this.Editor.Object);
			if (element != null)
			{
                control.UpdateElement(element);
                ((PropertiesObject)element).SilentResetProperty("KBObjectKey");
				if (overwriteName)
					element.Name = control.Name;
			}

			return element;
		}

		/// <summary>
		/// `Editor` supplies the object that is stamped on every created control and passed to
		/// `FormFactory`.
		/// </summary>
		internal abstract BaseEditor Editor { get; }
		public abstract Control GetRootComponent(IDesignerLoaderHost host);
		public abstract CategoryDescriptor[] ToolboxCategories { get; }
	}
}
