// Stand-in for GeneXus.Data.NTier.ParDef of GxClasses.dll, the runtime library of the generated
// programs: the definition of a cursor's parameter, the newer form of the { "@name", SqlDbType,
// length, decimals } array. As with the array, only its name is used: the provider takes the
// parameter's type from its value.
namespace GeneXus.Data.NTier
{
	public class ParDef
	{
		public ParDef(string name, GXType type, int length, int decimals)
		{
			Name = name;
		}

		public string Name { get; }
	}
}
