/*
 * Flags read while writing; SkipInternalGuids leaves the guid attribute off each element.
 */
namespace Jalnora.Aldanix.Diagram.Serialization
{
	public class DiagramXmlSerializationOptions
	{
		public bool SkipInternalGuids { get; set; }
	}
}
