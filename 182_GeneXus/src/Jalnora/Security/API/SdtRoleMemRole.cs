// Written from its callers (182 rolememrolebc.cs, 182 rolememroleloader.cs, 182 roleroleapi.cs, 182 07b3.cs, …): the members they read and write, with the types they give them;
// a business component (rolememrolebc loads, saves and deletes it), bound to its transaction rolememrole_bc beside it.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "RoleMemRole" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "RoleMemRole" )]
	[Serializable]
	public class SdtRoleMemRole : GxSilentTrnSdt
	{
		public SdtRoleMemRole( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtRoleMemRole( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Repid", gxTv_SdtRoleMemRole_Repid, false);
			AddObjectProperty("Rolememrolechild", gxTv_SdtRoleMemRole_Rolememrolechild, false);
			AddObjectProperty("Rolememroleparent", gxTv_SdtRoleMemRole_Rolememroleparent, false);
		}

		[SoapElement(ElementName = "Repid" )]
		[XmlElement(ElementName = "Repid"   )]
		public int gxTpr_Repid
		{
			get {
				return gxTv_SdtRoleMemRole_Repid ;
			}
			set {
				gxTv_SdtRoleMemRole_Repid = value;
				SetDirty("Repid");
			}
		}

		[SoapElement(ElementName = "Rolememrolechild" )]
		[XmlElement(ElementName = "Rolememrolechild"   )]
		public long gxTpr_Rolememrolechild
		{
			get {
				return gxTv_SdtRoleMemRole_Rolememrolechild ;
			}
			set {
				gxTv_SdtRoleMemRole_Rolememrolechild = value;
				SetDirty("Rolememrolechild");
			}
		}

		[SoapElement(ElementName = "Rolememroleparent" )]
		[XmlElement(ElementName = "Rolememroleparent"   )]
		public long gxTpr_Rolememroleparent
		{
			get {
				return gxTv_SdtRoleMemRole_Rolememroleparent ;
			}
			set {
				gxTv_SdtRoleMemRole_Rolememroleparent = value;
				SetDirty("Rolememroleparent");
			}
		}

		[SoapElement(ElementName = "Rolememrolecredate" )]
		[XmlElement(ElementName = "Rolememrolecredate"   )]
		public DateTime gxTpr_Rolememrolecredate
		{
			get {
				return gxTv_SdtRoleMemRole_Rolememrolecredate ;
			}
			set {
				gxTv_SdtRoleMemRole_Rolememrolecredate = value;
				SetDirty("Rolememrolecredate");
			}
		}

		[SoapElement(ElementName = "Rolememrolecreuser" )]
		[XmlElement(ElementName = "Rolememrolecreuser"   )]
		public string gxTpr_Rolememrolecreuser
		{
			get {
				return gxTv_SdtRoleMemRole_Rolememrolecreuser ;
			}
			set {
				gxTv_SdtRoleMemRole_Rolememrolecreuser = value;
				SetDirty("Rolememrolecreuser");
			}
		}

		[SoapElement(ElementName = "Rolememroleupddate" )]
		[XmlElement(ElementName = "Rolememroleupddate"   )]
		public DateTime gxTpr_Rolememroleupddate
		{
			get {
				return gxTv_SdtRoleMemRole_Rolememroleupddate ;
			}
			set {
				gxTv_SdtRoleMemRole_Rolememroleupddate = value;
				SetDirty("Rolememroleupddate");
			}
		}

		[SoapElement(ElementName = "Rolememroleupduser" )]
		[XmlElement(ElementName = "Rolememroleupduser"   )]
		public string gxTpr_Rolememroleupduser
		{
			get {
				return gxTv_SdtRoleMemRole_Rolememroleupduser ;
			}
			set {
				gxTv_SdtRoleMemRole_Rolememroleupduser = value;
				SetDirty("Rolememroleupduser");
			}
		}

		public void Load( int AV1RepId ,
		                  long AV18RoleMemRoleParent ,
		                  long AV19RoleMemRoleChild )
		{
			getTransaction().LoadKey(new Object[] {(int)AV1RepId,(long)AV18RoleMemRoleParent,(long)AV19RoleMemRoleChild});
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
			gxTv_SdtRoleMemRole_Repid = 0;
			gxTv_SdtRoleMemRole_Rolememrolechild = 0;
			gxTv_SdtRoleMemRole_Rolememroleparent = 0;
			gxTv_SdtRoleMemRole_Rolememrolecredate = DateTime.MinValue;
			gxTv_SdtRoleMemRole_Rolememrolecreuser = "";
			gxTv_SdtRoleMemRole_Rolememroleupddate = DateTime.MinValue;
			gxTv_SdtRoleMemRole_Rolememroleupduser = "";
			if ( context != null )
			{
				IGxSilentTrn obj = new rolememrole_bc(context);
				obj.initialize();
				obj.SetSDT(this, 1);
				setTransaction( obj) ;
			}
		}

		protected int gxTv_SdtRoleMemRole_Repid ;
		protected long gxTv_SdtRoleMemRole_Rolememrolechild ;
		protected long gxTv_SdtRoleMemRole_Rolememroleparent ;
		protected DateTime gxTv_SdtRoleMemRole_Rolememrolecredate ;
		protected string gxTv_SdtRoleMemRole_Rolememrolecreuser ;
		protected DateTime gxTv_SdtRoleMemRole_Rolememroleupddate ;
		protected string gxTv_SdtRoleMemRole_Rolememroleupduser ;

		// Read and written by 162's SdtRoleMemRole_RESTInterface.cs (typed as it converts them).
		[SoapElement(ElementName = "RoleCreDateChild" )]
		[XmlElement(ElementName = "RoleCreDateChild"   )]
		public DateTime gxTpr_Rolecredatechild
		{
			get {
				return gxTv_SdtRoleMemRole_Rolecredatechild ;
			}
			set {
				gxTv_SdtRoleMemRole_Rolecredatechild = value;
				SetDirty("Rolecredatechild");
			}
		}

		[SoapElement(ElementName = "RoleCreUserChild" )]
		[XmlElement(ElementName = "RoleCreUserChild"   )]
		public string gxTpr_Rolecreuserchild
		{
			get {
				return gxTv_SdtRoleMemRole_Rolecreuserchild ;
			}
			set {
				gxTv_SdtRoleMemRole_Rolecreuserchild = value;
				SetDirty("Rolecreuserchild");
			}
		}

		[SoapElement(ElementName = "RoleExtIdChild" )]
		[XmlElement(ElementName = "RoleExtIdChild"   )]
		public string gxTpr_Roleextidchild
		{
			get {
				return gxTv_SdtRoleMemRole_Roleextidchild ;
			}
			set {
				gxTv_SdtRoleMemRole_Roleextidchild = value;
				SetDirty("Roleextidchild");
			}
		}

		[SoapElement(ElementName = "RoleGUIDChild" )]
		[XmlElement(ElementName = "RoleGUIDChild"   )]
		public string gxTpr_Roleguidchild
		{
			get {
				return gxTv_SdtRoleMemRole_Roleguidchild ;
			}
			set {
				gxTv_SdtRoleMemRole_Roleguidchild = value;
				SetDirty("Roleguidchild");
			}
		}

		[SoapElement(ElementName = "RoleNameChild" )]
		[XmlElement(ElementName = "RoleNameChild"   )]
		public string gxTpr_Rolenamechild
		{
			get {
				return gxTv_SdtRoleMemRole_Rolenamechild ;
			}
			set {
				gxTv_SdtRoleMemRole_Rolenamechild = value;
				SetDirty("Rolenamechild");
			}
		}

		[SoapElement(ElementName = "RoleSecPolIdChild" )]
		[XmlElement(ElementName = "RoleSecPolIdChild"   )]
		public int gxTpr_Rolesecpolidchild
		{
			get {
				return gxTv_SdtRoleMemRole_Rolesecpolidchild ;
			}
			set {
				gxTv_SdtRoleMemRole_Rolesecpolidchild = value;
				SetDirty("Rolesecpolidchild");
			}
		}

		[SoapElement(ElementName = "RoleUpdDateChild" )]
		[XmlElement(ElementName = "RoleUpdDateChild"   )]
		public DateTime gxTpr_Roleupddatechild
		{
			get {
				return gxTv_SdtRoleMemRole_Roleupddatechild ;
			}
			set {
				gxTv_SdtRoleMemRole_Roleupddatechild = value;
				SetDirty("Roleupddatechild");
			}
		}

		[SoapElement(ElementName = "RoleUpdUserChild" )]
		[XmlElement(ElementName = "RoleUpdUserChild"   )]
		public string gxTpr_Roleupduserchild
		{
			get {
				return gxTv_SdtRoleMemRole_Roleupduserchild ;
			}
			set {
				gxTv_SdtRoleMemRole_Roleupduserchild = value;
				SetDirty("Roleupduserchild");
			}
		}
		protected DateTime gxTv_SdtRoleMemRole_Rolecredatechild ;
		protected string gxTv_SdtRoleMemRole_Rolecreuserchild = "" ;
		protected string gxTv_SdtRoleMemRole_Roleextidchild = "" ;
		protected string gxTv_SdtRoleMemRole_Roleguidchild = "" ;
		protected string gxTv_SdtRoleMemRole_Rolenamechild = "" ;
		protected int gxTv_SdtRoleMemRole_Rolesecpolidchild ;
		protected DateTime gxTv_SdtRoleMemRole_Roleupddatechild ;
		protected string gxTv_SdtRoleMemRole_Roleupduserchild = "" ;
	}
}
