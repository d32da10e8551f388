using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// Read-only wrapper over a query element's format (its axis, order, filter, subtotals and styles), as the query programs read it (issue 18).
	/// </summary>
	[Serializable]
	public class SdtGxQueryElementFormat : GxUserType, IGxExternalObject
	{
		private static System.Collections.Hashtable mapper;
		public SdtGxQueryElementFormat( )
		{
		}

		public SdtGxQueryElementFormat( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public  override String JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (String)(mapper[value]);
		}
		protected Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementFormat GxQueryElementFormat_externalReference = null ;

		public String gxTpr_Axis
		{
			get {
				if ( GxQueryElementFormat_externalReference == null )
				{
					GxQueryElementFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementFormat();
				}
				return GxQueryElementFormat_externalReference.Axis ;
			}

		}

		public bool gxTpr_Candragtopages
		{
			get {
				if ( GxQueryElementFormat_externalReference == null )
				{
					GxQueryElementFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementFormat();
				}
				return GxQueryElementFormat_externalReference.CanDragToPages ;
			}

		}

		public String gxTpr_Picture
		{
			get {
				if ( GxQueryElementFormat_externalReference == null )
				{
					GxQueryElementFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementFormat();
				}
				return GxQueryElementFormat_externalReference.Picture ;
			}

		}

		public String gxTpr_Order
		{
			get {
				if ( GxQueryElementFormat_externalReference == null )
				{
					GxQueryElementFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementFormat();
				}
				return GxQueryElementFormat_externalReference.Order ;
			}

		}

		public String gxTpr_Customorder
		{
			get {
				if ( GxQueryElementFormat_externalReference == null )
				{
					GxQueryElementFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementFormat();
				}
				return GxQueryElementFormat_externalReference.CustomOrder ;
			}

		}

		public String gxTpr_Expandcollapse
		{
			get {
				if ( GxQueryElementFormat_externalReference == null )
				{
					GxQueryElementFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementFormat();
				}
				return GxQueryElementFormat_externalReference.ExpandCollapse ;
			}

		}

		public String gxTpr_Expandedvalues
		{
			get {
				if ( GxQueryElementFormat_externalReference == null )
				{
					GxQueryElementFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementFormat();
				}
				return GxQueryElementFormat_externalReference.ExpandedValues ;
			}

		}

		public String gxTpr_Filtertype
		{
			get {
				if ( GxQueryElementFormat_externalReference == null )
				{
					GxQueryElementFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementFormat();
				}
				return GxQueryElementFormat_externalReference.FilterType ;
			}

		}

		public String gxTpr_Showedvalues
		{
			get {
				if ( GxQueryElementFormat_externalReference == null )
				{
					GxQueryElementFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementFormat();
				}
				return GxQueryElementFormat_externalReference.ShowedValues ;
			}

		}

		public String gxTpr_Subtotals
		{
			get {
				if ( GxQueryElementFormat_externalReference == null )
				{
					GxQueryElementFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementFormat();
				}
				return GxQueryElementFormat_externalReference.Subtotals ;
			}

		}

		public String gxTpr_Style
		{
			get {
				if ( GxQueryElementFormat_externalReference == null )
				{
					GxQueryElementFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementFormat();
				}
				return GxQueryElementFormat_externalReference.Style ;
			}

		}

		public String gxTpr_Valuesstyles
		{
			get {
				if ( GxQueryElementFormat_externalReference == null )
				{
					GxQueryElementFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementFormat();
				}
				return GxQueryElementFormat_externalReference.ValuesStyles ;
			}

		}

		public String gxTpr_Conditionalstyles
		{
			get {
				if ( GxQueryElementFormat_externalReference == null )
				{
					GxQueryElementFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementFormat();
				}
				return GxQueryElementFormat_externalReference.ConditionalStyles ;
			}

		}

		public Object ExternalInstance
		{
			get {
				if ( GxQueryElementFormat_externalReference == null )
				{
					GxQueryElementFormat_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementFormat();
				}
				return GxQueryElementFormat_externalReference ;
			}

			set {
				GxQueryElementFormat_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementFormat)(value);
			}

		}

		public  void initialize( )
		{
			return  ;
		}

	}

}
