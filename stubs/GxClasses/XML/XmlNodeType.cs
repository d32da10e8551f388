// Stand-in for GeneXus.XML.XmlNodeType of GxClasses.dll, the runtime library of the generated
// programs: the kinds of node that GXXMLReader.NodeType gives.
namespace GeneXus.XML
{
	public static class XmlNodeType
	{
		public const int Element = GXXMLReader.ElementType;
		public const int EndElement = GXXMLReader.EndTagType;
	}
}
