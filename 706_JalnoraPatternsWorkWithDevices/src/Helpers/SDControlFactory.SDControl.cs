/*
 * Provides the default design-time view of a layout element as a control: its name, runtime type,
 * parent grid, properties, methods and events. Properties come from the element's browsable
 * runtime attributes plus a few per-type extras. Methods come from the factory's per-type table
 * plus ScrollIntoView, filtered by FilterMethod. Events come from the factory's per-type table,
 * with gesture and drag-and-drop events added for images, tables, groups and text blocks.
 * Subclasses override these hooks, and variables parts are read for the element but saved on its
 * enclosing panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Language.Datatypes;
using Jalnora.Common.Language.Datatypes.Serialization;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Enums;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parser.PEMDefinitions;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Providers;
using Jalnora.Elderen.Common.Services;
using EventDefinition = Jalnora.Elderen.Common.Services.ControlDefinition.EventDefinition;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Helpers
{
	partial class SDControlFactory
	{
		private class SDControl : PEMClassDefinition, IGxControl, IVariablesPartProvider, IModelable, IExtendsPropertiesObject
		{
			/// <summary>
			/// The layout element this control describes; subclasses read its Type and Attributes
			/// directly.
			/// </summary>
			protected PatternInstanceElement m_ControlElement;
			/// <summary>
			/// Cached nearest grid ancestor; when there is none it stays null, so the search
			/// repeats on each access.
			/// </summary>
			private IGxControl m_IGxControlParent;
			/// <summary>
			/// Method definitions built once per instance; the filter is applied afterwards on
			/// every read.
			/// </summary>
			private IMethodInfo[] m_MethodsInfo;
			/// <summary>
			/// Static, so the common event list is shared by every SDControl and subclass once
			/// built.
			/// </summary>
			private static List<IMemberInfo> m_commonEventsDefinitions;

			public SDControl(PatternInstanceElement controlElement)
			{
				m_ControlElement = controlElement;
			}

			#region IGxControl members

			public int Id
			{
				// Mirrors AttributeId, so it is 0 unless a subclass binds an attribute.
				get { return this.AttributeId; }
			}

			public virtual int AttributeId
			{
				get { return 0; }
			}

			public virtual RuntimeControlType Type
			{
				// Looked up from the element type in the factory table; unknown types give
				// RuntimeControlType.None.
				get { return SDControlFactory.GetControlType(m_ControlElement.Type); }
			}

			public override string TypeId
			{
				get { return m_ControlElement.Type; }
			}

			public virtual PropertiesObject Properties
			{
				get { return m_ControlElement.Attributes; }
			}

			public IGxControl IGxControlParent
			{
				get
				{
					return m_IGxControlParent ?? (m_IGxControlParent = getControlParent());
				}
			}

			private IGxControl getControlParent()
			{
				// Walks up from the direct parent and stops at the first LayoutGrid or
				// LayoutSimpleGrid, creating a new control for it through the factory; other
				// ancestor types are skipped.
				for (PatternInstanceElement parentElement = m_ControlElement.Parent; parentElement != null; parentElement = parentElement.Parent)
				{
					string parentElementType = parentElement.Type;
					if (parentElementType == "LayoutGrid" || parentElementType == "LayoutSimpleGrid")
					{
						return SDControlFactory.Create(parentElement);
					}
				}

				return null;
			}

			PropertiesObject IExtendsPropertiesObject.GetPropertiesObject()
			{
				return this.Properties;
			}

			System.ComponentModel.ICustomTypeDescriptor Jalnora.Common.Properties.IExtendsProperties.GetPropertiesExtender()
			{
				return this.Properties;
			}

			protected virtual List<IPropertyInfo> InternalProperties
			{
				get
				{
					// A new list is built on every read, so changes a caller makes to it do not
					// carry over to later reads.
					List<IPropertyInfo> properties = new List<IPropertyInfo>();
					LoadRuntimeProperties(m_ControlElement, properties);
					return properties;
				}
			}

			private static void LoadRuntimeProperties(PatternInstanceElement element, List<IPropertyInfo> properties)
			{
				//Add all runtime properties of the instance
				foreach (PropertyDescriptor p in element.Attributes.GetProperties(new Attribute[] { RuntimePropertiesAttribute.Instance, BrowsableAttribute.Yes }))
				{
					// Only attributes marked both as runtime properties and as browsable are
					// included.
					properties.Add(new ObjectPropertyDefinition(element.Instance.Model, p));
				}

				// Element types not listed here get only the attribute-based properties.
				if (element.Type == "LayoutGrid")
				{
					properties.Add(new SimplePropertyDefinition("ItemLayout"));
					properties.Add(new SimplePropertyDefinition("ItemSelectedLayout"));
					properties.Add(new SimplePropertyDefinition("SelectedIndex"));
				}
				else if (element.Type == "LayoutTab")
				{
					properties.Add(new SimplePropertyDefinition("ActivePage"));
				}
				else if (element.Type == "LayoutTable")
				{
					properties.Add(new SimplePropertyDefinition("BackColor"));
				}
				else if (element.Type == "LayoutTextblock" || element.Type == "LayoutDataItem")
				{
					properties.Add(new SimplePropertyDefinition("BackColor"));
					properties.Add(new SimplePropertyDefinition("ForeColor"));
				}
				else if (element.Type == "LayoutActionItem" || element.Type == "LayoutActionGroup")
				{
					// BadgeText is added only when the item or group sits directly inside a
					// LayoutActionGroupItem.
					if (element.Parent.Type == "LayoutActionGroupItem") //only in action group item
					{
						properties.Add(new SimplePropertyDefinition("BadgeText"));
					}
				}
			}

			protected virtual IEnumerable<MethodData> GetMethodsData()
			{
				MethodData[] methodsData;

				// Types with an entry in the method table get their own methods followed by
				// ScrollIntoView; every other type gets ScrollIntoView alone.
				if (s_InstanceMethods.TryGetValue(m_ControlElement.Type, out methodsData))
					return methodsData.Concat(s_InstanceMethods_Common);

				return s_InstanceMethods_Common;
			}

			protected virtual bool FilterMethod(MethodData methodData)
			{
				return true;
			}

			protected virtual IEnumerable<IMethodInfo> MethodsInfo
			{
				get
				{
					if (m_MethodsInfo == null)
						m_MethodsInfo = GetMethodsData().Select((data) => new MethodDefinitionInfo(m_ControlElement.Instance.Model, data)).ToArray();

					// The filter runs on each enumeration, so a FilterMethod that reads element
					// attributes sees their current values even though the definitions are cached.
					return m_MethodsInfo.Where((info) => FilterMethod(((MethodDefinitionInfo)info).Data));
				}
			}

			private IEnumerable<IMethodInfo> EventsInfo
			{
				get
				{
					IMethodInfo[] events;
					// Events come only from the factory's static table, which has entries for
					// grids, simple grids and tabs; other types get an empty sequence.
					if (s_InstanceEvents.TryGetValue(m_ControlElement.Type, out events))
						return events;

					return Enumerable.Empty<IMethodInfo>();
                }
            }

            protected virtual List<IMemberInfo> CommonEventsInfo
            {
                get
                {
                    // Built once: one event per CommonEvents name, then Drag, Drop, DropAccepted
                    // and DragCanceled, each taking an SDT parameter.
                    if (m_commonEventsDefinitions == null)
                    {
                        m_commonEventsDefinitions = new List<IMemberInfo>();

						foreach (string eventName in CommonEvents)
                        {
                            m_commonEventsDefinitions.Add(new EventDefinition(eventName));
                        }

						// Drag & Drop
						EventDefinition dragEvent = new EventDefinition("Drag", new string[] { "SDT" });
						// Drag also accepts an optional boolean and an optional character
						// parameter after the SDT.
						EventDefinition.ParameterDefinition dragBoolParam = new EventDefinition.ParameterDefinition(new EventDefinition.ParamTypedObjectInfo("boolean"));
						dragBoolParam.IsOptional = true;
						dragEvent.AddParameter(dragBoolParam);
						EventDefinition.ParameterDefinition dragStrParam = new EventDefinition.ParameterDefinition(new EventDefinition.ParamTypedObjectInfo("character"));
						dragStrParam.IsOptional = true;
						dragEvent.AddParameter(dragStrParam);
						// Drop event has no optional parameters as its definition became ambiguous and now with the Modifier we have to explicitly declare the SDT param to specify the overload.
						EventDefinition dropEvent = new EventDefinition("Drop", new string[] { "SDT" });
						m_commonEventsDefinitions.Add(dragEvent);
						m_commonEventsDefinitions.Add(dropEvent);
						m_commonEventsDefinitions.Add(new EventDefinition("DropAccepted", new string[] { "SDT" }));
						m_commonEventsDefinitions.Add(new EventDefinition("DragCanceled", new string[] { "SDT" }));
					}
					return m_commonEventsDefinitions;
                }
            }

            #endregion

            #region PEM Definition Members

            /// <summary>
            /// Yields properties, then methods, then events, each only when the requested type asks
            /// for it and the modifier is not constructor.
            /// </summary>
            public override IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
			{
				if (type == PEMType.all || type == PEMType.property)
				{
					if (modifier != PEMModifier.constructor)
					{
						foreach (IPropertyInfo pInfo in this.InternalProperties)
							yield return pInfo;
					}
				}
				if (type == PEMType.all || type == PEMType.method)
				{
					if (modifier != PEMModifier.constructor)
					{
						foreach (IMethodInfo method in this.MethodsInfo)
							yield return method;
					}
				}
				if (type == PEMType.all || type == PEMType.@event)
				{
					if (modifier != PEMModifier.constructor)
					{
						// Gesture and drag-and-drop events are added only for images, table
						// elements, groups and text blocks; the per-type events follow for every
						// element.
						if (m_ControlElement.Type == "LayoutImage" || LayoutReferenceHelper.IsTableElement(m_ControlElement) || m_ControlElement.Type == "LayoutGroup" || m_ControlElement.Type == "LayoutTextblock")
						{
							foreach (IMemberInfo e in this.CommonEventsInfo)
								yield return e;
						}
						foreach (IMethodInfo e in this.EventsInfo)
							yield return e;
					}
				}
			}

			public override string Name
			{
				// The name is read from the controlName attribute, so changing that attribute
				// changes the name this control reports.
				get { return m_ControlElement.Attributes.GetPropertyValueString("controlName"); }
			}

			public override string Namespace
			{
				get { return null; }
			}
            #endregion

            #region IVariablesPartProvider members

            public VariablesPart GetPart()
            {
                return WorkWithDevicesSources.GetVariablesPartForElement(m_ControlElement);
            }

            public VariablesPart GetPartToSelect()
            {
                return WorkWithDevicesSources.GetVariablesPartToSelectForElement(m_ControlElement);
            }

            public void AfterPartUsed(VariablesPart part)
            {
                // The changed part is stored on the enclosing panel, not on the element; when no
                // panel is found, nothing is saved.
                PatternInstanceElement panelElement = LayoutReferenceHelper.GetPanelElement(m_ControlElement);
                if (panelElement != null)
                {
                    WorkWithDevicesSources.SetVariablesPartIfChangedForPanel(panelElement, part);
                }
            }

            public ParserInfo GetParserInfo(ParserType type)
            {
                // Parser info is resolved for the element itself.
                return WorkWithDevicesSources.GetParserInfoForElement(m_ControlElement, type);
            }
            #endregion

            #region Model
            public KBModel Model { get { return m_ControlElement.Instance.Model; } }
            #endregion
        }
    }
}
