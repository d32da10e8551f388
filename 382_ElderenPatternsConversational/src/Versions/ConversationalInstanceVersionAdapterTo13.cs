/*
 * Upgrades to 1.3 by giving user inputs a default ask message. For each flow name, it collects the
 * variable attribute of each <variable> under <userInput> whose askMessages attribute is missing
 * or empty. It then sets the fixed default prompt on every user input of that flow whose variable
 * name is in the list, and saves the instance. Always returns true.
 */
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Packages.Patterns.Objects;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Elderen.Patterns.Conversational.Versions
{
	internal class ConversationalInstanceVersionAdapterTo13 : IConversationalInstanceVersionAdapter
	{
		const string DEFAULT_ASKMESSAGE = "Please, tell me the &GxVariableName";

		public bool ConvertInstance(PatternInstance instance, XmlDocument rawData)
		{
			ConversationalInstance cInstance = ConversationalInstance.Load(instance, true);

			Dictionary<string, List<string>> flowUserInput = new Dictionary<string, List<string>>();
			foreach (XmlNode node in rawData.GetElementsByTagName("variable"))
			{
				if (node.ParentNode.Name.Equals("userInput"))
				{
					string flowName = node.ParentNode.ParentNode.Attributes.GetNamedItem("name")?.Value;
					string askMessages = node.Attributes.GetNamedItem("askMessages")?.Value;

					if (string.IsNullOrEmpty(askMessages))
					{
						// Unlike the 1.1 step, the variable is identified here by its "variable"
						// attribute, not "name". Repeated names are simply added again, which the
						// Contains check below tolerates.
						string variableName = node.Attributes.GetNamedItem("variable")?.Value;
						if (flowUserInput.ContainsKey(flowName))
						{
							flowUserInput[flowName].Add(variableName);
						}
						else
						{
							List<string> nodes = new List<string>();
							nodes.Add(variableName);
							flowUserInput.Add(flowName, nodes);
						}
					}
				}
			}

			foreach (FlowElement flow in cInstance.Flows)
			{
				if (flowUserInput.ContainsKey(flow.Name))
				{
					foreach (VariableElement userInput in flow.UserInput)
					{
						if (flowUserInput[flow.Name].Contains(userInput.Variable.VariableName))
						{
							userInput.AskMessages = new ConversationalStringValue(DEFAULT_ASKMESSAGE);
						}
					}
				}
			}

			cInstance.SaveTo(instance);

			return true;
		}
	}
}
