/*
 * A tab strip in which each page is meant to hold exactly one TabPageControl, which carries that
 * page's design properties. A page added through the designer gets one from the designer host,
 * captioned from the page text. AddChild wraps an existing TabPageControl in a new page. Accept
 * visits the tab control and then each page's single content control. The control's own
 * "FORMTABCTRL" property bag is kept in step by a lazily created adapter that reports changes to
 * the editor.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using System;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace Jalnora.WinEditor.Controls.Windows
{
	public class TabControl : System.Windows.Forms.TabControl, IDesignControl, IElementVisitable
	{
		protected readonly PropertiesObject m_Properties = new ControlProperties("FORMTABCTRL", "Tab", "Tab");

		PropertiesAdapter m_Adapter;
		BaseEditor m_Editor;

		public TabControl()
			: base()
		{
			// Subscribed in the constructor, so every page added later passes through
			// TabControl_ControlAdded, whether it comes from the designer or from AddChild.
			ControlAdded += new ControlEventHandler(TabControl_ControlAdded);
		}

		void TabControl_ControlAdded(object sender, ControlEventArgs e)
		{
			TabPage page = e.Control as TabPage;
			// A page already holding exactly one control, such as one built by AddChild, is left
			// alone. An empty page, or one with several controls, gets new content. Host reads the
			// control's Site, so this path needs the control to be sited in a designer.
			if ((page != null) && (page.Controls.Count != 1))
			{
				Control newControl = Host.CreateComponent(typeof(TabPageControl)) as Control;
				newControl.Dock = DockStyle.Fill;
				page.Controls.Add(newControl);

				PropertiesObject pobj = (newControl as IDesignControl).Properties;
				// The page's current text becomes the content's CaptionExpression. It is set
				// silently, so no change is reported.
				object caption = TextExpressionTypeConverter.Create(pobj, page.Text);
				pobj.SilentSetPropertyValue("CaptionExpression", caption);
			}
		}

		public virtual void Accept(IElementVisitor visitor)
		{
			visitor.EnterVisitor(this);
			visitor.Visit(this);
			foreach (Control control in Controls)
			{
				TabPage page = control as TabPage;
				// Pages that do not hold exactly one control are skipped, and for the others only
				// that one control is visited.
				if ((page != null) && (page.Controls.Count == 1))
				{
					IElementVisitable visitable = page.Controls[0] as IElementVisitable;
					if (visitable != null)
					{
						visitable.Accept(visitor);
					}
				}
			}
			visitor.LeaveVisitor(this);
		}

		/// <summary>
		/// Children other than TabPageControl are ignored. The content is placed in the page before
		/// the page joins Controls, so the ControlAdded handler finds one control and adds nothing
		/// more. UpdateControl then applies the content's stored properties.
		/// </summary>
		public void AddChild(IDesignControl control)
		{
			TabPageControl tabPageControl = control as TabPageControl;
			if (tabPageControl != null)
			{
				TabPage page = new TabPage();
				tabPageControl.Dock = DockStyle.Fill;
				page.Controls.Add(tabPageControl);
				Controls.Add(page);
				tabPageControl.UpdateControl();
			}
		}

		protected IDesignerHost Host
		{
			get { return (IDesignerHost)Site.GetService(typeof(IDesignerHost)); }
		}

		public void SetEditor(BaseEditor editor)
		{
			m_Editor = editor;
			// Form-part editors also store the selected form class type silently in "FormType".
			// The change handler needs m_Editor, so this must run before any property edit.
			PropertyContextHelper.SetKBObjectProperty(Properties, editor.Object);
			if (editor is IFormPartEditor)
				Properties.SilentSetPropertyValue("FormType", (editor as IFormPartEditor).SelectedFormClass.Type.ToString());
		}

		public new string Name
		{
			get { return base.Name; }
			set
			{
				base.Name = value;
				m_Properties["Name"] = value;
			}
		}

		public string PropertiesSerialization
		{
			get { return m_Properties.SerializeToXml(); }
			set
			{
				m_Properties.DeserializeFromXml(value);
				UpdateControl();
			}
		}

		public PropertiesObject Properties
		{
			get
			{
				GetAdapter();
				return m_Properties;
			}
		}

		public IDesignControl ParentControl
		{
			get
			{
				Control parent = Parent;
				while (parent != null)
				{
					if (parent is IDesignControl)
						return parent as IDesignControl;

					parent = parent.Parent;
				}

				return null;
			}
		}

		public void OnControlAdded()
		{
		}

		public bool OnControlAdding()
		{
			return true;
		}

		public void OnControlLoaded()
		{
			Properties.SilentSetPropertyValue("Name", Name);

			PropertiesAdapter adapter = GetAdapter();
			if (adapter != null)
			{
				adapter.OnControlLoaded();
			}
		}

		public bool InitializeControlIfNeeded()
		{
			return true;
		}


		public void DoDefaultAction()
		{

		}

		PropertiesAdapter GetAdapter()
		{
			if (m_Adapter == null)
			{
				// Created on first use and subscribed once. Its PropertyChanged event marks the
				// editor document as changed.
				m_Adapter = new PropertiesAdapter(this, m_Properties);
				m_Adapter.PropertyChanged += new EventHandler(m_Adapter_PropertyChanged);
			}

			return m_Adapter;
		}

		void m_Adapter_PropertyChanged(object sender, EventArgs e)
		{
			m_Editor.DocumentChanged(null);
		}

		public void UpdateFromElement(FormElement element)
		{
			GetAdapter().UpdateFromElement(element);
		}

		public void UpdateElement(FormElement element)
		{
			if (m_Properties != null)
				GetAdapter().UpdateElement(element);
		}

		public void UpdateControl()
		{
			if (m_Properties != null)
				GetAdapter().UpdateControl();
		}
	}
}
