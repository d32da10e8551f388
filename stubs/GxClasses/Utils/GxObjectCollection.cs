// Stand-in for GeneXus.Utils.GxObjectCollection of GxClasses.dll, the runtime library of the
// generated programs: a collection of structured data types whose item type is named by class
// and namespace, with the element name and namespace of its items in XML.
using System;
using GeneXus.Application;
using GeneXus.Metadata;

namespace GeneXus.Utils
{
	public class GxObjectCollection : GxSimpleCollection
	{
		private readonly Type itemType;
		private readonly string itemXmlName;

		public GxObjectCollection()
		{
		}

		public GxObjectCollection(IGxContext context, string itemXmlName, string itemXmlNamespace, string className, string nspace)
		{
			this.itemXmlName = itemXmlName;
			ItemXmlNamespace = itemXmlNamespace;
			itemType = ClassLoader.FindType(nspace, className);
		}

		public string ItemXmlNamespace { get; private set; }

		public override Type ItemType
		{
			get { return itemType ?? base.ItemType; }
		}

		protected override string DefaultItemName
		{
			get { return string.IsNullOrEmpty(itemXmlName) ? base.DefaultItemName : itemXmlName; }
		}
	}
}
