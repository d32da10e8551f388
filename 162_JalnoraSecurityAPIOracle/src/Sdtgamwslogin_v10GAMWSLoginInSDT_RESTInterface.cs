/*
 * Exposes a Sdtgamwslogin_v10GAMWSLoginInSDT to REST data-contract serialization as login,
 * password and a list of additional parameters, in that order. Getters right-trim the wrapped
 * strings; setters write values through unchanged. Before deserialization starts, checkSdt makes
 * sure a wrapped instance exists for the setters to fill.
 */
using System;
using System.Xml.Serialization;
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.ServiceModel;
using GeneXus.Http.Client;
namespace Jalnora.Security.API
{
	[DataContract(Name="gamwslogin_v10GAMWSLoginInSDT", Namespace="GAM")]
	public class Sdtgamwslogin_v10GAMWSLoginInSDT_RESTInterface : GxGenericCollectionItem<Sdtgamwslogin_v10GAMWSLoginInSDT>, IRequiresSessionState
	{
		public Sdtgamwslogin_v10GAMWSLoginInSDT_RESTInterface( )  : base()
		{	
		}

		public Sdtgamwslogin_v10GAMWSLoginInSDT_RESTInterface( Sdtgamwslogin_v10GAMWSLoginInSDT psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name="GAMUsrLogin" , Order=0 )]
		public  String gxTpr_Gamusrlogin
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Gamusrlogin);

			}
			set { 
				 sdt.gxTpr_Gamusrlogin = value;
			}
		}

		[DataMember( Name="GAMUsrPwd" , Order=1 )]
		public  String gxTpr_Gamusrpwd
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Gamusrpwd);

			}
			set { 
				 sdt.gxTpr_Gamusrpwd = value;
			}
		}

		[DataMember( Name="GAMUsrAddPar" , Order=2 )]
		public GxGenericCollection<Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginInAddParSDT_RESTInterface> gxTpr_Gamusraddpar
		{
			// Each get wraps the inner list in a new collection object. The setter passes the
			// inner collection to the incoming value's LoadCollection instead of replacing the
			// inner reference.
			get { 
				return new GxGenericCollection<Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginInAddParSDT_RESTInterface> (sdt.gxTpr_Gamusraddpar) ;
			}
			set { value.LoadCollection(sdt.gxTpr_Gamusraddpar); }
		}
		#endregion

		#region IGxGenericCollectionItem
		/// <summary>
		/// Typed view of the base class's Sdt; both read and write go through it.
		/// </summary>
		public Sdtgamwslogin_v10GAMWSLoginInSDT sdt
		{
			get { 
				return (Sdtgamwslogin_v10GAMWSLoginInSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so without this hook sdt could be null
		/// when the property setters are called.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgamwslogin_v10GAMWSLoginInSDT() ;
			}
		}
		#endregion
	}
}
