// Stand-in for GeneXus.Utils.GXBaseCollection<T> of GxClasses.dll, the runtime library of the
// generated programs: the collection of structured data types that the generated programs
// pass around, with the element name and namespace of its items in XML.
using GeneXus.Application;

namespace GeneXus.Utils
{
	public class GXBaseCollection<T> : GxSimpleCollection<T>
	{
		private readonly string itemXmlName;

		public GXBaseCollection()
		{
		}

		public GXBaseCollection(IGxContext context, string itemXmlName, string itemXmlNamespace)
		{
			this.itemXmlName = itemXmlName;
			ItemXmlNamespace = itemXmlNamespace;
		}

		public string ItemXmlNamespace { get; private set; }

		protected override string DefaultItemName
		{
			get { return string.IsNullOrEmpty(itemXmlName) ? base.DefaultItemName : itemXmlName; }
		}

		/// <summary>
		/// The item at the given position; the generated programs number the items from 1.
		/// </summary>
		public new T Item(int index)
		{
			return this[index - 1];
		}

		/// <summary>
		/// The items as the JSON the page's script reads (the tree loaders send it as their answer).
		/// </summary>
		public string ToJavascriptSource()
		{
			return ToJSonString();
		}
	}
}
