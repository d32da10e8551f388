/*
 * A group box that acts as a design-time container, with its settings held in a "FORMGRP" property
 * bag. A PropertiesAdapter is created on first use of Properties or of any update method. It moves
 * values between the bag, the control and a FormElement, and reports each change to the editor
 * given to SetEditor. Accept visits the group and then each visitable child.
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
	public class GroupControl : GroupBox, IDesignControl, IElementVisitable
	{
		/// <summary>
		/// Both the Name setter and PropertiesSerialization write into this bag, and the adapter
		/// reads from it.
		/// </summary>
		protected readonly PropertiesObject m_Properties = new ControlProperties("FORMGRP", "Group", "Group");

		PropertiesAdapter m_Adapter;
		BaseEditor m_Editor;

		protected IDesignerHost Host
		{
			get { return (IDesignerHost)Site.GetService(typeof(IDesignerHost)); }
		}

		/// <summary>
		/// Children that are not IElementVisitable are skipped. Visitable ones are visited in
		/// Controls order between EnterVisitor and LeaveVisitor.
		/// </summary>
		public virtual void Accept(IElementVisitor visitor)
		{
			visitor.EnterVisitor(this);
			visitor.Visit(this);
			foreach (Control control in Controls)
			{
				IElementVisitable visitable = control as IElementVisitable;
				if (visitable != null)
				{
					visitable.Accept(visitor);
				}
			}
			visitor.LeaveVisitor(this);
		}

		/// <summary>
		/// This must come before any adapter change, because the change handler calls m_Editor.
		/// Form-part editors also store the selected form class type silently in "FormType".
		/// </summary>
		public void SetEditor(BaseEditor editor)
		{
			m_Editor = editor;
			PropertyContextHelper.SetKBObjectProperty(Properties, editor.Object);
			if (editor is IFormPartEditor)
				Properties.SilentSetPropertyValue("FormType", (editor as IFormPartEditor).SelectedFormClass.Type.ToString());
		}

		/// <summary>
		/// Hides Control.Name so that a rename updates the control and the "Name" property
		/// together.
		/// </summary>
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
				// Properties are loaded from XML before UpdateControl pushes them onto the
				// control.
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

		/// <summary>
		/// Walks up past plain containers to the nearest IDesignControl ancestor, and returns null
		/// if there is none.
		/// </summary>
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
			// Copies the designer-assigned name into the bag without raising a change, then lets
			// the adapter finish loading.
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

		/// <summary>
		/// The adapter is created once and subscribed once, even though Properties and every update
		/// method call this.
		/// </summary>
		PropertiesAdapter GetAdapter()
		{
			if (m_Adapter == null)
			{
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

        public void AddChild(IDesignControl control)
        {
            Controls.Add(control as Control);
        }
    }
}
