/*
 * A design-surface line control that keeps its state in a properties object and syncs it through a
 * lazily created adapter. Reading Properties creates the adapter and hooks its PropertyChanged to
 * the editor given by SetEditor, so SetEditor must run before any property change fires.
 * Serialization, loading and element updates all go through that one adapter, and as a leaf the
 * control visits only itself and ignores added children.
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
    public class LineControl : UserControl, IDesignControl, IElementVisitable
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
        /// Leaf visit: there is no Enter/Leave bracketing and no child traversal, unlike the tab
        /// page.
        /// </summary>
        public virtual void Accept(IElementVisitor visitor)
		{
			visitor.Visit(this);
        }
        #endregion DESIGN

        #region PROPERTIES
        private PropertiesAdapter m_Adapter;
        private BaseEditor m_Editor;

        /// <summary>
        /// Binds the editor that receives change notifications and tags the properties with the
        /// editor's object; form-part editors also record their selected form class type as
        /// FormType.
        /// </summary>
        public void SetEditor(BaseEditor editor)
        {
            m_Editor = editor;
            PropertyContextHelper.SetKBObjectProperty(Properties, editor.Object);
            if (editor is IFormPartEditor)
                Properties.SilentSetPropertyValue("FormType", (editor as IFormPartEditor).SelectedFormClass.Type.ToString());
        }

        /// <summary>
        /// Hides Control.Name so renames also reach the properties object; a set made through a
        /// plain Control reference changes only the base Name and skips this sync.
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
        /// The setter loads the XML into the properties, then pushes them onto the control through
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
        protected readonly PropertiesObject m_Properties = new ControlProperties("FORMLINE", "Line", "Line");

        protected virtual PropertiesAdapter CreateAdapter() { return new LinePropertiesAdapter(this, m_Properties); }
        /// <summary>
        /// Creates the adapter once on first use and subscribes to it, so every later call shares
        /// one adapter and one handler.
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
        /// A line holds no children, so added controls are dropped.
        /// </summary>
        public void AddChild(IDesignControl control)
        {
        }

    }
}
