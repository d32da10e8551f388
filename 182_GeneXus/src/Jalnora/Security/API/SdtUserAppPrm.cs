// Written from its callers (182 applicationpermissionaddchild.cs, 182 gamuseraddpermissionsandtheirchildren.cs, 182 userappprmapi.cs, 182 userappprmbc.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "UserAppPrm" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "UserAppPrm" )]
	[Serializable]
	public class SdtUserAppPrm : GxUserType
	{
		public SdtUserAppPrm( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtUserAppPrm( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Appid", gxTv_SdtUserAppPrm_Appid, false);
			AddObjectProperty("Appprmguid", gxTv_SdtUserAppPrm_Appprmguid, false);
			AddObjectProperty("Prop", gxTv_SdtUserAppPrm_Prop, false);
			AddObjectProperty("Repid", gxTv_SdtUserAppPrm_Repid, false);
			AddObjectProperty("Userappprminh", gxTv_SdtUserAppPrm_Userappprminh, false);
			AddObjectProperty("Userappprmtoken", gxTv_SdtUserAppPrm_Userappprmtoken, false);
			AddObjectProperty("Userappprmtype", gxTv_SdtUserAppPrm_Userappprmtype, false);
			AddObjectProperty("Userguid", gxTv_SdtUserAppPrm_Userguid, false);
		}

		[SoapElement(ElementName = "Appid" )]
		[XmlElement(ElementName = "Appid"   )]
		public long gxTpr_Appid
		{
			get {
				return gxTv_SdtUserAppPrm_Appid ;
			}
			set {
				gxTv_SdtUserAppPrm_Appid = value;
				SetDirty("Appid");
			}
		}

		[SoapElement(ElementName = "Appprmguid" )]
		[XmlElement(ElementName = "Appprmguid"   )]
		public string gxTpr_Appprmguid
		{
			get {
				return gxTv_SdtUserAppPrm_Appprmguid ;
			}
			set {
				gxTv_SdtUserAppPrm_Appprmguid = value;
				SetDirty("Appprmguid");
			}
		}

		[SoapElement(ElementName = "Prop" )]
		[XmlArray(ElementName = "Prop"  )]
		[XmlArrayItemAttribute(typeof( SdtUserAppPrm_Property ), ElementName = "UserAppPrm.Property" , IsNullable = false )]
		public GXBaseCollection<SdtUserAppPrm_Property> gxTpr_Prop
		{
			get {
				return gxTv_SdtUserAppPrm_Prop ;
			}
			set {
				gxTv_SdtUserAppPrm_Prop = value;
				SetDirty("Prop");
			}
		}

		[SoapElement(ElementName = "Repid" )]
		[XmlElement(ElementName = "Repid"   )]
		public int gxTpr_Repid
		{
			get {
				return gxTv_SdtUserAppPrm_Repid ;
			}
			set {
				gxTv_SdtUserAppPrm_Repid = value;
				SetDirty("Repid");
			}
		}

		[SoapElement(ElementName = "Userappprminh" )]
		[XmlElement(ElementName = "Userappprminh"   )]
		public bool gxTpr_Userappprminh
		{
			get {
				return gxTv_SdtUserAppPrm_Userappprminh ;
			}
			set {
				gxTv_SdtUserAppPrm_Userappprminh = value;
				SetDirty("Userappprminh");
			}
		}

		[SoapElement(ElementName = "Userappprmtoken" )]
		[XmlElement(ElementName = "Userappprmtoken"   )]
		public string gxTpr_Userappprmtoken
		{
			get {
				return gxTv_SdtUserAppPrm_Userappprmtoken ;
			}
			set {
				gxTv_SdtUserAppPrm_Userappprmtoken = value;
				SetDirty("Userappprmtoken");
			}
		}

		[SoapElement(ElementName = "Userappprmtype" )]
		[XmlElement(ElementName = "Userappprmtype"   )]
		public string gxTpr_Userappprmtype
		{
			get {
				return gxTv_SdtUserAppPrm_Userappprmtype ;
			}
			set {
				gxTv_SdtUserAppPrm_Userappprmtype = value;
				SetDirty("Userappprmtype");
			}
		}

		[SoapElement(ElementName = "Userguid" )]
		[XmlElement(ElementName = "Userguid"   )]
		public string gxTpr_Userguid
		{
			get {
				return gxTv_SdtUserAppPrm_Userguid ;
			}
			set {
				gxTv_SdtUserAppPrm_Userguid = value;
				SetDirty("Userguid");
			}
		}

		public void initialize( )
		{
			gxTv_SdtUserAppPrm_Appid = 0;
			gxTv_SdtUserAppPrm_Appprmguid = "";
			gxTv_SdtUserAppPrm_Prop = new GXBaseCollection<SdtUserAppPrm_Property>(context, "UserAppPrm.Property", "GAM");
			gxTv_SdtUserAppPrm_Repid = 0;
			gxTv_SdtUserAppPrm_Userappprminh = false;
			gxTv_SdtUserAppPrm_Userappprmtoken = "";
			gxTv_SdtUserAppPrm_Userappprmtype = "";
			gxTv_SdtUserAppPrm_Userguid = "";
		}

		protected long gxTv_SdtUserAppPrm_Appid ;
		protected string gxTv_SdtUserAppPrm_Appprmguid ;
		protected GXBaseCollection<SdtUserAppPrm_Property> gxTv_SdtUserAppPrm_Prop ;
		protected int gxTv_SdtUserAppPrm_Repid ;
		protected bool gxTv_SdtUserAppPrm_Userappprminh ;
		protected string gxTv_SdtUserAppPrm_Userappprmtoken ;
		protected string gxTv_SdtUserAppPrm_Userappprmtype ;
		protected string gxTv_SdtUserAppPrm_Userguid ;
	}
}
