/*
 * Data-contract REST view of SdtGAMWS_v10LoginInSDT that forwards a login, a password and a list
 * of additional parameters to the wrapped instance. The two strings are right-trimmed when read.
 * The parameter list is carried as wrappers of SdtGAMWS_v10UsrPwdValAddParSDT_RESTInterface.
 */
using System.Runtime.Serialization;

namespace Jalnora.Security.API
{
	[System.Runtime.Serialization.DataContractAttribute(Name="GAMWS_v10LoginInSDT", Namespace="http://gxportal.com/")]
	public class SdtGAMWS_v10LoginInSDT_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtGAMWS_v10LoginInSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGAMWS_v10LoginInSDT_RESTInterface() : base()
		{
		}

		public SdtGAMWS_v10LoginInSDT_RESTInterface( SdtGAMWS_v10LoginInSDT psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[System.Runtime.Serialization.DataMemberAttribute(Name="GAMUsrLogin", Order=0)]
		public  string gxTpr_Gamusrlogin
		{
			get { 
				return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Gamusrlogin) ; 
			}
			set { 
				sdt.gxTpr_Gamusrlogin = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="GAMUsrPwd", Order=1)]
		public  string gxTpr_Gamusrpwd
		{
			get { 
				return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Gamusrpwd) ; 
			}
			set { 
				sdt.gxTpr_Gamusrpwd = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="GAMUsrAddPar", Order=2)]
		public  GeneXus.Utils.GxGenericCollection<Jalnora.Security.API.SdtGAMWS_v10UsrPwdValAddParSDT_RESTInterface> gxTpr_Gamusraddpar
		{
			get { 
				// Each read builds a new generic collection of REST wrappers over the wrapped
				// object's parameter list.
				return new GeneXus.Utils.GxGenericCollection<Jalnora.Security.API.SdtGAMWS_v10UsrPwdValAddParSDT_RESTInterface>(sdt.gxTpr_Gamusraddpar);
			}
			set { 
				// The setter calls LoadCollection on the incoming collection and passes it the
				// wrapped object's own parameter list.
				value.LoadCollection(sdt.gxTpr_Gamusraddpar);
			}
		}


		#endregion

		public SdtGAMWS_v10LoginInSDT sdt
		{
			get { 
				return (SdtGAMWS_v10LoginInSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The wrapped object must exist before the deserializer calls the setters above, and no
		/// constructor runs at that point.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGAMWS_v10LoginInSDT() ;
			}
		}
	}
}
