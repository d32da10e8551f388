// Written from its caller: 511's GetRevisionsHelper keeps a revision's XML as an entity output whose
// output type id is a union of these flags (Entity.Load/SaveEntityIndependentOutput). The values are
// made for this build, above the output type ids the parts use (501-552, 1650, 23500).
namespace Jalnora.Architecture.Common.Storage
{
	/// <summary>
	/// Bit flags of the form an output is saved in; combined, they are its output type id.
	/// </summary>
	public static class SaveFormat
	{
		public const int Xml = 0x10000;
		public const int Compressed = 0x20000;
		public const int IncludeCreationTimestamp = 0x40000;
	}
}
