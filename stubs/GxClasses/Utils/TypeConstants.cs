// Stand-in for GeneXus.Utils.TypeConstants of GxClasses.dll, the runtime library of the generated programs:
// the type codes a program gives with the constraints of a dynamic cursor (DataStoreProvider.dynParam), one
// for each value it passes; only the codes the programs name.
namespace GeneXus.Utils
{
	public static class TypeConstants
	{
		public const int INT = 0;
		public const int SHORT = 1;
		public const int LONG = 2;
		public const int NUMERIC = 3;
		public const int STRING = 4;
		public const int LONGVARCHAR = 5;
		public const int BOOLEAN = 6;
		public const int DATE = 7;
		public const int DATETIME = 8;
	}
}
