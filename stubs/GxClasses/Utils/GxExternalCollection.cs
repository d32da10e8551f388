// Stand-in for GeneXus.Utils.GxExternalCollection of GxClasses.dll, the runtime library of the
// generated programs: a collection of the structured data types of another module, named by
// class and namespace.
using System;
using GeneXus.Application;
using GeneXus.Metadata;

namespace GeneXus.Utils
{
	public class GxExternalCollection : GxSimpleCollection
	{
		private readonly Type itemType;

		public GxExternalCollection()
		{
		}

		public GxExternalCollection(IGxContext context, string className, string nspace)
		{
			itemType = ClassLoader.FindType(nspace, className);
		}

		public override Type ItemType
		{
			get { return itemType ?? base.ItemType; }
		}
	}
}
