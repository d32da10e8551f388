/*
 * Exposes one language entry of a menu option as a data contract with three string members. Each
 * member reads and writes straight through to the SdtAppMenuOption_Language held by the base
 * class. Getters drop trailing blanks, while setters store the incoming text unchanged.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Web.SessionState;

namespace Jalnora.Security.API
{
	[System.Runtime.Serialization.DataContractAttribute(Name="AppMenuOption.Language", Namespace="jalnora.security")]
	public class SdtAppMenuOption_Language_RESTInterface : GxGenericCollectionItem<SdtAppMenuOption_Language>, System.Web.SessionState.IRequiresSessionState	{
		public SdtAppMenuOption_Language_RESTInterface() : base()	{
		}

		public SdtAppMenuOption_Language_RESTInterface( SdtAppMenuOption_Language psdt ) : base(psdt)	{
		}

		#region Json

		/// <summary>
		/// Order fixes this member's position in the serialized output, so the id comes before the
		/// name and the description.
		/// </summary>
		[DataMember( Name="AppMnuOptLngId", Order=0 )]
		[GxSeudo()]  
		public String gxTpr_Appmnuoptlngid
		{
			get{
				return StringUtil.RTrim( sdt.gxTpr_Appmnuoptlngid);
			}
			set{
				sdt.gxTpr_Appmnuoptlngid = value;
			}
		}

		[DataMember( Name="AppMnuOptNameLng", Order=1 )]
		[GxSeudo()]  
		public String gxTpr_Appmnuoptnamelng
		{
			get{
				return StringUtil.RTrim( sdt.gxTpr_Appmnuoptnamelng);
			}
			set{
				sdt.gxTpr_Appmnuoptnamelng = value;
			}
		}

		[DataMember( Name="AppMnuOptDscLng", Order=2 )]
		[GxSeudo()]  
		public String gxTpr_Appmnuoptdsclng
		{
			get{
				return StringUtil.RTrim( sdt.gxTpr_Appmnuoptdsclng);
			}
			set{
				sdt.gxTpr_Appmnuoptdsclng = value;
			}
		}

		#endregion

		#region Sdt

		/// <summary>
		/// Typed view of the base class's Sdt. The cast relies on the stored object being a
		/// SdtAppMenuOption_Language, as the typed constructor and checkSdt supply.
		/// </summary>
		public SdtAppMenuOption_Language sdt
		{
			get {
				return (SdtAppMenuOption_Language)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are filled during deserialization. The data contract serializer does
		/// not call a constructor, so without this step the first property setter would dereference
		/// a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAppMenuOption_Language() ;
			}
		}
		#endregion
	}
}
