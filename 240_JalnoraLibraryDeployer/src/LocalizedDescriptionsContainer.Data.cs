using System.Collections.Generic;

namespace Jalnora.LibraryDeployer
{
	/// <summary>
	/// A list of descriptions in several cultures.
	/// </summary>
	public class LocalizedDescriptionsContainer
	{
		public List<LocalizedDescription> Descriptions { get; set; }
	}

	/// <summary>
	/// Raised by the serializers' readers after a LocalizedDescriptionsContainer has been read.
	/// </summary>
	public delegate void LocalizedDescriptionsContainerDeserializedHandler(LocalizedDescriptionsContainer localizedDescriptionsContainer);
}
