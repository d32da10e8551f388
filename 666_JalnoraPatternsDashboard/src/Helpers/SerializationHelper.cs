/*
 * Serializes a dashboard instance to XML, turning its events source into action code. BeginElement
 * on the dashboard element parses the events once into m_EventsData. Ending each action element
 * writes that action's code and removes its event from the parsed data. Ending the dashboard
 * element writes the events and subroutines that remain, then the variables, and then flattens the
 * items list, so the dashboard element must begin before its actions end and must end after them.
 * External object references found in any action are gathered in ExternalObjects.
 */
namespace Jalnora.Patterns.Dashboard.Helpers
{
	using System.Collections.Generic;
	using System.Xml;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Language.Parser;
	using Jalnora.Common.Diagnostics;
	using Jalnora.Elderen.Common.Helpers;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Elderen.Common.Parts;
	using Jalnora.Packages.Patterns.Custom;
	using Jalnora.Packages.Patterns.Objects;
    using Jalnora.Patterns.SmartDevices.Common;

    class SerializationHelper : SDSerializationHelper, IPatternCustomSerializationIncludeVersion
	{
		/// <summary>
		/// Parsed events state owned by this helper; null until BeginElement sees the dashboard
		/// element with both events and variables parts present.
		/// </summary>
		private object m_EventsData;
		/// <summary>
		/// Passed to every action writer and then to the variables generator.
		/// </summary>
		private HashSet<string> m_UsedVariables = new HashSet<string>();

		internal SerializationHelper(PatternInstance instance, IDictionary<string, object> outputData)
			: base(instance, outputData)
		{
			ExternalObjects = new HashSet<ExternalObjectMapping>();
		}

		public HashSet<ExternalObjectMapping> ExternalObjects
		{
			get;
			private set;
		}

		#region IPatternCustomSerialization Members

		public override void BeginElement(PatternInstanceElement element, XmlElement xmlElement)
		{
			if (element.Type == DashboardElements.DashboardElement)
			{
				EventsPart eventsPart = element.Instance.Parts.Get<EventsPart>();
				VariablesPart variablesPart = element.Instance.Parts.Get<VariablesPart>();
				if (eventsPart != null && variablesPart != null)
				{
					ParserInfo info = DashboardOneSource.GetParserInfo(element.Instance);
					m_EventsData = ActionSerializationHelper.LoadEventsData(info, eventsPart, variablesPart, eventsPart.Source, null, null, true, true);
				}
			}
		}

		public override void EndElement(PatternInstanceElement element, XmlElement xmlElement)
		{
			base.AddElementReferences(element);
            if (element.Type == DashboardElements.ActionElement)
			{
				string name = element.Attributes.GetPropertyValueString(DashboardProperties.DASHBOARD_ACTION_NAME);
				this.WriteActionCodeToXml(element.Instance, xmlElement, name);
				// Removing the written event keeps it from being emitted again as an unreferenced
				// event.
				ActionSerializationHelper.RemoveEvent(m_EventsData, name);
			}
			else if (element.Type == DashboardElements.DashboardElement)
			{
				AddUnreferencedEvents(element.Instance, xmlElement);
				AddSubroutines(element.Instance, xmlElement);
				// Variables come after events and subroutines because those writers share
				// m_UsedVariables with the variables generator.
				AddVariablesNode(element.Instance, xmlElement);
				MoveItemsToRoot(xmlElement);
			}
		}
        #endregion IPatternCustomSerialization Members

        #region Private Methods

        private void AddVariablesNode(KBObject kbObj, XmlElement xmlElement)
        {
            XmlElement varNode = DataSerializationHelper.GenerateVariablesXml(kbObj.Parts.Get<VariablesPart>(), xmlElement.OwnerDocument, m_UsedVariables, null);
            if (varNode != null)
                xmlElement.AppendChild(varNode);
        }

		private static void MoveItemsToRoot(XmlElement xmlElement)
        {
			XmlNode itemsNode = xmlElement.SelectSingleNode("items");
			// Reverses the split into Action and Link nodes: each child becomes an Item directly
			// under the element, with the same attributes and children, and Action children get an
			// empty Link attribute, which is how the older format marks an action.
			foreach (XmlElement item in itemsNode.ChildNodes)
			{
				XmlElement newItem = xmlElement.OwnerDocument.CreateElement(DashboardVersionAdapter.DASHBOARD_ITEM);
				xmlElement.AppendChild(newItem);

				foreach (XmlAttribute att in item.Attributes)
				{
					newItem.SetAttribute(att.Name, att.Value);
				}
				// Children are copied to a list first because moving them out of item would change
				// the live ChildNodes list during the loop.
				List<XmlNode> nodes = new List<XmlNode>();
				foreach (XmlNode subItemNode in item.ChildNodes)
				{
					nodes.Add(subItemNode);
				}
				foreach (XmlNode node in nodes)
				{
					item.RemoveChild(node);
					newItem.AppendChild(node);
				}
				if (item.Name == "Action")
				{
					newItem.SetAttribute("Link", string.Empty);
				}
			}
			xmlElement.RemoveChild(itemsNode);
		}

		private void AddUnreferencedEvents(KBObject kbObj, XmlElement xmlElement)
		{
			XmlElement eventsElement = xmlElement.OwnerDocument.CreateElement("events");
			// Events not removed by an action element are written as Items with actionType Action;
			// the events node is added only when at least one exists.
			foreach (string name in ActionSerializationHelper.GetEventNames(m_EventsData))
            {
				XmlElement eventNode = xmlElement.OwnerDocument.CreateElement("Item");
				eventNode.SetAttribute("Name", name);
				eventNode.SetAttribute("actionType", "Action");
				eventsElement.AppendChild(eventNode);
				WriteActionCodeToXml(kbObj, eventNode, name);
			}
			if (eventsElement.ChildNodes.Count > 0)
				xmlElement.AppendChild(eventsElement);
		}

