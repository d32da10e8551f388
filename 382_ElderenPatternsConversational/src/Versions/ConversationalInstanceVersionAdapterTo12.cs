/*
 * Upgrades to 1.2 without changing the instance. When the raw XML's first node has
 * provider="Dialogflow", it fetches the 1.2 resource text and writes a warning that Dialogflow
 * credentials should be updated. Always returns true.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Packages.Patterns.Objects;
using Elderen.Patterns.Conversational.Resources;
using System.Resources;
using System.Xml;

namespace Elderen.Patterns.Conversational.Versions
{
	internal class ConversationalInstanceVersionAdapterTo12 : IConversationalInstanceVersionAdapter
	{
		private const string VERSION_ID = "1.2";
		public bool ConvertInstance(PatternInstance instance, XmlDocument rawData)
		{
			XmlNode node = rawData.FirstChild;
			if (node != null)
			{
				if (node.Attributes.GetNamedItem("provider")?.Value == "Dialogflow")
				{
					string res = ConversationalInstanceAdapterResources.GetResource(VERSION_ID);
					CommonServices.Output.AddWarningLine(Messages.FormatDialogflowCredentialsShouldBeUpdated(res));
				}
			}
			return true;
		}
	}
}
