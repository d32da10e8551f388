/*
 * Fills a conversational flow element from a web panel when the parent element's webGenerationUI
 * flag is true, and otherwise writes a warning. When enabled, it builds a ConversationalInstance
 * from the element's model. It names the flow and sets the description to the panel name plus "
 * WebPanel". It sets the action from the panel name and BotConst, adds a user input, and passes
 * the panel's IN and INOUT parameters to AddVariables.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Elderen.Patterns.Conversational.Resources;
using System;
using System.Collections.Generic;

namespace Elderen.Patterns.Conversational.Resolvers
{
	internal class ConversationalInstanceUpdaterWP : ConversationalInstanceModifiers, IConversationalInstanceUpdater
	{
		private const string WebGenerationUI = "webGenerationUI";
		private const string WebPanelConstName = " WebPanel";

		public void ConversationalInstanceUpdate(KBObject kbObject, PatternInstanceElement conversationalObjectElement)
		{
			if (((bool)(conversationalObjectElement.Parent.Attributes as Jalnora.Common.Properties.PropertiesObject).GetPropertyValue(ConversationalInstanceUpdaterWP.WebGenerationUI)) == true)
			{
				m_ConversationalInstance = new ConversationalInstance(conversationalObjectElement.Instance.Model);
				m_ConversationalSettings = m_ConversationalInstance.Settings;

				WebPanel webPanel = kbObject as WebPanel;
				GenerateFlow(webPanel, conversationalObjectElement);
			}
			else
			{
				CommonServices.Output.AddWarningLine(Messages.FormatWebUIDisabled(kbObject.Name));
			}
		}

		public void GenerateFlow(WebPanel webPanel, PatternInstanceElement element)
		{
			PatternInstanceElementAttributes attr = element.Attributes;
			// The flow name is set before the description here, and the attributes are read back
			// from the element afterwards.
			attr = SetFlowName(attr, webPanel.Name + WebPanelConstName);
			attr = element.Attributes;
			(attr as Jalnora.Common.Properties.PropertiesObject).SetPropertyValue(
				m_ConversationalAttributes.description.ToString(),
				webPanel.Name + WebPanelConstName);

			(attr as Jalnora.Common.Properties.PropertiesObject).SetPropertyValue(m_ConversationalAttributes.action.ToString(), webPanel.Name + BotConst);

			// The variables are added to the element returned by NewUserInput.
			element = NewUserInput(element);


			Dictionary<string, string> inputVariables = new Dictionary<string, string>();
			Dictionary<string, string> outputVariables = new Dictionary<string, string>();
			// Parameters are read from the panel's rule signatures, and each parameter's type is
			// taken from its bound object.
			foreach (Signature signature in webPanel.Rules.Signatures)
			{
				foreach (Parameter parm in signature.Parameters)
				{
					// An INOUT parameter matches this first test, so only pure OUT parameters
					// reach the else branch.
					if ((parm.Accessor == RuleDefinition.ParameterAccess.PARM_IN) || (parm.Accessor == RuleDefinition.ParameterAccess.PARM_INOUT))
					{
						// A name repeated across signatures makes Dictionary.Add throw.
						inputVariables.Add(parm.Name, parm.Object.Type.ToString());
					}
					else if ((parm.Accessor == RuleDefinition.ParameterAccess.PARM_OUT) || (parm.Accessor == RuleDefinition.ParameterAccess.PARM_INOUT))
					{
						outputVariables.Add(parm.Name, parm.Object.Type.ToString());
					}
				}
			}

			AddVariables(element, inputVariables);
		}
	}

}
