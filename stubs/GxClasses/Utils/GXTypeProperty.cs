// Stand-in for GeneXus.Utils.GXTypeProperty of GxClasses.dll, the runtime library of the generated
// programs: one property as a generated type declares it in its type information (its external
// name and its name without the gxTpr_ prefix; the third value that every caller passes, as false,
// is taken and not kept, as nothing reads it).
// Written from its callers (371's video indexer records).
namespace GeneXus.Utils
{
	public class GXTypeProperty
	{
		public GXTypeProperty(string externalName, string name, bool flag)
		{
			ExternalName = externalName;
			Name = name;
		}

		public string ExternalName { get; }

		public string Name { get; }
	}
}