		private void AddSubroutines(KBObject kbObj, XmlElement xmlElement)
		{
			XmlElement subroutinesElement = xmlElement.OwnerDocument.CreateElement("subroutines");
			// Follows the same pattern for subroutines, with actionType Subroutine; the node is
			// appended only when it is non-empty.
			foreach (string name in ActionSerializationHelper.GetSubroutineNames(m_EventsData))
            {
				string subroutineName = ActionSerializationHelper.GetCaseSensitiveSubroutineName(m_EventsData, name);
				XmlElement eventNode = xmlElement.OwnerDocument.CreateElement("Item");
				eventNode.SetAttribute("Name", name);
				eventNode.SetAttribute("actionType", "Subroutine");
				subroutinesElement.AppendChild(eventNode);
				var actionList = ActionSerializationHelper.GetSubroutineActionList(m_EventsData, name, new OutputMessages(), GetTargetPlatform());
				this.WriteActionListCodeToXml(kbObj, eventNode, name, actionList);
			}
			if (subroutinesElement.ChildNodes.Count > 0)
				xmlElement.AppendChild(subroutinesElement);
		}


		private void WriteActionCodeToXml(KBObject kbObj, XmlElement xmlElement, string name)
		{
			ActionSerializationHelper.ActionList actionList = ActionSerializationHelper.GetActionList(m_EventsData, name, new OutputMessages(), GetTargetPlatform());
			WriteActionListCodeToXml(kbObj, xmlElement, name, actionList);
		}

		private void WriteActionListCodeToXml(KBObject kbObj, XmlElement xmlElement, string name, ActionSerializationHelper.ActionList actionList)
		{
			// The layout depends on the generator: only sd_generator gets statementName empty for
			// a missing or empty action list.
			bool isSD = (ActionSerializationHelper.GetGeneratorType(GetTargetPlatform()) == "sd_generator");
			if (actionList == null)
			{
				if (isSD)
					xmlElement.SetAttribute("statementName", "empty");
				return;
			}
			xmlElement.SetAttribute("mode", actionList.IsComposite ? "composite" : "normal");

			ParserInfo parserInfo = new ParserInfo(kbObj, ParserType.Part);
			ActionSerializationHelper.WriteEventParameters(xmlElement, m_EventsData, name, 
				new WriteActionContext(false, parserInfo, m_UsedVariables, GetTargetPlatform()));

			XmlElement prevElement = null;
			XmlElement following = null;
			// For SD targets, the first action's properties go on xmlElement itself and each later
			// action goes on a new Item child of xmlElement. For other targets, one components
			// child is created under xmlElement on the first action, and each action goes into its
			// own action element inside it. With three actions on SD, xmlElement holds action one,
			// and two Item children hold actions two and three.
			foreach (var action in actionList.Actions)
			{
				if (isSD)
				{
					if (prevElement == null)
						prevElement = xmlElement;
					else
					{
						if (following == null)
							following = prevElement;
						prevElement = following.OwnerDocument.CreateElement("Item");
						following.AppendChild(prevElement);
					}
					action.WriteActionProperties(prevElement, 
						new WriteActionContext(false, parserInfo, m_UsedVariables, GetTargetPlatform()));
				}
				else
				{
					var firstActionWrapper = xmlElement;
					if (prevElement == null)
					{
						prevElement = firstActionWrapper;
						if (following == null)
						{
							following = firstActionWrapper.OwnerDocument.CreateElement("components");
							prevElement.AppendChild(following);
						}
					}
					prevElement = firstActionWrapper.OwnerDocument.CreateElement("action");
					action.WriteActionProperties(prevElement, 
						new WriteActionContext(false, parserInfo, m_UsedVariables, GetTargetPlatform()));

					following.AppendChild(prevElement);
				}
			}
			if (actionList.Actions.Count == 0 && isSD)
			{
				xmlElement.SetAttribute("statementName", "empty");
			}
			// References are added for all actions, then external object references are collected;
			// the HashSet drops duplicates.
			AddActionsReferences(actionList.Actions);

			foreach (var action in actionList.Actions)
			{
				foreach (var exRef in action.GetExternalObjectReferences())
					ExternalObjects.Add(exRef);
			}
		}

        /// <summary>
        /// Returns false when an events part is missing but a variables part exists, when parsing
        /// returns null, or when validation reports errors; validation messages are added to output
        /// in either outcome.
        /// </summary>
        public static bool ValidateEventsCanBeConvertedToActions(PatternBase instance, OutputMessages output)
		{
			EventsPart eventsPart = instance.Parts.Get<EventsPart>();
			VariablesPart variablesPart = instance.Parts.Get<VariablesPart>();
			if (eventsPart == null && variablesPart != null)
				return false; //There is no events yet.

			object eventsData = ActionSerializationHelper.LoadEventsData(DashboardOneSource.GetParserInfo(instance), eventsPart, variablesPart, eventsPart.Source, null, null, false, true);
			if (eventsData == null)
				return false;

			OutputMessages messages = new OutputMessages();
			ActionSerializationHelper.ValidateEventsCanBeConvertedToActions(eventsData, messages);
			output.AddRange(messages);
			if (messages.HasErrors)
				return false;
			return true;
		}
        #endregion Methods

        public bool IncludeVersion => false;
    }
}
