using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// An item of a query's filter structure, as the query programs read it: the structure part's
	/// Filter (its filter group) or a filter of that group (NewQueryFilter). Wraps the web IDE proxy's
	/// GxQueryFilterGroup or GxQueryFilter, whichever it was given.
	/// </summary>
	[Serializable]
	public class SdtGxQueryFilterStructureItem : GxUserType, IGxExternalObject
	{
		private static Hashtable mapper;
		protected Object GxQueryFilterStructureItem_externalReference = null ;

		public SdtGxQueryFilterStructureItem( )
		{
		}

		public SdtGxQueryFilterStructureItem( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override String JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (String)(mapper[value]);
		}

		public SdtGxQueryFilterGroup gxTpr_Filtergroup
		{
			get {
				SdtGxQueryFilterGroup gxTpr_Filtergroup_sdt = new SdtGxQueryFilterGroup(context);
				gxTpr_Filtergroup_sdt.ExternalInstance = GxQueryFilterStructureItem_externalReference as Jalnora.Elderen.WebIdeProxy.Parts.GxQueryFilterGroup;
				return gxTpr_Filtergroup_sdt ;
			}

		}

		public SdtGxQueryFilter gxTpr_Filter
		{
			get {
				SdtGxQueryFilter gxTpr_Filter_sdt = new SdtGxQueryFilter(context);
				gxTpr_Filter_sdt.ExternalInstance = GxQueryFilterStructureItem_externalReference as Jalnora.Elderen.WebIdeProxy.Parts.GxQueryFilter;
				return gxTpr_Filter_sdt ;
			}

		}

		/// <summary>
		/// A filter of a filter group's Items, as the query programs cast it to a structure item: the
		/// item wraps the same filter.
		/// </summary>
		public static explicit operator SdtGxQueryFilterStructureItem( SdtGxQueryFilter filter )
		{
			SdtGxQueryFilterStructureItem item = new SdtGxQueryFilterStructureItem( );
			item.ExternalInstance = filter.ExternalInstance;
			return item;
		}

		public Object ExternalInstance
		{
			get {
				return GxQueryFilterStructureItem_externalReference ;
			}

			set {
				GxQueryFilterStructureItem_externalReference = value;
			}

		}

		public void initialize( )
		{
		}

	}

}
