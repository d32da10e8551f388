/*
 * Fills a conversational flow element from a smart-device panel, but only when the parent
 * element's sdGenerationUI flag is true; otherwise it writes a warning naming the object. When
 * generation is enabled, it builds a ConversationalInstance from the element's model. It then sets
 * the element's description, flow name and action from the panel name. Finally, it adds a user
 * input and registers the panel's input parameters as variables through the inherited helpers.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Patterns.WorkWithDevices;
using Jalnora.Patterns.WorkWithDevices.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Udm.Framework;
using Elderen.Patterns.Conversational.Resources;
using System;
using System.Collections.Generic;

namespace Elderen.Patterns.Conversational.Resolvers
{
	internal class ConversationalInstanceUpdaterSDPanel : ConversationalInstanceModifiers, IConversationalInstanceUpdater
	{
		private const string SDGenerationUIConst = "sdGenerationUI";
		private const string SDPanelConstName = " SDPanel";

		public void ConversationalInstanceUpdate(KBObject kbObject, PatternInstanceElement conversationalObjectElement)
		{
			if (((bool)(conversationalObjectElement.Parent.Attributes as PropertiesObject).GetPropertyValue(ConversationalInstanceUpdaterSDPanel.SDGenerationUIConst)) == true)
			{
				// These inherited fields are assigned before GenerateFlow runs, on every call.
				m_ConversationalInstance = new ConversationalInstance(conversationalObjectElement.Instance.Model);
				m_ConversationalSettings = m_ConversationalInstance.Settings;

				SDPanel sdPanel = kbObject as SDPanel;
				GenerateFlow(sdPanel, conversationalObjectElement);
			}
			else
			{
				CommonServices.Output.AddWarningLine(Messages.FormatSDUIDisabled(kbObject.Name));
			}
		}

		public void GenerateFlow(SDPanel sdPanel, PatternInstanceElement element)
		{
			PatternInstanceElementAttributes attr = element.Attributes;
			(attr as PropertiesObject).SetPropertyValue(m_ConversationalAttributes.description.ToString(), sdPanel.Name + SDPanelConstName);
			attr = element.Attributes;
			attr = SetFlowName(attr, sdPanel.Name + SDPanelConstName);
			(attr as PropertiesObject).SetPropertyValue(m_ConversationalAttributes.action.ToString(), sdPanel.Name + BotConst);

			// Later steps work on the element returned by NewUserInput, not on the one passed in.
			element = NewUserInput(element);

			Dictionary<string, string> inputVariables = new Dictionary<string, string>();
			Dictionary<string, string> outputVariables = new Dictionary<string, string>();
			foreach (Signature signature in sdPanel.GetSignatures())
			{
				foreach (RuleDefinition.ParameterDefinition parm in signature.Data.GetParameters())
				{
					// IN and INOUT parameters both count as inputs; because INOUT is matched here
					// first, the else branch receives only pure OUT parameters.
					if ((parm.AccessType == RuleDefinition.ParameterAccess.PARM_IN) || (parm.AccessType == RuleDefinition.ParameterAccess.PARM_INOUT))
					{
						// Dictionary.Add throws if a parameter name appears again across
						// signatures.
						inputVariables.Add(parm.Name, parm.Type.DataType.ToString());
					}
					else if ((parm.AccessType == RuleDefinition.ParameterAccess.PARM_OUT) || (parm.AccessType == RuleDefinition.ParameterAccess.PARM_INOUT))
					{
						outputVariables.Add(parm.Name, parm.Type.DataType.ToString());
					}
				}
			}
			AddVariables(element, inputVariables);
		}
	}
}
