/*
 * Exposes one name/value property of a menu option as a data contract with three string members.
 * Each member delegates to the SdtAppMenuOption_Property held by the base class. The id and token
 * are returned with trailing blanks removed, and all setters store the text as given.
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
	[System.Runtime.Serialization.DataContractAttribute(Name="AppMenuOption.Property", Namespace="jalnora.security")]
	public class SdtAppMenuOption_Property_RESTInterface : GxGenericCollectionItem<SdtAppMenuOption_Property>, System.Web.SessionState.IRequiresSessionState	{
		public SdtAppMenuOption_Property_RESTInterface() : base()	{
		}

		public SdtAppMenuOption_Property_RESTInterface( SdtAppMenuOption_Property psdt ) : base(psdt)	{
		}

		#region Json

		/// <summary>
		/// Order 0 makes the id the first member serialized, ahead of token and value.
		/// </summary>
		[DataMember( Name="AppMnuOptPropId", Order=0 )]
		[GxSeudo()]  
		public String gxTpr_Appmnuoptpropid
		{
			get{
				return StringUtil.RTrim( sdt.gxTpr_Appmnuoptpropid);
			}
			set{
				sdt.gxTpr_Appmnuoptpropid = value;
			}
		}

		[DataMember( Name="AppMnuOptPropToken", Order=1 )]
		[GxSeudo()]  
		public String gxTpr_Appmnuoptproptoken
		{
			get{
				return StringUtil.RTrim( sdt.gxTpr_Appmnuoptproptoken);
			}
			set{
				sdt.gxTpr_Appmnuoptproptoken = value;
			}
		}

		/// <summary>
		/// Unlike the id and token, the value is returned untrimmed, so any trailing spaces in the
		/// wrapped field reach the client.
		/// </summary>
		[DataMember( Name="AppMnuOptPropValue", Order=2 )]
		[GxSeudo()]  
		public String gxTpr_Appmnuoptpropvalue
		{
			get{
				return sdt.gxTpr_Appmnuoptpropvalue;
			}
			set{
				sdt.gxTpr_Appmnuoptpropvalue = value;
			}
		}

		#endregion

		#region Sdt

		/// <summary>
		/// Typed view of the base class's Sdt. The cast relies on the stored object being a
		/// SdtAppMenuOption_Property, as the typed constructor and checkSdt supply.
		/// </summary>
		public SdtAppMenuOption_Property sdt
		{
			get {
				return (SdtAppMenuOption_Property)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are filled during deserialization. No constructor is called at that
		/// point, so this creates the wrapped object that every setter writes into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAppMenuOption_Property() ;
			}
		}
		#endregion
	}
}
