// Stand-in for GeneXus.Utils.GXTypeMetadata of GxClasses.dll, the runtime library of the generated
// programs: what a generated type declares of one of its properties in its type information (its
// name, its JSON and XML alias, its type and how it is written).
namespace GeneXus.Utils
{
	public class GXTypeMetadata
	{
		public string Name { get; set; }

		public string Alias { get; set; }

		public string Type { get; set; }

		public bool Nullable { get; set; }

		public bool IsExternal { get; set; }

		public bool IsAutomatic { get; set; }

		public bool IsKey { get; set; }

		public bool IsXMLAttribute { get; set; }

		public bool IsAttribute { get; set; }
	}
}
