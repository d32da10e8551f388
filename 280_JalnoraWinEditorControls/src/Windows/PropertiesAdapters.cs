/*
 * Holds property bags and adapter parts shared by the Windows form editor controls.
 * ControlProperties and AttributeVariableControlProperties build a PropertiesObject from a named
 * Windows control definition and describe it to the editor by name and type.
 * CanvasPropertiesAdapter and RootVisualProperty send the canvas title to the parent control's
 * text. GridControlColumn is a grid column that is also its own property bag. It reports each
 * property change to its owning grid, gets its parent, position and removal through that grid, and
 * syncs with form elements through an adapter that has no control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common;
using System.Drawing.Imaging;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.WinEditor.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using System.Drawing.Text;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Framework.Objects;
using System.ComponentModel.Design;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Elderen.Common.CustomTypes;
using System.Security.Policy;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Architecture.Common;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Common.Exceptions;
using Jalnora.FrameworkDE.Controls;

namespace Jalnora.WinEditor.Controls.Windows
{
    class ControlProperties : PropertiesObject, IDescriptive
    {
        /// <summary>
        /// The descriptive type returned by Type, fixed at construction.
        /// </summary>
        private readonly string m_Type;

        public ControlProperties(string defObject, string descriptiveType)
            : this(defObject, descriptiveType, null)
        {
        }

        public ControlProperties(string defObject, string descriptiveType, string baseControlName)
            : base(PropDefinitionFactory.GetWinControlPropDefinition(defObject))
        {
            m_Type = descriptiveType;
            // The base control name is stored with the silent setter; the two-argument constructor
            // passes null.
            SilentSetPropertyValue("WinFormControls.BaseControlName", baseControlName);
        }

        #region IDescriptive Members

        public string Description
        {
            // The description is the current "Name" property, or null when that value is not a
            // string.
            get { return this["Name"] as string; }
        }

        public string Type
        {
            get { return m_Type; }
        }

        bool IDescriptive.IsReadOnly
        {
            get { return false; }
        }

        #endregion
    }
    
    class AttributeVariableControlProperties : PropertiesObject, IDescriptive
    {
        public AttributeVariableControlProperties()
            : base(PropDefinitionFactory.GetWinControlPropDefinition("FORMATT"))
        {
            // Every instance starts with "DataEntry" as its base control name, stored silently
            // under this key.
            SilentSetPropertyValue("Jalnora.WinEditor.Controls.BaseControlName", "DataEntry");
        }

        #region IDescriptive Members

        public string Description
        {
            get 
            {
                // The description is the referenced attribute or variable name; it is empty when
                // "AttID" is unset or holds another type.
                AttributeVariableReference att = this["AttID"] as AttributeVariableReference;
                if (att != null)
                    return att.Name;

                return string.Empty;
            }
        }

        public string Type
        {
            get { return "Attribute|Variable"; }
        }

        bool IDescriptive.IsReadOnly
        {
            get { return false; }
        }
        #endregion
    }

    class CanvasPropertiesAdapter : PropertiesAdapter
    {
        public CanvasPropertiesAdapter(Control control, PropertiesObject props)
            : base(control, props)
        {
        }

        /// <summary>
        /// Base properties are not included, so the canvas syncs only its back color and title.
        /// </summary>
        public override IEnumerable<VisualProperty> GetControlProperties()
        {
            yield return new VisualProperty("BackColor", "BackColor");
            // The "Title" property is written to the Text of the canvas's parent control.
            yield return new RootVisualProperty("Title", "Text");
        }
    }

    public class RootVisualProperty : VisualProperty
    {
        public RootVisualProperty(string internalName, string visualName)
            : base(internalName, visualName)
        {
        }

        public override bool CanGetFromControl
        {
            // Values go only to the control; the title is never read back.
            get { return false; }
        }

        public override Control GetControlToSync(Control control)
        {
            // Syncs with the parent when one exists; a control with no parent falls back to the
            // base choice.
            if (control.Parent != null)
                return control.Parent;
            return base.GetControlToSync(control);
        }
    }

    public class GridControlColumn : PropertiesObject, IGridColumn, IControl, IElementVisitable, IDesignControl, IDescriptive
    {
        /// <summary>
        /// The owning grid, assigned by SetGrid; RemoveColumn, ParentControl and Position
        /// dereference it, so they need SetGrid to have run first.
        /// </summary>
        private IParentGrid m_Grid;

        public GridControlColumn()
            : base(PropDefinitionFactory.GetWinControlPropDefinition("FORMSFC"))
        {
        }

        public void DoDefaultAction()
        {
        }

        #region OverridenPropertiesObject

        protected override void OnPropertyValueChanged(PropertyValueChangedArgs args)
        {
            // The base handling runs first; then the grid, if set, is told its columns changed.
            base.OnPropertyValueChanged(args);
            if (m_Grid != null)
                m_Grid.OnColumnsChanged();
        }

        #endregion

        #region IGridColumn Members

        internal void SetGrid(IParentGrid grid)
        {
            m_Grid = grid;
        }

        public string ControlName
        {
            get
            {
                return GetPropertyValue<string>("Name");
            }
            set
            {
                SetPropertyValue("Name", value);
            }
        }

        public IControl Parent
        {
            get { return m_Grid as IControl; }
        }

        public IEnumerable<IControl> Children
        {
            get { yield break; }
        }

        public bool IsVisible
        {
            get { return true; }
        }

        #endregion

        private PropertiesAdapter m_Adapter;

        #region InternalProperties

        public string Title
        {
            get
            {
                // A null "ColTitle" gives an empty title; otherwise the raw text is looked up in
                // the translation cache of the KB for this bag's model.
                object title = this["ColTitle"];

                if (title == null)
                    return string.Empty;

                string translation = TranslationCache.GetTranslationFor(ResolverHelper.GetModel(this).KB, title.ToString());

                // Falls back to the raw text when no translation exists, so a "ColTitle" of
                // "Amount" with no entry shows "Amount".
                return (translation != null) ? translation : title.ToString();
            }
        }

        #endregion

        #region IGridColumn Members

        public void RemoveColumn()
        {
            m_Grid.RemoveColumn(this);
        }

        #endregion

        #region PropertiesEditor

        public object PropertyObject
        {
            get { return this; }
        }

        #endregion

        public IDesignControl ParentControl
        {
            get { return m_Grid.Control; }
        }

        #region IGridColumn Members

        public int Position
        {
            // The index comes from the grid, so it changes when columns are reordered or removed.
            get { return m_Grid.PositionOf(this); }
        }
        

        #endregion

        #region IElementVisitable Members

        public void Accept(IElementVisitor visitor)
        {
            visitor.Visit(this);
        }

        #endregion

        #region ISerializableControl Members

        public string PropertiesSerialization
        {
            get
            {
                return SerializeToXml();
            }
            set
            {
                DeserializeFromXml(value);
                // After the bag is reloaded from XML, the adapter is asked to apply it.
                UpdateControl();
            }
        }

        #endregion

        #region PropertiesSync

        PropertiesAdapter GetAdapter()
        {
            if (m_Adapter == null)
            {
                // Built with a null control because a column has no WinForms control of its own;
                // the column itself is the bag.
                m_Adapter = new PropertiesAdapter(null, this);
            }

            return m_Adapter;
        } 

        PropertiesObject IDesignControl.Properties
        {
            // Explicit implementation: the column is its own property bag.
            get { return this; }
        }

        public void UpdateFromElement(FormElement element)
        {
            GetAdapter().UpdateFromElement(element);
        }

        public void UpdateElement(FormElement element)
        {
            GetAdapter().UpdateElement(element);
        }

        public void UpdateControl()
        {
            GetAdapter().UpdateControl();
        }

        #endregion

        #region IDesignControl Members

        public void AddChild(IDesignControl control)
        {
        }

        public void SetEditor(BaseEditor editor)
        {
            // Stamps the editor's KB object onto the bag; unlike the label and rectangle controls,
            // the editor itself is not stored.
            this.SetKBObjectProperty(editor.Object);
            
            if (editor is IFormPartEditor)
            {
                SilentSetPropertyValue("FormType", (editor as IFormPartEditor).SelectedFormClass.Type.ToString());
                // Form-part editors also supply the form type and the KB object key, both set
                // silently.
                SilentSetPropertyValue("KBObjectKey", FormControlHelper.GetKBObjectKey(editor.Object));                
            }
        }

        public string Name
        {
            get
            {
                return ControlName;
            }
            set
            {
                // Name and ControlName are the same "Name" property, written through
                // SetPropertyValue rather than the silent setter.
                ControlName = value;
            }
        }

        #endregion

        #region IControl Members

        public void OnControlAdded()
        {
        }

        public bool OnControlAdding()
        {
            return true;
        }

        public void OnControlLoaded()
        {
        }

        public bool InitializeControlIfNeeded()
        {
            return true;
        }

        #endregion

        #region IDescriptive Members

        public string Description
        {
            // The description is the translated title, so it can differ from the raw "ColTitle".
            get { return Title; }
        }

        public string Type
        {
            get { return "Column"; }
        }

        bool IDescriptive.IsReadOnly
        {
            get { return false; }
        }

        #endregion
    }
}
