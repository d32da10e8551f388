/*
 * Exposes a SdtGXquerySDMenu_Level_DetailSdt as a WCF data contract with Username then
 * Metadataname. Both getters trim trailing spaces, and both setters write the value through
 * unchanged to the object held by the GxGenericCollectionItem base. A deserialization hook makes
 * sure that object exists before any member is assigned.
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
	[DataContract(Name=@"GXquerySDMenu_Level_DetailSdt", Namespace="http://tempuri.org/")]
	public class SdtGXquerySDMenu_Level_DetailSdt_RESTInterface : GxGenericCollectionItem<SdtGXquerySDMenu_Level_DetailSdt>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXquerySDMenu_Level_DetailSdt_RESTInterface( ) : base()
		{	
		}

		public SdtGXquerySDMenu_Level_DetailSdt_RESTInterface( SdtGXquerySDMenu_Level_DetailSdt psdt ) : base(psdt)
		{	
		}

		#region "WcfSerializer"

		[DataMember( Name="Username" ,  Order=0 )]
		public  string gxTpr_Username
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Username);
			}

			set { 
				 sdt.gxTpr_Username = value;
			}
		
		}

		[DataMember( Name="Metadataname" ,  Order=1 )]
		public  string gxTpr_Metadataname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Metadataname);
			}

			set { 
				 sdt.gxTpr_Metadataname = value;
			}
		
		}

		#endregion

		#region "sdt"
		public SdtGXquerySDMenu_Level_DetailSdt sdt
		{
			get { 
				// Casts the base class's untyped Sdt to the concrete type used by both members.
				return (SdtGXquerySDMenu_Level_DetailSdt)Sdt;
			}
			set { 
				Sdt = value;
			}
		
		}
		#endregion

		#region "ExplicitDeserializeMethod"

		/// <summary>
		/// DataContractSerializer bypasses constructors, leaving sdt null. An empty instance is
		/// created here so the setters do not dereference null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( this.sdt == null )
			{
				this.sdt = new SdtGXquerySDMenu_Level_DetailSdt();
			}
		}

		#endregion
	}
}
