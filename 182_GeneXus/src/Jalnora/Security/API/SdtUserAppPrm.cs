// Written from its callers (182 applicationpermissionaddchild.cs, 182 gamuseraddpermissionsandtheirchildren.cs, 182 userappprmapi.cs, 182 userappprmbc.cs, …): the members they read and write, with the types they give them.
// userappprmbc loads, saves and deletes it as a business component, so it is bound to its transaction userappprm_bc
// (the form of SdtRoleMemRole); the permission's name and the audit members are those userappprmapi reads back.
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
	public class SdtUserAppPrm : GxSilentTrnSdt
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

		[XmlElement(ElementName = "Appprmname"   )]
		public string gxTpr_Appprmname
		{
			get {
				return gxTv_SdtUserAppPrm_Appprmname ;
			}
			set {
				gxTv_SdtUserAppPrm_Appprmname = value;
				SetDirty("Appprmname");
			}
		}

		[XmlElement(ElementName = "Userappprmcredate"   )]
		public DateTime gxTpr_Userappprmcredate
		{
			get {
				return gxTv_SdtUserAppPrm_Userappprmcredate ;
			}
			set {
				gxTv_SdtUserAppPrm_Userappprmcredate = value;
				SetDirty("Userappprmcredate");
			}
		}

		[XmlElement(ElementName = "Userappprmcreuser"   )]
		public string gxTpr_Userappprmcreuser
		{
			get {
				return gxTv_SdtUserAppPrm_Userappprmcreuser ;
			}
			set {
				gxTv_SdtUserAppPrm_Userappprmcreuser = value;
				SetDirty("Userappprmcreuser");
			}
		}

		[XmlElement(ElementName = "Userappprmupddate"   )]
		public DateTime gxTpr_Userappprmupddate
		{
			get {
				return gxTv_SdtUserAppPrm_Userappprmupddate ;
			}
			set {
				gxTv_SdtUserAppPrm_Userappprmupddate = value;
				SetDirty("Userappprmupddate");
			}
		}

		[XmlElement(ElementName = "Userappprmupduser"   )]
		public string gxTpr_Userappprmupduser
		{
			get {
				return gxTv_SdtUserAppPrm_Userappprmupduser ;
			}
			set {
				gxTv_SdtUserAppPrm_Userappprmupduser = value;
				SetDirty("Userappprmupduser");
			}
		}

		public void Load( int AV1RepId ,
		                  string AV286UserGUID ,
		                  long AV131AppId ,
		                  string AV1003AppPrmGUID ,
		                  string AV1005UserAppPrmToken )
		{
			getTransaction().LoadKey(new Object[] {(int)AV1RepId,(string)AV286UserGUID,(long)AV131AppId,(string)AV1003AppPrmGUID,(string)AV1005UserAppPrmToken});
		}

		/// <summary>The messages of the last load or save, from the transaction's list.</summary>
		public override IGxCollection GetMessages( )
		{
			GXBaseCollection<SdtMessages_Message> messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			GeneXus.Application.msglist trnMsgList = getTransaction().GetMessages();
			for ( int idx = 1 ; idx <= trnMsgList.ItemCount ; idx++ )
			{
				SdtMessages_Message ret = new SdtMessages_Message(context);
				ret.gxTpr_Id = trnMsgList.getItemValue(idx);
				ret.gxTpr_Description = trnMsgList.getItemText(idx);
				ret.gxTpr_Type = trnMsgList.getItemType(idx);
				messages.Add(ret, 0);
			}
			return messages ;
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
			gxTv_SdtUserAppPrm_Appprmname = "";
			gxTv_SdtUserAppPrm_Userappprmcredate = DateTime.MinValue;
			gxTv_SdtUserAppPrm_Userappprmcreuser = "";
			gxTv_SdtUserAppPrm_Userappprmupddate = DateTime.MinValue;
			gxTv_SdtUserAppPrm_Userappprmupduser = "";
			if ( context != null )
			{
				IGxSilentTrn obj = new userappprm_bc(context);
				obj.initialize();
				obj.SetSDT(this, 1);
				setTransaction( obj) ;
			}
		}

		protected long gxTv_SdtUserAppPrm_Appid ;
		protected string gxTv_SdtUserAppPrm_Appprmguid ;
		protected GXBaseCollection<SdtUserAppPrm_Property> gxTv_SdtUserAppPrm_Prop ;
		protected int gxTv_SdtUserAppPrm_Repid ;
		protected bool gxTv_SdtUserAppPrm_Userappprminh ;
		protected string gxTv_SdtUserAppPrm_Userappprmtoken ;
		protected string gxTv_SdtUserAppPrm_Userappprmtype ;
		protected string gxTv_SdtUserAppPrm_Userguid ;
		protected string gxTv_SdtUserAppPrm_Appprmname ;
		protected DateTime gxTv_SdtUserAppPrm_Userappprmcredate ;
		protected string gxTv_SdtUserAppPrm_Userappprmcreuser ;
		protected DateTime gxTv_SdtUserAppPrm_Userappprmupddate ;
		protected string gxTv_SdtUserAppPrm_Userappprmupduser ;

		// Read and written by 162's SdtUserAppPrm_RESTInterface.cs (typed as it converts them).
		[SoapElement(ElementName = "AppPrmDsc" )]
		[XmlElement(ElementName = "AppPrmDsc"   )]
		public string gxTpr_Appprmdsc
		{
			get {
				return gxTv_SdtUserAppPrm_Appprmdsc ;
			}
			set {
				gxTv_SdtUserAppPrm_Appprmdsc = value;
				SetDirty("Appprmdsc");
			}
		}
		protected string gxTv_SdtUserAppPrm_Appprmdsc = "" ;
	}
}
