/*
 * Builds the property bags that a layout editor's property grid shows for an attribute control.
 * GetPropertiesExtenders picks the bags in one of two ways. If the control's user-control
 * definition is valid, supports web layout and the element sits in a web layout, it yields a
 * UserControlPropertiesObject and a PatternPropertiesObject holding label or column properties.
 * Otherwise it yields the element's raw attributes. Both wrapper bags copy the element's
 * non-default attribute values in when they are built and write each edit back through
 * OnPropertyValueChanged. User-control properties that map to no attribute are kept as XML in the
 * WebUserControlProperties attribute. Editable table-cell, action-group-item and table-row
 * ancestors add their attributes after these bags.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.ComponentModel;
using System.Text;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Types;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Patterns.WorkWithDevices.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Providers;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Helpers.Strings;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
    public class AttributeControlProperties : ControlProperties
    {
        /// <summary>
        /// Shared by every instance. The set is built from the first element passed to
        /// LabelDefinitions or ColumnDefinitions and is then reused for all later elements.
        /// </summary>
        static PropertiesDefinition s_LabelDefinitions;
        static PropertiesDefinition s_ColumnDefinitions;

        public AttributeControlProperties(string typeName, Control control) : base(typeName, control) { }

        /// <summary>
        /// Support properties are stored as element attributes rather than in the user-control XML.
        /// AttID qualifies by its name and any other property by the SupportProperty flag. A null
        /// definition returns false.
        /// </summary>
        public static bool IsSupportProperty(PropDefinition def)
        {
            return def != null && (def.Name == "AttID" || def.HasFlag("SupportProperty"));
        }

        /// <summary>
        /// Kept between calls to GetPropertiesExtenders. It is rebuilt when the element's
        /// ControlType changes and cleared when the web-layout conditions no longer hold.
        /// </summary>
        private UserControlPropertiesObject m_UserControlPropObj;
        /// <summary>
        /// Created the first time it is needed and not rebuilt when the control type changes. It is
        /// cleared only together with the user-control bag.
        /// </summary>
        private ICustomTypeDescriptor m_PatternPropObj;

        /// <summary>
        /// Returns null when no control definition in the element's model matches its ControlType
        /// id.
        /// </summary>
        public static PropertiesObject GetUserControlProperties(PatternInstanceElement elem)
        {
            int controlType = elem.Attributes.GetPropertyValue<int>("ControlType");
            ControlDefinition controlDefinition = CalroRaServices.UserControlsManager.GetControlInfoById(elem.InstancePart.Model, controlType);
            if (controlDefinition != null)
            {
                return new UserControlPropertiesObject(controlDefinition.GetPropertiesDefinition(), elem, controlType);
            }
            return null;
        }

        /// <summary>
        /// Clones the labelPosition and labelCaption definitions on the first call only. Later
        /// calls ignore elem and return the cached set.
        /// </summary>
        static PropertiesDefinition LabelDefinitions(PatternInstanceElement elem)
        {
            if (s_LabelDefinitions == null)
            {
                s_LabelDefinitions = new PropertiesDefinition("AttributeControlProperties.LabelDefinitions");
                s_LabelDefinitions.Add(elem.Attributes.GetPropertyDefinition("labelPosition").Clone());
                s_LabelDefinitions.Add(elem.Attributes.GetPropertyDefinition("labelCaption").Clone());
            }
            return s_LabelDefinitions;
        }
        /// <summary>
        /// Same caching as LabelDefinitions, for titleExp, ColumnClass and ColVisible. Used for
        /// LayoutSimpleGridItem elements.
        /// </summary>
        static PropertiesDefinition ColumnDefinitions(PatternInstanceElement elem)
        {
            if (s_ColumnDefinitions == null)
            {
                s_ColumnDefinitions = new PropertiesDefinition("AttributeControlProperties.ColumnDefinitions");
                s_ColumnDefinitions.Add(elem.Attributes.GetPropertyDefinition("titleExp").Clone());
                s_ColumnDefinitions.Add(elem.Attributes.GetPropertyDefinition("ColumnClass").Clone());
                s_ColumnDefinitions.Add(elem.Attributes.GetPropertyDefinition("ColVisible").Clone());
            }
            return s_ColumnDefinitions;
        }

        /// <summary>
        /// Mirrors a chosen set of definitions onto an element's attributes. GetPropertyName maps
        /// each definition to an attribute name, and a null name sends the change to
        /// SaveCustomProperty instead. IDescriptive and IVariablesPartProvider calls are passed
        /// through to the attributes, so editors that use them see the element's own context.
        /// </summary>
        internal class PatternPropertiesObject : PropertiesObject, IDescriptive, IVariablesPartProvider
        {
            PatternInstanceElementAttributes m_elemAtt;
            
            public PatternPropertiesObject(PropDefinitionCollection propDefColl, PatternInstanceElement elem) : base(elem.Attributes, propDefColl)
            {
                m_elemAtt = elem.Attributes;
                PropertyContextHelper.SetKBObjectProperty(this, elem.Instance.OwnerObject);
                
                // Only attributes that differ from their default are copied, so every other
                // property keeps this bag's default value.
                foreach (PropDefinition def in propDefColl)
                {
                    string attName = GetPropertyName(def);
                    if (attName != null && !m_elemAtt.IsPropertyDefault(attName))
                    {
                        object value = m_elemAtt.GetPropertyValue(attName);
                        if (value != null)
                        {
                            // When the runtime type matches the definition, the value is copied
                            // directly. Otherwise it is passed through its string form. An empty
                            // string leaves the bag's value unchanged.
                            if (value.GetType() == def.PropertyType)
                            {
                                SilentSetPropertyValue(def.Name, value);
                            }
                            else
                            {
                                string strValue = m_elemAtt.GetPropertyValueString(attName);
                                if (!string.IsNullOrEmpty(strValue))
                                {
                                    object val = GetPropertyValueFromString(def.Name, strValue);
                                    SilentSetPropertyValue(def.Name, val);
                                }
                            }
                        }
                    }
                }
            }

            protected virtual string GetPropertyName(PropDefinition def)
            {
                return def.Name;
            }

            /// <summary>
            /// Writes one edited property back to the element. A null attribute name triggers
            /// SaveCustomProperty. A null value resets the attribute to its default. A matching
            /// type is stored directly. Any other type goes through the descriptor's converter to a
            /// string and is parsed by the attribute. If no converter can produce a string, or the
            /// string is empty, the attribute stays unchanged.
            /// </summary>
            protected override void OnPropertyValueChanged(PropertyValueChangedArgs args)
            {
                base.OnPropertyValueChanged(args);
                PropDefinition def = GetPropertyDefinition(args.Name);
                if (def != null)
                {
                    string attName = GetPropertyName(def);
                    if (attName == null)
                    {
                        SaveCustomProperty(m_elemAtt);
                        return;
                    }
                    if (args.Value == null)
                    {
                        m_elemAtt.ResetProperty(attName);
                    }
                    else 
                    {
                        PropDefinition elemDef = m_elemAtt.GetPropertyDefinition(attName);
                        // An attribute with no definition has no type to check against, so the
                        // value is stored as it is.
                        if (elemDef == null || args.Value.GetType() == elemDef.PropertyType)
                        {
                            m_elemAtt.SetPropertyValue(attName, args.Value);
                        }
                        else 
                        {
                            PropertyDescriptor pd = GetPropertyDescriptor(args.Name);
                            if (pd != null)
                            {
                                TypeDescriptorContext ctx = new TypeDescriptorContext(pd, this);
                                if (pd.Converter.CanConvertTo(ctx, typeof(string)))
                                {
                                    string strValue = pd.Converter.ConvertToString(ctx, args.Value);
                                    if (!string.IsNullOrEmpty(strValue))
                                    {
                                        object val = m_elemAtt.GetPropertyValueFromString(attName, strValue);
                                        m_elemAtt.SetPropertyValue(attName, val);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Does nothing here. UserControlPropertiesObject overrides it to persist the
            /// properties that have no attribute.
            /// </summary>
            protected virtual void SaveCustomProperty(PatternInstanceElementAttributes elemAtt)
            {
            }

            #region IDescriptive Members

            string IDescriptive.Type
            {
                get { return ((IDescriptive)m_elemAtt).Type; }
            }

            string IDescriptive.Description
            {
                get { return ((IDescriptive)m_elemAtt).Description; }
            }

            bool IDescriptive.IsReadOnly
            {
                get { return ((IDescriptive)m_elemAtt).IsReadOnly; }
            }

            #endregion

            #region IVariablesPartProvider Members

            public VariablesPart GetPart()
            {
                return ((IVariablesPartProvider)m_elemAtt).GetPart();
            }

            public VariablesPart GetPartToSelect()
            {
                return ((IVariablesPartProvider)m_elemAtt).GetPartToSelect();
            }

            public void AfterPartUsed(VariablesPart part)
            {
                ((IVariablesPartProvider)m_elemAtt).AfterPartUsed(part);
            }

            public ParserInfo GetParserInfo(ParserType type)
            {
                return ((IVariablesPartProvider)m_elemAtt).GetParserInfo(type);
            }

            #endregion
        }

        /// <summary>
        /// Support properties map to element attributes. Every other property is read from the
        /// WebUserControlProperties XML when the bag is built and written back there after each
        /// change.
        /// </summary>
        internal class UserControlPropertiesObject : PatternPropertiesObject
        {
            int m_ControlType;

            /// <summary>
            /// The base constructor runs first and copies the support properties from the
            /// attributes. The XML is then deserialized into the bag, which supplies the remaining
            /// properties.
            /// </summary>
            public UserControlPropertiesObject(PropDefinitionCollection propDefColl, PatternInstanceElement elem, int controlType)
                : base(AddControlInfoCategory(propDefColl), elem)
            {
                m_ControlType = controlType;
                string xml = elem.Attributes.GetPropertyValue<string>("WebUserControlProperties");
                DeserializeFromXml(xml);
            }

            public int ControlType
            {
                get { return m_ControlType; }
            }

            /// <summary>
            /// Support definitions are added first, uncloned, in their original order. Clones of
            /// all other definitions follow, each with its category replaced by the control-info
            /// category.
            /// </summary>
            static PropDefinitionCollection AddControlInfoCategory(PropDefinitionCollection propDefColl)
            {
                PropDefinitionCollection newCollection = new PropDefinitionCollection("AttributeControlProperties.UserControlProperties");
                foreach (PropDefinition def in propDefColl)
                {
                    if (IsSupportProperty(def))
                    {
                        newCollection.Add(def);
                    }
                }
                foreach (PropDefinition def in propDefColl)
                {
                    if (!IsSupportProperty(def))
                    {
                        PropDefinition newDef = def.Clone();
                        newDef.Category = ControlDefinition.GetControlInfoCategory(def);
                        newCollection.Add(newDef);
                    }
                }
                return newCollection;
            }

            /// <summary>
            /// AttID maps to the "attribute" attribute and flagged support properties keep their
            /// own name. Every other property returns null, so its edits go through
            /// SaveCustomProperty.
            /// </summary>
            protected override string GetPropertyName(PropDefinition def)
            {
                if (def.Name == "AttID")
                {
                    return "attribute";
                }
                if (def.HasFlag("SupportProperty"))
                {
                    return def.Name;
                }
                return null;
            }

            /// <summary>
            /// Serializes the whole bag through UserControlFilter. Any single custom edit therefore
            /// rewrites the complete XML string.
            /// </summary>
            protected override void SaveCustomProperty(PatternInstanceElementAttributes elemAtt)
            {
                StringBuilder sb = new StringBuilder();
                using (XmlWriter writer = new XmlTextWriter(new StringWriter(sb)))
                {
                    SerializeToXml<StringStorage>(writer, new SerializerVisitor(new UserControlFilter(this)));
                }
                elemAtt.SetPropertyValue("WebUserControlProperties", sb.ToString());
            }
        }

        /// <summary>
        /// Leaves out of the XML every value that ShouldSerializeValue rejects and every support
        /// property, because support properties are already stored as attributes.
        /// </summary>
        internal class UserControlFilter : ISerializerFilter
        {
            PropertiesObject m_Properties;
            public UserControlFilter(PropertiesObject po)
            {
                m_Properties = po;
            }
            public virtual bool ShouldSerialize(PropertyDescriptor pd, IPropertyBag bag)
            {
                if (!pd.ShouldSerializeValue(bag))
                    return false;
                if (IsSupportProperty(m_Properties.GetPropertyDefinition(pd.Name)))
                    return false;
                return true;
            }
        }

        /// <summary>
        /// Yields the bags in this order: the user-control and pattern bags, or the raw attributes,
        /// then any parent and grandparent attributes. Nothing is yielded when Element is null.
        /// </summary>
        public override IEnumerable<ICustomTypeDescriptor> GetPropertiesExtenders()
        {
            PatternInstanceElement elem = Element;
            if (elem != null)
            {
                int controlType = elem.Attributes.GetPropertyValue<int>("ControlType");
                var controlDef = CalroRaServices.UserControlsManager.GetControlInfoById(elem.InstancePart.Model, controlType);
                // All four checks must pass for the custom bags to be used. Otherwise the
                // element's attributes are shown unwrapped.
                if (controlDef != null && controlDef.ValidControl && GxControlHelper.UserControlSupportsWebLayout(controlDef) && WebLayoutHandler.IsWebLayout(elem))
                {
                    // Rebuilt only when it is missing or the control type differs. The rebuild
                    // rereads the attributes and XML.
                    if (m_UserControlPropObj == null || m_UserControlPropObj.ControlType != controlType)
                    {
                        m_UserControlPropObj = new UserControlPropertiesObject(controlDef.GetPropertiesDefinition(), elem, controlType);
                    }
                    yield return m_UserControlPropObj;
                    if (m_PatternPropObj == null)
                    {
                        // Grid items get the column properties. Every other element type gets the
                        // label properties.
                        if (elem.Type == "LayoutSimpleGridItem")
                            m_PatternPropObj = new PatternPropertiesObject(ColumnDefinitions(elem), elem);
                        else
                            m_PatternPropObj = new PatternPropertiesObject(LabelDefinitions(elem), elem);
                    }
                    yield return m_PatternPropObj;
                }
                else
                {
                    // Clearing both caches makes a later return to web layout build fresh bags
                    // from the current values.
                    m_UserControlPropObj = null;
                    m_PatternPropObj = null;
                    yield return elem.Attributes;
                }

                // Parent attributes are added only when the parent is editable and is a table cell
                // or action-group item. A LayoutTableRow grandparent is added after it.
                if (elem.Parent != null && GxmlSerializer.IsEditable(elem.Parent))
                {
                    if (elem.Parent.Type == "LayoutTableCell" || elem.Parent.Type == "LayoutActionGroupItem")
                    {
                        yield return elem.Parent.Attributes;
                        if (elem.Parent.Parent != null && elem.Parent.Parent.Type == "LayoutTableRow")
                            yield return elem.Parent.Parent.Attributes;
                    }
                }
            }
        }
    }
}
