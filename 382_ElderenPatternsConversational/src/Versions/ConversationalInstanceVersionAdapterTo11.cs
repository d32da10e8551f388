/*
 * Upgrades instances to 1.1 by rebuilding variables and user-input bindings from the raw XML. Each
 * <variable> element whose name is not already in the VariablesPart is added there. When the
 * element sits under <userInput>, its name is also recorded, once and in document order, under the
 * name of the enclosing flow. SetUserInputVariable then binds those names to the flow's existing
 * user-input slots, and the loaded ConversationalInstance is saved back. The method always returns
 * true.
 */
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Patterns.Objects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Elderen.Patterns.Conversational.Versions
{
	internal class ConversationalInstanceVersionAdapterTo11 : IConversationalInstanceVersionAdapter
	{
		const string CONVERSION_ISCOLLECTION = "isCollection";
		const string CONVERSION_DATATYPE = "dataType";
		const string CONVERSION_USERINPUT_NAME = "name";

		public bool ConvertInstance(PatternInstance instance, XmlDocument rawData)
		{
			VariablesPart variablesPart = instance.Parts.Get<VariablesPart>();
			ConversationalInstance cInstance = ConversationalInstance.Load(instance, true);
			Dictionary<string, List<string>> flowUserInput = new Dictionary<string, List<string>>();

			foreach (XmlNode node in rawData.GetElementsByTagName("variable"))
			{
				string variableName = node.Attributes.GetNamedItem(CONVERSION_USERINPUT_NAME)?.Value;
				if (!ContainsVariable(variablesPart, variableName))
				{
					Variable variable = variablesPart.Add(variableName);
					string dataType = node.Attributes.GetNamedItem(CONVERSION_DATATYPE)?.Value;
					// The type comes from dataType, falling back to the entity attribute. The text
					// is parsed case-insensitively to eDBType, and anything unparseable or missing
					// becomes VCHAR.
					if (string.IsNullOrEmpty(dataType))
					{
						dataType = node.Attributes.GetNamedItem("entity")?.Value;
					}

					string isCollection = node.Attributes.GetNamedItem(CONVERSION_ISCOLLECTION)?.Value;

					eDBType type;
					if (Enum.TryParse(dataType, true, out type))
					{
						variable.Type = type;
					}
					else
					{
						variable.Type = (eDBType)Jalnora.Elderen.Common.Objects.DBType.VCHAR;
					}

					// Only the attribute's presence matters: isCollection="false" still marks the
					// variable as a collection.
					if (isCollection != null)
					{
						variable.IsCollection = true;
					}
				}

				XmlNode parentNode = node.ParentNode;
				if (parentNode.Name.Equals("userInput"))
				{
					string flowName = parentNode.ParentNode.Attributes.GetNamedItem(CONVERSION_USERINPUT_NAME)?.Value;
					flowUserInput.TryGetValue(flowName, out List<string> nodes);
					if (nodes == null)
					{
						nodes = new List<string>();
					}

					if (!nodes.Contains(variableName))
					{
						nodes.Add(variableName);
					}
					flowUserInput[flowName] = nodes;
				}

			}

			SetUserInputVariable(cInstance, variablesPart, flowUserInput);
			cInstance.SaveTo(instance);

			return true;
		}

		/// <summary>
		/// Binds by position: the n-th recorded name goes to the n-th existing user-input slot of
		/// the flow with the same name. Names beyond the slot count are dropped, so three names for
		/// a flow with two slots bind only the first two. Flows not found in the instance are
		/// skipped.
		/// </summary>
		private static void SetUserInputVariable(ConversationalInstance cInstance,
			VariablesPart variablesPart, Dictionary<string, List<string>> flowUserInput)
		{
			foreach (KeyValuePair<string, List<string>> pair in flowUserInput)
			{
				FlowElement targetFlow = cInstance.Flows.Where(flow => flow.Name.Equals(pair.Key)).FirstOrDefault();
				if (targetFlow != null)
				{
					int index = 0;
					pair.Value.ForEach(var =>
					{
						Variable variable = GetVariable(variablesPart, var);
						if (index < targetFlow.UserInput.Count)
						{
							targetFlow.UserInput.InternalVariables.ElementAt(index).Variable = new ConversationalVariable(variable);
							index++;
						}
					});
				}
			}
		}

		static bool ContainsVariable(VariablesPart variablesPart, string variableName)
		{
			return variablesPart.Variables.Any(var => var.Name.Equals(variableName));
		}

		static Variable GetVariable(VariablesPart variablesPart, string variableName)
		{
			return variablesPart.Variables.Where(var => var.Name.Equals(variableName)).FirstOrDefault();
		}
	}
}
