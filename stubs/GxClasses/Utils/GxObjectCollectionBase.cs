// Stand-in for GeneXus.Utils.GxObjectCollectionBase of GxClasses.dll, the runtime library of the
// generated programs: the name older code (691's StylesCollection) gives the collection of
// structured data types whose item type is named by class and namespace; it is GxObjectCollection.
using GeneXus.Application;

namespace GeneXus.Utils
{
	public class GxObjectCollectionBase : GxObjectCollection
	{
		public GxObjectCollectionBase(IGxContext context, string itemXmlName, string itemXmlNamespace, string className, string nspace)
			: base(context, itemXmlName, itemXmlNamespace, className, nspace)
		{
		}
	}
}
