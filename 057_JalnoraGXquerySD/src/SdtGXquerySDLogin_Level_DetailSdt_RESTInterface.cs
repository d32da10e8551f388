/*
 * Exposes a SdtGXquerySDLogin_Level_DetailSdt as a WCF data contract with User, Password,
 * Repositoryname and Gxdynprop, in that order. Each member reads and writes straight through to
 * the wrapped object kept by the GxGenericCollectionItem base. Setters pass values on as given,
 * and getters trim trailing spaces from every member except User. A deserialization hook creates
 * the wrapped object first, so the setters have somewhere to write.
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
	[DataContract(Name=@"GXquerySDLogin_Level_DetailSdt", Namespace="http://tempuri.org/")]
	public class SdtGXquerySDLogin_Level_DetailSdt_RESTInterface : GxGenericCollectionItem<SdtGXquerySDLogin_Level_DetailSdt>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXquerySDLogin_Level_DetailSdt_RESTInterface( ) : base()
		{	
		}

		public SdtGXquerySDLogin_Level_DetailSdt_RESTInterface( SdtGXquerySDLogin_Level_DetailSdt psdt ) : base(psdt)
		{	
		}

		#region "WcfSerializer"

		[DataMember( Name="User" ,  Order=0 )]
		public  string gxTpr_User
		{
			get { 
				// User is the only member here returned without RTrim, so its trailing spaces are
				// kept.
				return sdt.gxTpr_User;
			}

			set { 
				 sdt.gxTpr_User = value;
			}
		
		}

		[DataMember( Name="Password" ,  Order=1 )]
		public  string gxTpr_Password
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Password);
			}

			set { 
				 sdt.gxTpr_Password = value;
			}
		
		}

		[DataMember( Name="Repositoryname" ,  Order=2 )]
		public  string gxTpr_Repositoryname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Repositoryname);
			}

			set { 
				 sdt.gxTpr_Repositoryname = value;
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
		public SdtGXquerySDLogin_Level_DetailSdt sdt
		{
			get { 
				// Typed view of the base class's Sdt that all four members go through.
				return (SdtGXquerySDLogin_Level_DetailSdt)Sdt;
			}
			set { 
				Sdt = value;
			}
		
		}
		#endregion

		#region "ExplicitDeserializeMethod"

		/// <summary>
		/// DataContractSerializer skips constructors, so sdt would be null when the first member is
		/// set. This creates an empty one beforehand.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( this.sdt == null )
			{
				this.sdt = new SdtGXquerySDLogin_Level_DetailSdt();
			}
		}

		#endregion
	}
}
