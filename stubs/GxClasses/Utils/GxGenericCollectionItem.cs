// Stand-in for GeneXus.Utils.GxGenericCollectionItem<T> of GxClasses.dll, the runtime library of
// the generated programs: the base of the REST views that wrap one structured data type.
using GeneXus.Application;

namespace GeneXus.Utils
{
	public class GxGenericCollectionItem<T> where T : GxUserType
	{
		public GxGenericCollectionItem()
		{
		}

		public GxGenericCollectionItem(T sdt)
		{
			Sdt = sdt;
		}

		/// <summary>
		/// The wrapped structured data type.
		/// </summary>
		public GxUserType Sdt { get; set; }

		/// <summary>
		/// The context of the request the view serves, through which it writes and reads dates; none
		/// is set outside a request.
		/// </summary>
		protected IGxContext context;
	}
}
