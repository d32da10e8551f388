/*
 * Exposes the Menu and Gxdynprop values of a SdtGXquerySDQueries_Level_DetailSdt object as a REST
 * data contract, returning them right-trimmed and passing written values straight through to the
 * wrapped object.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace Jalnora.GXquery.SD
{
	[DataContract(Name = @"GXquerySDQueries_Level_DetailSdt", Namespace = "http://tempuri.org/")]
	public class SdtGXquerySDQueries_Level_DetailSdt_RESTInterface : GxGenericCollectionItem<SdtGXquerySDQueries_Level_DetailSdt>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXquerySDQueries_Level_DetailSdt_RESTInterface( ) : base()
		{	
		}

		public SdtGXquerySDQueries_Level_DetailSdt_RESTInterface( SdtGXquerySDQueries_Level_DetailSdt psdt ) : base(psdt)
		{	
		}

		#region Rest Interface
		[DataMember( Name = "Menu" , Order = 0 )]
		public  string gxTpr_Menu
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Menu) ; 
			} 
			set { 
				 sdt.gxTpr_Menu = value;
			}
		}

		[DataMember( Name = "Gxdynprop" , Order = 1 )]
		public  string gxTpr_Gxdynprop
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Gxdynprop) ; 
			} 
			set { 
				 sdt.gxTpr_Gxdynprop = value;
			}
		}


		#endregion

		public SdtGXquerySDQueries_Level_DetailSdt sdt
		{
			get { 
				return (SdtGXquerySDQueries_Level_DetailSdt)Sdt;
			} 
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before data-contract deserialization fills the members, and that deserialization
		/// calls no constructor, so this gives the setters an object to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGXquerySDQueries_Level_DetailSdt() ;
			}
		}
	}
}
