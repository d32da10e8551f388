/*
 * Adds the members of a referenced user control definition to a layout element's design-time
 * member list. The inherited SDControl members come first. Then, when LayoutReferenceHelper finds
 * a user control definition for the element, its runtime properties, methods and events follow,
 * plus ControlValueChanged if the definition is editable. With no definition, data, user-control
 * and simple-grid items get the shared gesture and drag-and-drop events together with
 * ControlValueChanged.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Language.Datatypes.Serialization;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parser.PEMDefinitions;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Providers;
using Jalnora.Elderen.Common.Services;
using EventDefinition = Jalnora.Elderen.Common.Services.ControlDefinition.EventDefinition;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Helpers
{
	partial class SDControlFactory
	{
		private abstract class BaseUserControlSDControl : SDControl
		{
			/// <summary>
			/// Built on first use and shared by every instance of every subclass, since the field
			/// is static; it holds a single ControlValueChanged event definition.
			/// </summary>
			private static List<IMemberInfo> m_elementDataEventsDefinitions;

			public BaseUserControlSDControl(PatternInstanceElement controlElement)
				: base(controlElement)
			{
			}

			private List<IMemberInfo> ElementDataEventsInfo
			{
				get
				{
					if (m_elementDataEventsDefinitions == null)
					{
						m_elementDataEventsDefinitions = new List<IMemberInfo>() 
							{
								new EventDefinition("ControlValueChanged"),
							};
					}
					return m_elementDataEventsDefinitions;
				}
			}

			/// <summary>
			/// Enumerated lazily, so the user control lookup runs only when the caller iterates
			/// past the base members. A constructor modifier suppresses every extra member, as in
			/// the base class.
			/// </summary>
			public override IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
			{
				foreach (IMemberInfo member in base.GetPEMsByType(type, modifier, flags))
					yield return member;

				ControlDefinition uc = LayoutReferenceHelper.GetUserControlDefinition(m_ControlElement);

				if (type == PEMType.all || type == PEMType.property)
                {
                    if (modifier != PEMModifier.constructor && uc != null)
                    {
                        foreach (System.ComponentModel.PropertyDescriptor propertyDescriptor in uc.GetRuntimeProperties())
                            yield return new ObjectPropertyDefinition(m_ControlElement.Instance.Model, propertyDescriptor);
                    }
                }
                if (type == PEMType.all || type == PEMType.method)
                {
                    if (modifier != PEMModifier.constructor && uc != null)
                    {
                        foreach (IMethodInfo method in uc.GetMethods())
                            yield return method;
                    }
                }
                if (type == PEMType.all || type == PEMType.@event)
                {
                    if (modifier != PEMModifier.constructor)
                    {
                        // Without a user control definition, only LayoutDataItem, LayoutUCItem and
                        // LayoutSimpleGridItem elements receive events here; other element types
                        // get nothing beyond the base members.
                        if (uc != null)
                        {
                            foreach (IMemberInfo @event in uc.GetEvents())
                                yield return @event;

                            // A definition that is not editable contributes only its own events,
                            // without ControlValueChanged.
                            if (uc.IsEditable)
                            {
                                foreach (IMemberInfo @event in this.ElementDataEventsInfo)
                                    yield return @event;
                            }
                        }
                        else if (m_ControlElement.Type == "LayoutDataItem" || m_ControlElement.Type == "LayoutUCItem" || m_ControlElement.Type == "LayoutSimpleGridItem")
                        {
                            foreach (IMemberInfo @event in this.CommonEventsInfo)
                                yield return @event;

                            foreach (IMemberInfo @event in this.ElementDataEventsInfo)
                                yield return @event;

                        }
                    }
                }
			}
		}
	}
}
