/*
 * Represents a panel as a single "Form" control with id 0 and no parent, exposing only a Caption
 * property and a Refresh method. Variable parts and parser information are delegated to
 * WorkWithDevicesSources using the panel element, so code written against the form is checked with
 * the panel's own variables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Language.Datatypes;
using Jalnora.Common.Language.Datatypes.Serialization;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Parser.PEMDefinitions;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Providers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Helpers
{
	partial class SDControlFactory
	{
		private class FormSDControl : PEMClassDefinition, IGxControl, IVariablesPartProvider, IExtendsPropertiesObject
		{
			private PatternInstanceElement m_PanelElement;
			private IMemberInfo m_CaptionProperty;
			private IMemberInfo m_RefreshMethod;

			public FormSDControl(PatternInstanceElement panelElement)
			{
				m_PanelElement = panelElement;
				// Both member definitions are created once here, and the same instances are
				// returned by every GetPEMsByType call.
				m_CaptionProperty = new ObjectPropertyDefinition(m_PanelElement.Instance.Model, "Caption");
				m_RefreshMethod = new MethodDefinitionInfo(m_PanelElement.Instance.Model, new MethodData("Refresh"));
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

			/// <summary>
			/// Always WWPForm, independent of the panel element's own type.
			/// </summary>
			public RuntimeControlType Type
			{
				get { return RuntimeControlType.WWPForm; }
			}

			/// <summary>
			/// The panel's attributes serve both as Properties and as the extender returned by the
			/// two explicit interface methods below.
			/// </summary>
			public PropertiesObject Properties
			{
				get { return m_PanelElement.Attributes; }
			}

			public IGxControl IGxControlParent
			{
				get { return null; }
			}

			PropertiesObject IExtendsPropertiesObject.GetPropertiesObject()
			{
				return this.Properties;
			}

			System.ComponentModel.ICustomTypeDescriptor Jalnora.Common.Properties.IExtendsProperties.GetPropertiesExtender()
			{
				return this.Properties;
			}

			/// <summary>
			/// Caption is yielded for all or property requests and Refresh for all or method
			/// requests; event requests and constructor requests produce nothing.
			/// </summary>
			public override IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
			{
				if (type == PEMType.all || type == PEMType.property)
				{
					if (modifier != PEMModifier.constructor)
					{
						yield return m_CaptionProperty;
					}
				}
				if (type == PEMType.all || type == PEMType.method)
				{
					if (modifier != PEMModifier.constructor)
					{
						yield return m_RefreshMethod;
					}
				}
			}

			public override string Name
			{
				// The name is fixed, so every panel's form is referred to as Form.
				get { return "Form"; }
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

            /// <summary>
            /// Stores the part back on the panel through SetVariablesPartIfChangedForPanel, skipped
            /// when no panel element was given.
            /// </summary>
            public void AfterPartUsed(VariablesPart part)
            {
                if (m_PanelElement != null)
                {
                    WorkWithDevicesSources.SetVariablesPartIfChangedForPanel(m_PanelElement, part);
                }
            }

			/// <summary>
			/// Parser information is resolved for the panel element, whereas SDControl passes its
			/// own control element.
			/// </summary>
			public ParserInfo GetParserInfo(ParserType type)
			{
				return WorkWithDevicesSources.GetParserInfoForElement(m_PanelElement, type);
			}
			#endregion
		}
	}
}
