// Written from its callers (182 getcurrentapplicationguid.cs, 182 useraddrolebyguid_impl.cs, 182 useraddrolebyid.cs, 182 useraddrolebyrole.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "UserMemberRoleSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "UserMemberRoleSDT" )]
	[Serializable]
	public class SdtUserMemberRoleSDT : GxUserType
	{
		public SdtUserMemberRoleSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtUserMemberRoleSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Datecreated", gxTv_SdtUserMemberRoleSDT_Datecreated, false);
			AddObjectProperty("Roleid", gxTv_SdtUserMemberRoleSDT_Roleid, false);
			AddObjectProperty("Usercreated", gxTv_SdtUserMemberRoleSDT_Usercreated, false);
			AddObjectProperty("Userguid", gxTv_SdtUserMemberRoleSDT_Userguid, false);
		}

		[SoapElement(ElementName = "Datecreated" )]
		[XmlElement(ElementName = "Datecreated"   )]
		public DateTime gxTpr_Datecreated
		{
			get {
				return gxTv_SdtUserMemberRoleSDT_Datecreated ;
			}
			set {
				gxTv_SdtUserMemberRoleSDT_Datecreated = value;
				SetDirty("Datecreated");
			}
		}

		[SoapElement(ElementName = "Roleid" )]
		[XmlElement(ElementName = "Roleid"   )]
		public long gxTpr_Roleid
		{
			get {
				return gxTv_SdtUserMemberRoleSDT_Roleid ;
			}
			set {
				gxTv_SdtUserMemberRoleSDT_Roleid = value;
				SetDirty("Roleid");
			}
		}

		[SoapElement(ElementName = "Usercreated" )]
		[XmlElement(ElementName = "Usercreated"   )]
		public string gxTpr_Usercreated
		{
			get {
				return gxTv_SdtUserMemberRoleSDT_Usercreated ;
			}
			set {
				gxTv_SdtUserMemberRoleSDT_Usercreated = value;
				SetDirty("Usercreated");
			}
		}

		[SoapElement(ElementName = "Userguid" )]
		[XmlElement(ElementName = "Userguid"   )]
		public string gxTpr_Userguid
		{
			get {
				return gxTv_SdtUserMemberRoleSDT_Userguid ;
			}
			set {
				gxTv_SdtUserMemberRoleSDT_Userguid = value;
				SetDirty("Userguid");
			}
		}

		public void initialize( )
		{
			gxTv_SdtUserMemberRoleSDT_Datecreated = DateTime.MinValue;
			gxTv_SdtUserMemberRoleSDT_Roleid = 0;
			gxTv_SdtUserMemberRoleSDT_Usercreated = "";
			gxTv_SdtUserMemberRoleSDT_Userguid = "";
		}

		protected DateTime gxTv_SdtUserMemberRoleSDT_Datecreated ;
		protected long gxTv_SdtUserMemberRoleSDT_Roleid ;
		protected string gxTv_SdtUserMemberRoleSDT_Usercreated ;
		protected string gxTv_SdtUserMemberRoleSDT_Userguid ;
	}
}
