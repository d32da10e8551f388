/*
 * Adapts one pattern instance element for property display, exposing its attributes and those of
 * its enclosing layout Cell and Row as extenders. A custom type description provider is registered
 * for the class once, on the first construction, through a static flag shared by all instances.
 * The identity members read the element's Type, name attributes and instance model. The table
 * members return fixed layout element type names, which are used to walk up the element's parents.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.GXplorer.Common.PropertiesMultiple
{
    public class WidgetProperties :  IExtendsPropertiesMultiple, IModelable, IControlProperties, ITabulable
    {
        PatternInstanceElement m_element;
        /// <summary>
        /// Shared by all instances; it becomes true after the first constructor call, so later
        /// constructions skip AddProvider.
        /// </summary>
        static private bool s_TypeDescriptionProviderInstalled = false;

        public WidgetProperties(PatternInstanceElement elem)
        {
            m_element = elem;

            if (!s_TypeDescriptionProviderInstalled)
            {
                TypeDescriptor.AddProvider(new ExtenderMultipleTypeDescriptionProvider<WidgetProperties>(), typeof(WidgetProperties));
                s_TypeDescriptionProviderInstalled = true;
            }
        }

        #region IDescriptive Members

        [Browsable(false)]
        public string Description
        {
            // ObjectElement items read the "Name" attribute and all other types read
            // "ControlName". If that value is null, the element type is shown instead; for
            // example, a control with no ControlName shows its Type.
            get
            {
                string description;
                if (m_element.Type == "ObjectElement")
                {
                    description = ((PropertiesObject)m_element.Attributes).GetPropertyValue<string>("Name");
                }
                else
                {
                    description = ((PropertiesObject)m_element.Attributes).GetPropertyValue<string>("ControlName");    
                }
                
                if (description == null)
                {
                    description = m_element.Type;
                }
                return description;
            }
        }

        [Browsable(false)]
        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        [Browsable(false)]
        public string Type
        {
            get
            {
                return m_element.Type;
            }
        }

        [Browsable(false)]
        public KBModel Model
        {
            get
            {
                return m_element.Instance.Model;
            }
        }

        #endregion



        #region IProperties Members

        public ICustomTypeDescriptor GetPropertiesExtender()
        {
            return m_element.Attributes;
        }

        #endregion

        #region IControlProperties Members

        [Browsable(false)]
        public PatternInstanceElement Element
        {
            get
            {
                return m_element;
            }
        }

        #endregion


        #region ITabulable Members

        [Browsable(false)]
        public string LayoutTable
        {
            get
            {
                return "Table";
            }
        }

        [Browsable(false)]
        public List<string> AlternateTableNames
        {
            get
            {
                // Builds a new list on each call, so a caller may change it without affecting
                // later results.
                return new List<string>(new string[] { "MainTable", "FiltersTable" });
            }
        }

        [Browsable(false)]
        public string LayoutTableRow
        {
            get
            {
                return "Row";
            }
        }

        [Browsable(false)]
        public string LayoutTableCell
        {
            get
            {
                return "Cell";
            }
        }

        #endregion

        #region IExtendsPropertiesMultiple Members

        /// <summary>
        /// Yields the element's own attributes first, then its parent's if the parent is a "Cell",
        /// then the grandparent's if that is a "Row". A control in a Cell inside a Row gives three
        /// descriptors. If the parent is not a Cell, only one is returned, even when a Row lies
        /// above it. A null element gives none.
        /// </summary>
        public IEnumerable<System.ComponentModel.ICustomTypeDescriptor> GetPropertiesExtenders()
        {
            if (m_element != null)
            {
                yield return m_element.Attributes;

                if ((m_element.Parent != null) && (m_element.Parent.Type == LayoutTableCell))
                {
                    yield return m_element.Parent.Attributes;
                    
                    if ((m_element.Parent.Parent != null) && (m_element.Parent.Parent.Type == LayoutTableRow))
                    {
                        yield return m_element.Parent.Parent.Attributes;
                    }
                }
            }
        }

        #endregion
    }
}
