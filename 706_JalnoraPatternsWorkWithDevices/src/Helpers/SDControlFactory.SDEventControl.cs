/*
 * Wraps one event of a named control inside a panel as a separate control that exposes only that
 * event. It has id 0, type None and no parent. Variables and parser information are resolved from
 * the panel, so a handler for the event is checked against the panel's variables.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Language.Datatypes;
using Jalnora.Common.Language.Datatypes.Serialization;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parser.PEMDefinitions;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Providers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Types;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Helpers
{
	partial class SDControlFactory
	{
		private class SDEventControl : PEMClassDefinition, IGxControl, IVariablesPartProvider
		{
			private PatternInstanceElement m_PanelElement;
			private string m_ControlName;
			private IMemberInfo m_Event;

			/// <summary>
			/// The event is kept as given and returned unchanged by GetPEMsByType.
			/// </summary>
			public SDEventControl(PatternInstanceElement panelElement, string controlName, IMemberInfo @event)
			{
				m_PanelElement = panelElement;
				m_ControlName = controlName;
				m_Event = @event;
			}

			#region IGxControl members

			public int Id
			{
				get { return 0; }
			}

			public int AttributeId
			{
				get { return 0; }
			}

			public RuntimeControlType Type
			{
				get { return RuntimeControlType.None; }
			}

			public PropertiesObject Properties
			{
				// A new empty PropertiesObject is created on each read, so values set on it are
				// not kept.
				get { return new PropertiesObject(); }
			}

			public IGxControl IGxControlParent
			{
				get { return null; }
			}

			/// <summary>
			/// Yields the single stored event for all or event requests unless the modifier is
			/// constructor; any other request yields nothing.
			/// </summary>
			public override IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
			{
				if (type == PEMType.all || type == PEMType.@event)
				{
					if (modifier != PEMModifier.constructor)
					{
						yield return m_Event;
					}
				}

				yield break;
			}

			public override string TypeId
			{
				// A fixed type id, shared by every event control.
				get { return "reserved"; }
			}

			public override string Name
			{
				// Reports the control name passed to the constructor.
				get { return this.m_ControlName; }
			}

			public override string Namespace
			{
				get { return null; }
			}
			#endregion

			#region IVariablesPartProvider members

			public VariablesPart GetPart()
			{
				return WorkWithDevicesSources.GetVariablesPartForPanel(m_PanelElement);
			}

            public VariablesPart GetPartToSelect()
            {
                return WorkWithDevicesSources.GetVariablesPartToSelectForPanel(m_PanelElement);
            }

            public void AfterPartUsed(VariablesPart part)
            {
                // Skipped when no panel element was supplied.
                if (m_PanelElement != null)
                {
                    WorkWithDevicesSources.SetVariablesPartIfChangedForPanel(m_PanelElement, part);
                }
            }

			public ParserInfo GetParserInfo(ParserType type)
			{
				return WorkWithDevicesSources.GetParserInfoForElement(m_PanelElement, type);
            }
            #endregion
        }
	}
}
