/*
 * Describes the design-time members of data items and simple grid items, whose extra members
 * depend on the numeric ControlType attribute. That number is parsed into a RuntimeControlType.
 * List-like types such as combo boxes, collections and list boxes gain a Count property and
 * item-manipulation methods, and the Edit type gains a ControlValueChanging event; all of these
 * follow the members from BaseUserControlSDControl. The static UseFirst helper compares two data
 * items by read-only state and list navigation.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Enums;
using Jalnora.Common.Language.Datatypes;
using Jalnora.Common.Language.Datatypes.Serialization;
using Jalnora.Common.Properties;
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
		private class DataItemSDControl : BaseUserControlSDControl
		{
			/// <summary>
			/// Static and shared by all data items; maps a control type to its extra events. Only
			/// RuntimeControlType.Edit is ever added, so other types have no entry.
			/// </summary>
			private static Dictionary<RuntimeControlType, List<IMemberInfo>> m_elementDataEventsDefinitions;
			/// <summary>
			/// Per-instance caches, filled on first access by the matching properties below.
			/// </summary>
			private IEnumerable<IPropertyInfo> m_ElementWithValuesProperties;
			private IEnumerable<IMethodInfo> m_ElementWithValuesMethods;

			public DataItemSDControl(PatternInstanceElement controlElement)
				: base(controlElement)
			{
			}

            private int ControlType
            {
                get { return m_ControlElement.Attributes.GetPropertyValue<int>("ControlType"); }
            }

			/// <summary>
			/// A ControlType that the model registers as a user control reports UserControl; every
			/// other value, including list types, reports Edit.
			/// </summary>
			public override RuntimeControlType Type
			{
				get
				{
					int controlType = this.ControlType;

					if (UserControlsManager.IsUserControlType(m_ControlElement.Instance.Model, controlType))
						return RuntimeControlType.UserControl;

					return RuntimeControlType.Edit;
				}
			}

			/// <summary>
			/// Uses the identifier of the bound attribute or variable when the "attribute" property
			/// is set, otherwise the base value of 0, which SDControl.Id then also returns.
			/// </summary>
			public override int AttributeId
			{
				get
				{
					AttributeVariableReference avRef = m_ControlElement.Attributes.GetPropertyValue<AttributeVariableReference>("attribute");

					if (avRef != null)
						return avRef.Identifier;
					else
						return base.AttributeId;
				}
			}

            //values-projection represents a selected value of a combo box type, or selected multiple items of a collection
			private bool IsElementWithValuesType(RuntimeControlType ctrlType)
			{
				return ctrlType == RuntimeControlType.Combobox || ctrlType == RuntimeControlType.Collection || ctrlType == RuntimeControlType.WWPComboBox || ctrlType == RuntimeControlType.WWPCheckListBox || ctrlType == RuntimeControlType.WWPListBox;
			}

			private IEnumerable<IPropertyInfo> ElementWithValuesProperties
			{
				get
                {
                    if (m_ElementWithValuesProperties == null)
                    {
                        m_ElementWithValuesProperties = new List<IPropertyInfo>() 
							{
								new SimplePropertyDefinition("Count"),
							};
                    }
                    return m_ElementWithValuesProperties;
                }
            }

			private IEnumerable<IMethodInfo> ElementWithValuesMethods
			{
				get
				{
					if (this.m_ElementWithValuesMethods == null)
					{
						// Built per instance rather than statically because each
						// MethodDefinitionInfo is bound to this element's model. AddItem takes a
						// required Code plus an optional Description and Index.
						this.m_ElementWithValuesMethods = new MethodData[]
						{
							new MethodData("AddItem", new ParameterData("Code", "Object"), new ParameterData("Description", "Character") { Modifier = "optional" }, new ParameterData("Index", "Numeric") { Modifier = "optional" }),
							new MethodData("Clear"),
							new MethodData("RemoveItem", new ParameterData("Code", "Object")),
							new MethodData("Text", new ParameterData("Index", "Numeric")),
							new MethodData("Value", new ParameterData("Index", "Numeric")),
						}.Select((data) => new MethodDefinitionInfo(m_ControlElement.Instance.Model, data)).ToList();
					}

					return m_ElementWithValuesMethods;
				}
			}

			private Dictionary<RuntimeControlType, List<IMemberInfo>> ElementDataEventsInfo
			{
				get
				{
					if (m_elementDataEventsDefinitions == null)
					{
						m_elementDataEventsDefinitions = new Dictionary<RuntimeControlType, List<IMemberInfo>>();
						List<IMemberInfo> eventDefinitions = new List<IMemberInfo>() 
							{
								new EventDefinition("ControlValueChanging(Variable)"),
							};
						m_elementDataEventsDefinitions.Add(RuntimeControlType.Edit, eventDefinitions);
					}
					return m_elementDataEventsDefinitions;
				}
			}

			public override IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
			{
				foreach (IMemberInfo member in base.GetPEMsByType(type, modifier, flags))
					yield return member;

				if (modifier != PEMModifier.constructor)
				{
					RuntimeControlType ctrlType;

					// The raw attribute number is parsed here, not the Type property. An Edit
					// number therefore yields ControlValueChanging, and a number that fails to
					// parse adds no members at all.
					if (EnumHelper.TryParse<RuntimeControlType>(ControlType, out ctrlType))
					{
						if (IsElementWithValuesType(ctrlType))
						{
							if (type == PEMType.all || type == PEMType.property)
							{
								foreach (IPropertyInfo pInfo in this.ElementWithValuesProperties)
									yield return pInfo;
							}
							if (type == PEMType.all || type == PEMType.method)
							{
								foreach (IMethodInfo method in this.ElementWithValuesMethods)
									yield return method;
							}
						}

						// For example, a ControlType equal to RuntimeControlType.Combobox yields
						// Count and the five item methods but no event, because the dictionary has
						// no Combobox key.
						if (ElementDataEventsInfo.ContainsKey(ctrlType))
						{
							if (type == PEMType.all || type == PEMType.@event)
							{
								foreach (IMemberInfo @event in this.ElementDataEventsInfo[ctrlType])
									yield return @event;
							}
						}
					}
				}
			}

			private static bool IsReadOnly(PatternInstanceElement controlElement)
			{
				string readOnlyValue = controlElement.Attributes.GetPropertyValue<string>("ReadOnly");
				
				// A missing ReadOnly value counts as read-only; otherwise only a case-insensitive
				// "True" does, so "False" or any other text means editable.
				return readOnlyValue == null || readOnlyValue.Equals(Boolean.TrueString, StringComparison.InvariantCultureIgnoreCase);
			}

			private static bool HasNavigation(PatternInstanceElement controlElement)
			{
				int controlType = controlElement.Attributes.GetPropertyValue<int>("ControlType");

				// Only check list boxes and list boxes count as having navigation.
				return controlType == (int)RuntimeControlType.WWPCheckListBox || controlType == (int)RuntimeControlType.WWPListBox;
			}

			internal static bool UseFirst(PatternInstanceElement controlElement, PatternInstanceElement previousControlElement)
			{
				// Returns false whenever the previous item has navigation. Otherwise it is true if
				// the current item has navigation, or if the current item is editable and the
				// previous one read-only. For example, a previous item with no ReadOnly value and
				// a current one with ReadOnly "False" gives true.
				return !HasNavigation(previousControlElement) && (HasNavigation(controlElement) || !IsReadOnly(controlElement) && IsReadOnly(previousControlElement));
			}
		}
	}
}
