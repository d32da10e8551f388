// Written from its callers (182 AgamApi.3.cs, 182 gamexternalauthenticationinput.cs, 182 gamoauth20authentication.cs, 182 login.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "LoginTmpRemoteParSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "LoginTmpRemoteParSDT" )]
	[Serializable]
	public class SdtLoginTmpRemoteParSDT : GxUserType
	{
		public SdtLoginTmpRemoteParSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtLoginTmpRemoteParSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Applicationid", gxTv_SdtLoginTmpRemoteParSDT_Applicationid, false);
			AddObjectProperty("Clientid", gxTv_SdtLoginTmpRemoteParSDT_Clientid, false);
			AddObjectProperty("Clienturl", gxTv_SdtLoginTmpRemoteParSDT_Clienturl, false);
			AddObjectProperty("Custom", gxTv_SdtLoginTmpRemoteParSDT_Custom, false);
			AddObjectProperty("Initialproperties", gxTv_SdtLoginTmpRemoteParSDT_Initialproperties, false);
			AddObjectProperty("Oauthtype", gxTv_SdtLoginTmpRemoteParSDT_Oauthtype, false);
			AddObjectProperty("Scopeslist", gxTv_SdtLoginTmpRemoteParSDT_Scopeslist, false);
			AddObjectProperty("State", gxTv_SdtLoginTmpRemoteParSDT_State, false);
			AddObjectProperty("Type", gxTv_SdtLoginTmpRemoteParSDT_Type, false);
		}

		[SoapElement(ElementName = "Applicationid" )]
		[XmlElement(ElementName = "Applicationid"   )]
		public long gxTpr_Applicationid
		{
			get {
				return gxTv_SdtLoginTmpRemoteParSDT_Applicationid ;
			}
			set {
				gxTv_SdtLoginTmpRemoteParSDT_Applicationid = value;
				SetDirty("Applicationid");
			}
		}

		[SoapElement(ElementName = "Clientid" )]
		[XmlElement(ElementName = "Clientid"   )]
		public string gxTpr_Clientid
		{
			get {
				return gxTv_SdtLoginTmpRemoteParSDT_Clientid ;
			}
			set {
				gxTv_SdtLoginTmpRemoteParSDT_Clientid = value;
				SetDirty("Clientid");
			}
		}

		[SoapElement(ElementName = "Clienturl" )]
		[XmlElement(ElementName = "Clienturl"   )]
		public string gxTpr_Clienturl
		{
			get {
				return gxTv_SdtLoginTmpRemoteParSDT_Clienturl ;
			}
			set {
				gxTv_SdtLoginTmpRemoteParSDT_Clienturl = value;
				SetDirty("Clienturl");
			}
		}

		[SoapElement(ElementName = "Custom" )]
		[XmlArray(ElementName = "Custom"  )]
		[XmlArrayItemAttribute(typeof( SdtPropertySimpleSDT ), ElementName = "PropertySimpleSDT" , IsNullable = false )]
		public GXBaseCollection<SdtPropertySimpleSDT> gxTpr_Custom
		{
			get {
				return gxTv_SdtLoginTmpRemoteParSDT_Custom ;
			}
			set {
				gxTv_SdtLoginTmpRemoteParSDT_Custom = value;
				SetDirty("Custom");
			}
		}

		[SoapElement(ElementName = "Initialproperties" )]
		[XmlArray(ElementName = "Initialproperties"  )]
		[XmlArrayItemAttribute(typeof( SdtPropertySDT ), ElementName = "PropertySDT" , IsNullable = false )]
		public GXBaseCollection<SdtPropertySDT> gxTpr_Initialproperties
		{
			get {
				return gxTv_SdtLoginTmpRemoteParSDT_Initialproperties ;
			}
			set {
				gxTv_SdtLoginTmpRemoteParSDT_Initialproperties = value;
				SetDirty("Initialproperties");
			}
		}

		[SoapElement(ElementName = "Oauthtype" )]
		[XmlElement(ElementName = "Oauthtype"   )]
		public string gxTpr_Oauthtype
		{
			get {
				return gxTv_SdtLoginTmpRemoteParSDT_Oauthtype ;
			}
			set {
				gxTv_SdtLoginTmpRemoteParSDT_Oauthtype = value;
				SetDirty("Oauthtype");
			}
		}

		[SoapElement(ElementName = "Scopeslist" )]
		[XmlElement(ElementName = "Scopeslist"   )]
		public string gxTpr_Scopeslist
		{
			get {
				return gxTv_SdtLoginTmpRemoteParSDT_Scopeslist ;
			}
			set {
				gxTv_SdtLoginTmpRemoteParSDT_Scopeslist = value;
				SetDirty("Scopeslist");
			}
		}

		[SoapElement(ElementName = "State" )]
		[XmlElement(ElementName = "State"   )]
		public string gxTpr_State
		{
			get {
				return gxTv_SdtLoginTmpRemoteParSDT_State ;
			}
			set {
				gxTv_SdtLoginTmpRemoteParSDT_State = value;
				SetDirty("State");
			}
		}

		[SoapElement(ElementName = "Type" )]
		[XmlElement(ElementName = "Type"   )]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtLoginTmpRemoteParSDT_Type ;
			}
			set {
				gxTv_SdtLoginTmpRemoteParSDT_Type = value;
				SetDirty("Type");
			}
		}

		public void initialize( )
		{
			gxTv_SdtLoginTmpRemoteParSDT_Applicationid = 0;
			gxTv_SdtLoginTmpRemoteParSDT_Clientid = "";
			gxTv_SdtLoginTmpRemoteParSDT_Clienturl = "";
			gxTv_SdtLoginTmpRemoteParSDT_Custom = new GXBaseCollection<SdtPropertySimpleSDT>(context, "PropertySimpleSDT", "GAM");
			gxTv_SdtLoginTmpRemoteParSDT_Initialproperties = new GXBaseCollection<SdtPropertySDT>(context, "PropertySDT", "GAM");
			gxTv_SdtLoginTmpRemoteParSDT_Oauthtype = "";
			gxTv_SdtLoginTmpRemoteParSDT_Scopeslist = "";
			gxTv_SdtLoginTmpRemoteParSDT_State = "";
			gxTv_SdtLoginTmpRemoteParSDT_Type = "";
		}

		protected long gxTv_SdtLoginTmpRemoteParSDT_Applicationid ;
		protected string gxTv_SdtLoginTmpRemoteParSDT_Clientid ;
		protected string gxTv_SdtLoginTmpRemoteParSDT_Clienturl ;
		protected GXBaseCollection<SdtPropertySimpleSDT> gxTv_SdtLoginTmpRemoteParSDT_Custom ;
		protected GXBaseCollection<SdtPropertySDT> gxTv_SdtLoginTmpRemoteParSDT_Initialproperties ;
		protected string gxTv_SdtLoginTmpRemoteParSDT_Oauthtype ;
		protected string gxTv_SdtLoginTmpRemoteParSDT_Scopeslist ;
		protected string gxTv_SdtLoginTmpRemoteParSDT_State ;
		protected string gxTv_SdtLoginTmpRemoteParSDT_Type ;
	}
}
