using System;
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
using Jalnora.WinEditor.Controls.Text;
using Images = Jalnora.Elderen.UI.Resources.Images;
using Jalnora.WinEditor.Controls.Windows;

namespace Jalnora.WinEditor.DesignerControl.Factories
{
	/// <summary>
	/// Factory for text-mode screens: maps stored form elements to the text-mode design controls
	/// and back, and fills a single toolbox category.
	/// </summary>
	public class TextItemFactory : FormItemFactory
	{
		private readonly BaseEditor m_Editor;

		public TextItemFactory(BaseEditor editor)
		{
			m_Editor = editor;
		}

		internal override BaseEditor Editor
		{
			get { return m_Editor; }
		}

		/// <summary>
		/// The root form is created through the host so the designer tracks it as a component;
		/// AutoScaleMode is None so stored positions are not rescaled by font or DPI.
		/// </summary>
		public override Control GetRootComponent(IDesignerLoaderHost host)
		{
			TextRootForm form = host.CreateComponent(typeof(TextRootForm)) as TextRootForm;
			form.AutoScaleMode = AutoScaleMode.None;
			return form;
		}

		public override CategoryDescriptor[] ToolboxCategories
		{
			get
			{
				// Text screens offer only one category; all entries, including Grid, go into the
				// Controls category.
				CategoryDescriptor[] categories = new CategoryDescriptor[] { new CategoryDescriptor(Strings.Controls) };
				categories[0].Add(new ToolboxWinItem("TextBlock", new System.Drawing.Design.ToolboxItem(typeof(LabelTextControl)), GdiHelper.ResizeIconDPI(Images.TextBlock)));
				categories[0].Add(new ToolboxWinItem("AttributeOrVariable", new System.Drawing.Design.ToolboxItem(typeof(AttributeVariableTextControl)), GdiHelper.ResizeIconDPI(Images.Edit)));
				categories[0].Add(new ToolboxWinItem("Grid", new System.Drawing.Design.ToolboxItem(typeof(GridTextControl)), GdiHelper.ResizeIconDPI(Images.Grid)));
				categories[0].Add(new ToolboxWinItem("Rectangle", new System.Drawing.Design.ToolboxItem(typeof(RectTextControl)), GdiHelper.ResizeIconDPI(Images.Rectangle)));
				categories[0].Add(new ToolboxWinItem("Line", new System.Drawing.Design.ToolboxItem(typeof(LineTextControl)), GdiHelper.ResizeIconDPI(Images.Line)));
				return categories;
			}
		}

		/// <summary>
		/// Element kinds not matched here fall through to the base factory, which then decides what
		/// to create.
		/// </summary>
		public override IDesignControl CreateControl(IDesignerLoaderHost host, FormElement element)
		{
			IDesignControl control = null;
			if (element is LabelElement)
				control = host.CreateComponent(typeof(LabelTextControl)) as IDesignControl;
			else if (element is RectElement)
				control = host.CreateComponent(typeof(RectTextControl)) as IDesignControl;
			else if (element is AttributeElement)
				control = host.CreateComponent(typeof(AttributeVariableTextControl)) as IDesignControl;
			else if (element is LineElement)
				control = host.CreateComponent(typeof(LineTextControl)) as IDesignControl;

			// Properties get the edited object before the name is set and AfterCreateControl runs,
			// so the later steps can rely on it.
			if (control != null)
			{
				ConverterHelper.SetKBObjectProperty(control.Properties, Editor.Object);
				control.Name = element.Name;
				AfterCreateControl(control, element);
				return control;
			}
			else
				return base.CreateControl(host, element);
		}

		/// <summary>
		/// Only Grid and Canvas containers map to text controls; any other container is handed to
		/// the base factory.
		/// </summary>
		public override IDesignControl CreateContainer(IDesignerLoaderHost host, FormContainer container)
		{
			IDesignControl control = null;
			if (container is GridElement)
				control = host.CreateComponent(typeof(GridTextControl)) as IDesignControl;
			else if (container is CanvasElement)
				control = host.CreateComponent(typeof(CanvasTextControl)) as IDesignControl;
			if (control != null)
			{
				ConverterHelper.SetKBObjectProperty(control.Properties, Editor.Object);
				control.Name = container.Name;
				AfterCreateControl(control, container);
				return control;
			}
			else
				return base.CreateContainer(host, container);
		}

		/// <summary>
		/// Reverse mapping of CreateControl; an unknown control type is handled by the base factory
		/// instead of producing a runtime type here.
		/// </summary>
		public override FormElement CreateElement(IDesignControl control)
		{
			RuntimeControlType type;
			if (control is LabelTextControl)
				type = RuntimeControlType.Label;
			else if (control is RectTextControl)
				type = RuntimeControlType.Rectangle;
			else if (control is AttributeVariableTextControl)
				type = RuntimeControlType.Attribute;
			else if (control is LineTextControl)
				type = RuntimeControlType.Line;
			else
				return base.CreateElement(control);

			// The false argument marks a plain element; CreateContainer passes true for
			// containers.
			return DoCreateElement(control, type, false);
		}

		public override FormContainer CreateContainer(IDesignControl control)
		{
			RuntimeControlType type;

			if (control is GridTextControl)
				type = RuntimeControlType.Grid;
			else if (control is CanvasTextControl)
				type = RuntimeControlType.Canvas;
			else
				return base.CreateContainer(control);

			// The result is cast with as, so it is null if DoCreateElement does not return a
			// FormContainer.
			return DoCreateElement(control, type, true) as FormContainer;
		}

	}
}
