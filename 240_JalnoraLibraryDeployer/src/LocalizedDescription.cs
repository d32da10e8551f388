namespace Jalnora.LibraryDeployer
{
	/// <summary>
	/// A description in one culture: the culture attribute and the element's text, as the
	/// descriptors' serializers read and write it.
	/// </summary>
	public class LocalizedDescription
	{
		public string Culture { get; set; }

		public string Text { get; set; }
	}

	/// <summary>
	/// Raised by the serializers' readers after a LocalizedDescription has been read.
	/// </summary>
	public delegate void LocalizedDescriptionDeserializedHandler(LocalizedDescription localizedDescription);
}
