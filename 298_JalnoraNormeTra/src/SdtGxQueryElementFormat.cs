using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// Wrapper over a query element's format (its axis, order, filter, subtotals and styles), as the query programs read it (issue 18).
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
			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementFormat)ExternalInstance).Axis = value; }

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
			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementFormat)ExternalInstance).CanDragToPages = value; }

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
			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementFormat)ExternalInstance).Picture = value; }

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
			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementFormat)ExternalInstance).Order = value; }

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
			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementFormat)ExternalInstance).CustomOrder = value; }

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
			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementFormat)ExternalInstance).ExpandCollapse = value; }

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
			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementFormat)ExternalInstance).ExpandedValues = value; }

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
			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementFormat)ExternalInstance).FilterType = value; }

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
			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementFormat)ExternalInstance).ShowedValues = value; }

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
			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementFormat)ExternalInstance).Subtotals = value; }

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
			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementFormat)ExternalInstance).Style = value; }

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
			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementFormat)ExternalInstance).ValuesStyles = value; }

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
			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryElementFormat)ExternalInstance).ConditionalStyles = value; }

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
