// Written from its callers (182 applicationpermissionaddchild.cs, 182 gamroleaddpermissionsandtheirchildren.cs, 182 roleappprmapi.cs, 182 roleappprmbc.cs, …): the members they read and write, with the types they give them.
// roleappprmbc loads, saves and deletes it as a business component, so it is bound to its transaction roleappprm_bc
// (the form of SdtUserAppPrm).
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "RoleAppPrm" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "RoleAppPrm" )]
	[Serializable]
	public class SdtRoleAppPrm : GxSilentTrnSdt
	{
		public SdtRoleAppPrm( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtRoleAppPrm( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Appid", gxTv_SdtRoleAppPrm_Appid, false);
			AddObjectProperty("Appprmguid", gxTv_SdtRoleAppPrm_Appprmguid, false);
			AddObjectProperty("Prop", gxTv_SdtRoleAppPrm_Prop, false);
			AddObjectProperty("Repid", gxTv_SdtRoleAppPrm_Repid, false);
			AddObjectProperty("Roleappprminh", gxTv_SdtRoleAppPrm_Roleappprminh, false);
			AddObjectProperty("Roleappprmtoken", gxTv_SdtRoleAppPrm_Roleappprmtoken, false);
			AddObjectProperty("Roleappprmtype", gxTv_SdtRoleAppPrm_Roleappprmtype, false);
			AddObjectProperty("Roleid", gxTv_SdtRoleAppPrm_Roleid, false);
		}

		[SoapElement(ElementName = "Appid" )]
		[XmlElement(ElementName = "Appid"   )]
		public long gxTpr_Appid
		{
			get {
				return gxTv_SdtRoleAppPrm_Appid ;
			}
			set {
				gxTv_SdtRoleAppPrm_Appid = value;
				SetDirty("Appid");
			}
		}

		[SoapElement(ElementName = "Appprmguid" )]
		[XmlElement(ElementName = "Appprmguid"   )]
		public string gxTpr_Appprmguid
		{
			get {
				return gxTv_SdtRoleAppPrm_Appprmguid ;
			}
			set {
				gxTv_SdtRoleAppPrm_Appprmguid = value;
				SetDirty("Appprmguid");
			}
		}

		[SoapElement(ElementName = "Prop" )]
		[XmlArray(ElementName = "Prop"  )]
		[XmlArrayItemAttribute(typeof( SdtRoleAppPrm_Property ), ElementName = "RoleAppPrm.Property" , IsNullable = false )]
		public GXBaseCollection<SdtRoleAppPrm_Property> gxTpr_Prop
		{
			get {
				return gxTv_SdtRoleAppPrm_Prop ;
			}
			set {
				gxTv_SdtRoleAppPrm_Prop = value;
				SetDirty("Prop");
			}
		}

		[SoapElement(ElementName = "Repid" )]
		[XmlElement(ElementName = "Repid"   )]
		public int gxTpr_Repid
		{
			get {
				return gxTv_SdtRoleAppPrm_Repid ;
			}
			set {
				gxTv_SdtRoleAppPrm_Repid = value;
				SetDirty("Repid");
			}
		}

		[SoapElement(ElementName = "Roleappprminh" )]
		[XmlElement(ElementName = "Roleappprminh"   )]
		public bool gxTpr_Roleappprminh
		{
			get {
				return gxTv_SdtRoleAppPrm_Roleappprminh ;
			}
			set {
				gxTv_SdtRoleAppPrm_Roleappprminh = value;
				SetDirty("Roleappprminh");
			}
		}

		[SoapElement(ElementName = "Roleappprmtoken" )]
		[XmlElement(ElementName = "Roleappprmtoken"   )]
		public string gxTpr_Roleappprmtoken
		{
			get {
				return gxTv_SdtRoleAppPrm_Roleappprmtoken ;
			}
			set {
				gxTv_SdtRoleAppPrm_Roleappprmtoken = value;
				SetDirty("Roleappprmtoken");
			}
		}

		[SoapElement(ElementName = "Roleappprmtype" )]
		[XmlElement(ElementName = "Roleappprmtype"   )]
		public string gxTpr_Roleappprmtype
		{
			get {
				return gxTv_SdtRoleAppPrm_Roleappprmtype ;
			}
			set {
				gxTv_SdtRoleAppPrm_Roleappprmtype = value;
				SetDirty("Roleappprmtype");
			}
		}

		[SoapElement(ElementName = "Roleid" )]
		[XmlElement(ElementName = "Roleid"   )]
		public long gxTpr_Roleid
		{
			get {
				return gxTv_SdtRoleAppPrm_Roleid ;
			}
			set {
				gxTv_SdtRoleAppPrm_Roleid = value;
				SetDirty("Roleid");
			}
		}

		public void Load( int AV1RepId ,
		                  long AV2RoleId ,
		                  long AV131AppId ,
		                  string AV1003AppPrmGUID ,
		                  string AV1005RoleAppPrmToken )
		{
			getTransaction().LoadKey(new Object[] {(int)AV1RepId,(long)AV2RoleId,(long)AV131AppId,(string)AV1003AppPrmGUID,(string)AV1005RoleAppPrmToken});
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
			gxTv_SdtRoleAppPrm_Appid = 0;
			gxTv_SdtRoleAppPrm_Appprmguid = "";
			gxTv_SdtRoleAppPrm_Prop = new GXBaseCollection<SdtRoleAppPrm_Property>(context, "RoleAppPrm.Property", "GAM");
			gxTv_SdtRoleAppPrm_Repid = 0;
			gxTv_SdtRoleAppPrm_Roleappprminh = false;
			gxTv_SdtRoleAppPrm_Roleappprmtoken = "";
			gxTv_SdtRoleAppPrm_Roleappprmtype = "";
			gxTv_SdtRoleAppPrm_Roleid = 0;
			if ( context != null )
			{
				IGxSilentTrn obj = new roleappprm_bc(context);
				obj.initialize();
				obj.SetSDT(this, 1);
				setTransaction( obj) ;
			}
		}

		protected long gxTv_SdtRoleAppPrm_Appid ;
		protected string gxTv_SdtRoleAppPrm_Appprmguid ;
		protected GXBaseCollection<SdtRoleAppPrm_Property> gxTv_SdtRoleAppPrm_Prop ;
		protected int gxTv_SdtRoleAppPrm_Repid ;
		protected bool gxTv_SdtRoleAppPrm_Roleappprminh ;
		protected string gxTv_SdtRoleAppPrm_Roleappprmtoken ;
		protected string gxTv_SdtRoleAppPrm_Roleappprmtype ;
		protected long gxTv_SdtRoleAppPrm_Roleid ;

		// Read and written by 162's SdtRoleAppPrm_RESTInterface.cs (typed as it converts them).
		[SoapElement(ElementName = "AppPrmDsc" )]
		[XmlElement(ElementName = "AppPrmDsc"   )]
		public string gxTpr_Appprmdsc
		{
			get {
				return gxTv_SdtRoleAppPrm_Appprmdsc ;
			}
			set {
				gxTv_SdtRoleAppPrm_Appprmdsc = value;
				SetDirty("Appprmdsc");
			}
		}

		[SoapElement(ElementName = "AppPrmName" )]
		[XmlElement(ElementName = "AppPrmName"   )]
		public string gxTpr_Appprmname
		{
			get {
				return gxTv_SdtRoleAppPrm_Appprmname ;
			}
			set {
				gxTv_SdtRoleAppPrm_Appprmname = value;
				SetDirty("Appprmname");
			}
		}

		[SoapElement(ElementName = "RoleAppPrmCreDate" )]
		[XmlElement(ElementName = "RoleAppPrmCreDate"   )]
		public DateTime gxTpr_Roleappprmcredate
		{
			get {
				return gxTv_SdtRoleAppPrm_Roleappprmcredate ;
			}
			set {
				gxTv_SdtRoleAppPrm_Roleappprmcredate = value;
				SetDirty("Roleappprmcredate");
			}
		}

		[SoapElement(ElementName = "RoleAppPrmCreUser" )]
		[XmlElement(ElementName = "RoleAppPrmCreUser"   )]
		public string gxTpr_Roleappprmcreuser
		{
			get {
				return gxTv_SdtRoleAppPrm_Roleappprmcreuser ;
			}
			set {
				gxTv_SdtRoleAppPrm_Roleappprmcreuser = value;
				SetDirty("Roleappprmcreuser");
			}
		}

		[SoapElement(ElementName = "RoleAppPrmUpdDate" )]
		[XmlElement(ElementName = "RoleAppPrmUpdDate"   )]
		public DateTime gxTpr_Roleappprmupddate
		{
			get {
				return gxTv_SdtRoleAppPrm_Roleappprmupddate ;
			}
			set {
				gxTv_SdtRoleAppPrm_Roleappprmupddate = value;
				SetDirty("Roleappprmupddate");
			}
		}

		[SoapElement(ElementName = "RoleAppPrmUpdUser" )]
		[XmlElement(ElementName = "RoleAppPrmUpdUser"   )]
		public string gxTpr_Roleappprmupduser
		{
			get {
				return gxTv_SdtRoleAppPrm_Roleappprmupduser ;
			}
			set {
				gxTv_SdtRoleAppPrm_Roleappprmupduser = value;
				SetDirty("Roleappprmupduser");
			}
		}
		protected string gxTv_SdtRoleAppPrm_Appprmdsc = "" ;
		protected string gxTv_SdtRoleAppPrm_Appprmname = "" ;
		protected DateTime gxTv_SdtRoleAppPrm_Roleappprmcredate ;
		protected string gxTv_SdtRoleAppPrm_Roleappprmcreuser = "" ;
		protected DateTime gxTv_SdtRoleAppPrm_Roleappprmupddate ;
		protected string gxTv_SdtRoleAppPrm_Roleappprmupduser = "" ;
	}
}
