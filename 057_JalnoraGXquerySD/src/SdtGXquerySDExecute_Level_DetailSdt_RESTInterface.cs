/*
 * Exposes a SdtGXquerySDExecute_Level_DetailSdt as a WCF data contract. It forwards four string
 * members, in their declared Order, straight to the wrapped object held by the
 * GxGenericCollectionItem base. Getters trim trailing spaces from Outputformatid, Queryname and
 * Gxdynprop but return Zoom_ unchanged, and setters store values as given. Before deserialization
 * a hook makes sure a wrapped object exists, so the setters have a target.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using System.Runtime.Serialization;
namespace Jalnora.GXquery.SD
{
	[DataContract(Name=@"GXquerySDExecute_Level_DetailSdt", Namespace="http://tempuri.org/")]
	public class SdtGXquerySDExecute_Level_DetailSdt_RESTInterface : GxGenericCollectionItem<SdtGXquerySDExecute_Level_DetailSdt>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXquerySDExecute_Level_DetailSdt_RESTInterface( ) : base()
		{	
		}

		public SdtGXquerySDExecute_Level_DetailSdt_RESTInterface( SdtGXquerySDExecute_Level_DetailSdt psdt ) : base(psdt)
		{	
		}

		#region "WcfSerializer"

		[DataMember( Name="Outputformatid" ,  Order=0 )]
		public  string gxTpr_Outputformatid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Outputformatid);
			}

			set { 
				 sdt.gxTpr_Outputformatid = value;
			}
		
		}

		[DataMember( Name="Zoom_" ,  Order=1 )]
		public  string gxTpr_Zoom_
		{
			get { 
				// Unlike the other three members, Zoom_ is returned without RTrim, so any trailing
				// spaces reach the client.
				return sdt.gxTpr_Zoom_;
			}

			set { 
				 sdt.gxTpr_Zoom_ = value;
			}
		
		}

		[DataMember( Name="Queryname" ,  Order=2 )]
		public  string gxTpr_Queryname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Queryname);
			}

			set { 
				 sdt.gxTpr_Queryname = value;
			}
		
		}

		[DataMember( Name="Gxdynprop" ,  Order=3 )]
		public  string gxTpr_Gxdynprop
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Gxdynprop);
			}

			set { 
				 sdt.gxTpr_Gxdynprop = value;
			}
		
		}

		#endregion

		#region "sdt"
		public SdtGXquerySDExecute_Level_DetailSdt sdt
		{
			get { 
				// Casts the base class's untyped Sdt to the concrete type, and every member above
				// reads and writes through it.
				return (SdtGXquerySDExecute_Level_DetailSdt)Sdt;
			}
			set { 
				Sdt = value;
			}
		
		}
		#endregion

		#region "ExplicitDeserializeMethod"

		/// <summary>
		/// DataContractSerializer does not run constructors, so sdt would still be null here.
		/// Creating an empty one before members are assigned keeps the setters from dereferencing
		/// null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( this.sdt == null )
			{
				this.sdt = new SdtGXquerySDExecute_Level_DetailSdt();
			}
		}

		#endregion
	}
}
