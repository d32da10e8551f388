// Stand-in for GeneXus.Utils.GxObjectCollection<T> of GxClasses.dll, the runtime library of the
// generated programs: the typed form of GxObjectCollection, whose items are of type T.
using System;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public class GxObjectCollection<T> : GxObjectCollection
	{
		public GxObjectCollection()
		{
		}

		public GxObjectCollection(IGxContext context, string itemXmlName, string itemXmlNamespace, string className, string nspace)
			: base(context, itemXmlName, itemXmlNamespace, className, nspace)
		{
		}

		public override Type ItemType
		{
			get { return typeof(T); }
		}
	}
}
