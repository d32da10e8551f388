// Stand-in for the namespace GeneXus.Core.genexus.security of the GeneXus module that the
// generated programs reference: their using lines name it and none of them calls a type of it;
// this internal marker makes the namespace exist for those lines.
namespace GeneXus.Core.genexus.security
{
	internal static class NamespaceMarker
	{
	}
}
