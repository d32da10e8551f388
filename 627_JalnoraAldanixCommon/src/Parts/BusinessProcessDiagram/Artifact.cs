/*
 * Abstract base for diagram artifacts, which are basic nodes that expose a name to code working
 * with named diagram elements.
 */
using System;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Aldanix.Diagram;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Properties;
using System.Runtime.Serialization;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram
{
	[Serializable]
	public abstract class Artifact : BasicNode, INamedDiagramElement
	{
		public Artifact() { }

		public Artifact(SerializationInfo information, StreamingContext context)
			: base(information, context) { }

		#region INamedDiagramElement Members
		/// <summary>
		/// The name is kept in the element's property bag under ArtifactProperty.Name rather than
		/// in a field, so it follows the bag's get, set and serialization behaviour.
		/// </summary>
		public string ElementName {
			get { return GetPropertyValue<string>(ArtifactProperty.Name); }
			set { SetPropertyValue(ArtifactProperty.Name, value); }
		}
		#endregion
	}
}
