/*
 * A design-surface tab page panel that holds child design controls and keeps its own settings in a
 * properties object synced through a lazily created adapter. Reading Properties creates the
 * adapter and hooks its PropertyChanged to the editor set by SetEditor, so SetEditor must run
 * first. Visitors walk the page and then each visitable child, bracketed by enter and leave calls.
 */
using System.Windows.Forms;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Properties;
using System.Security.Policy;
using Jalnora.WinEditor.Controls.Windows;
using System.ComponentModel.Design;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using System;
using System.Windows.Forms.Design;

namespace Jalnora.WinEditor.Controls.Windows
{
    public class TabPageControl : Panel, IDesignControl, IElementVisitable
	{
        #region DESIGN
        /// <summary>
        /// Only usable while sited on a designer surface; when Site is null this getter throws.
        /// </summary>
        protected System.ComponentModel.Design.IDesignerHost Host
        {
            get { return (System.ComponentModel.Design.IDesignerHost)Site.GetService(typeof(System.ComponentModel.Design.IDesignerHost)); }
        }

        /// <summary>
        /// Pre-order walk: Enter, visit the page, recurse into visitable children in Controls
        /// order, then Leave, so a visitor can track nesting. Children that are not
        /// IElementVisitable are skipped together with everything beneath them.
        /// </summary>
        public virtual void Accept(IElementVisitor visitor)
		{
			visitor.EnterVisitor(this);
			visitor.Visit(this);
			foreach (Control control in Controls)
			{
				if (control is IElementVisitable)
				{
					((IElementVisitable)control).Accept(visitor);
				}
			}
			visitor.LeaveVisitor(this);
        }
        #endregion DESIGN

        #region PROPERTIES
        private PropertiesAdapter m_Adapter;
        private BaseEditor m_Editor;

        /// <summary>
        /// Binds the editor that receives change notifications and tags the properties with its
        /// object; form-part editors also record their selected form class type as FormType.
        /// </summary>
        public void SetEditor(BaseEditor editor)
        {
            m_Editor = editor;
            PropertyContextHelper.SetKBObjectProperty(Properties, editor.Object);
            if (editor is IFormPartEditor)
                Properties.SilentSetPropertyValue("FormType", (editor as IFormPartEditor).SelectedFormClass.Type.ToString());
        }

        /// <summary>
        /// Hides Panel.Name so renames also reach the properties object; a set made through a plain
        /// Control reference changes only the base Name.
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

        /// <summary>
        /// The setter loads the XML into the properties, then pushes them onto the panel through
        /// the adapter.
        /// </summary>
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
        #endregion

        #region FormDesignViewControl Implementation

        /// <summary>
        /// Returns the nearest ancestor implementing IDesignControl, skipping plain containers, or
        /// null when there is none.
        /// </summary>
        public IDesignControl ParentControl
        {
            get
            {
                for (Control p = this.Parent; p != null; p = p.Parent)
                {
                    if (p is IDesignControl)
                    {
                        return p as IDesignControl;
                    }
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

        /// <summary>
        /// Copies the current control Name into the properties before the adapter's load hook runs.
        /// </summary>
        public void OnControlLoaded()
        {
            Properties.SilentSetPropertyValue("Name", Name);
            PropertiesAdapter adapter = GetAdapter();
            if (adapter != null)
                adapter.OnControlLoaded();
        }

        public bool InitializeControlIfNeeded()
        {
            return true;
        }

        public void DoDefaultAction()
        {
        }
        #endregion

        #region Adapter - Properties
        protected readonly PropertiesObject m_Properties = new ControlProperties("FORMTABPAGE", "Tab Page", "TabPage");

        protected virtual PropertiesAdapter CreateAdapter() { return new TabPagePropertiesAdapter(this, m_Properties); }
        /// <summary>
        /// Creates the adapter once on first use and subscribes to it, so all later calls share one
        /// adapter and one handler.
        /// </summary>
        private PropertiesAdapter GetAdapter()
        {
            if (m_Adapter == null)
            {
                m_Adapter = CreateAdapter();
                m_Adapter.PropertyChanged += new System.EventHandler(m_Adapter_PropertyChanged);
            }
            return m_Adapter;
        }

        private void m_Adapter_PropertyChanged(object sender, System.EventArgs e)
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

        #endregion

        /// <summary>
        /// Adds the child as a WinForms control so it joins Controls and is reached by Accept.
        /// </summary>
        public void AddChild(IDesignControl control)
        {
            Controls.Add(control as Control);
        }

    }
}
