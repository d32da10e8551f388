/*
 * Hands the subtree of the part element's first child to DeploymentUnitDefinitionConverter for
 * deserialization. When the element has no children, nothing is read and the part is left as it
 * was.
 */
using System.Xml.XPath;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.DeploymentUnit;

namespace Jalnora.Elderen.Common.KMW
{
	class DeploymentUnitDefinition
	{
		public static void Deserialize(DeploymentUnitDefinitionPart part, XPathNavigator partData, ImportOptions options, OutputMessages output)
		{
			if(partData.MoveToFirstChild())
                DeploymentUnitDefinitionConverter.DeserializeDefinition<KMString>(part, partData.ReadSubtree(), output);
		}
	}
}
