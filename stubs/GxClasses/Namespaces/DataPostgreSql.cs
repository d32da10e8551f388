// Stand-in for the namespace GeneXus.Data.PostgreSql of GxClasses.dll, the runtime library of the generated
// programs: their using lines name it and none of them calls a type of it; this internal marker
// makes the namespace exist for those lines.
namespace GeneXus.Data.PostgreSql
{
	internal static class NamespaceMarker
	{
	}
}
