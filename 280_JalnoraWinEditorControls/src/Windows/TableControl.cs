/*
 * A table layout panel used as a design-time container, with its settings in a "FORMTBL" property
 * bag. The adapter returned by GetAdapter copies values between the bag, the panel and a
 * FormElement. The adapter's change event marks the editor's document changed. Accept visits the
 * panel and then every child that can itself be visited.
 */
using System;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;

namespace Jalnora.WinEditor.Controls.Windows
{
    public class TableControl : TableLayoutPanel, IDesignControl, IElementVisitable
    {
        protected readonly PropertiesObject m_Properties = new ControlProperties("FORMTBL", "Table", "Table");

        PropertiesAdapter m_Adapter;
        BaseEditor m_Editor;

        protected IDesignerHost Host
        {
            get { return (IDesignerHost)Site.GetService(typeof(IDesignerHost)); }
        }

        /// <summary>
        /// Hides Control.Name so that renaming the panel also writes "Name" into the property bag.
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
        /// The getter serializes the bag to XML. The setter loads the XML first and then pushes the
        /// values onto the panel.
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

        /// <summary>
        /// Reading this creates the adapter if needed, so property edits are reported from the
        /// first access on.
        /// </summary>
        public PropertiesObject Properties
        {
            get
            {
                GetAdapter();
                return m_Properties;
            }
        }

        /// <summary>
        /// Skips ancestors that are plain WinForms containers and returns the nearest
        /// IDesignControl, or null at the top.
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
            // The designer-assigned name is copied without raising a change, so loading alone does
            // not mark the document changed.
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

        public virtual void Accept(IElementVisitor visitor)
        {
            visitor.EnterVisitor(this);
            visitor.Visit(this);
            // Cells are visited in Controls order, and children that are not IElementVisitable are
            // skipped.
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
        /// The change handler calls m_Editor, so this must run before any property is edited.
        /// Form-part editors also store the selected form class type in "FormType".
        /// </summary>
        public void SetEditor(BaseEditor editor)
        {
            m_Editor = editor;
            PropertyContextHelper.SetKBObjectProperty(Properties, editor.Object);
            if (editor is IFormPartEditor)
                Properties.SilentSetPropertyValue("FormType", (editor as IFormPartEditor).SelectedFormClass.Type.ToString());
        }

        /// <summary>
        /// Created once on first use, and subscribed once, no matter how many callers reach it.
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
            // The guard tests the bag, which is assigned at construction, so the adapter is always
            // reached here.
            if (m_Properties != null)
                GetAdapter().UpdateElement(element);
        }

        public void UpdateControl()
        {
            if (m_Properties != null)
                GetAdapter().UpdateControl();
        }

        /// <summary>
        /// Children are added as they are, with no type check, and the panel's layout decides which
        /// cell each one takes.
        /// </summary>
        public void AddChild(IDesignControl control)
        {
            Controls.Add(control as Control);
        }
    }
}
