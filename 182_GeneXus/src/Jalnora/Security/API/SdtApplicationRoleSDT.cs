// Written from its callers (182 applicationaddrolebyid.cs, 182 applicationaddrolebyrole.cs, 182 applicationdeleterolebyid.cs, 182 applicationdeleterolebyrole.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "ApplicationRoleSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "ApplicationRoleSDT" )]
	[Serializable]
	public class SdtApplicationRoleSDT : GxUserType
	{
		public SdtApplicationRoleSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtApplicationRoleSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Applicationid", gxTv_SdtApplicationRoleSDT_Applicationid, false);
			AddObjectProperty("Datecreated", gxTv_SdtApplicationRoleSDT_Datecreated, false);
			AddObjectProperty("Dateupdated", gxTv_SdtApplicationRoleSDT_Dateupdated, false);
			AddObjectProperty("Roleid", gxTv_SdtApplicationRoleSDT_Roleid, false);
			AddObjectProperty("Usercreated", gxTv_SdtApplicationRoleSDT_Usercreated, false);
			AddObjectProperty("Userupdated", gxTv_SdtApplicationRoleSDT_Userupdated, false);
		}

		[SoapElement(ElementName = "Applicationid" )]
		[XmlElement(ElementName = "Applicationid"   )]
		public long gxTpr_Applicationid
		{
			get {
				return gxTv_SdtApplicationRoleSDT_Applicationid ;
			}
			set {
				gxTv_SdtApplicationRoleSDT_Applicationid = value;
				SetDirty("Applicationid");
			}
		}

		[SoapElement(ElementName = "Datecreated" )]
		[XmlElement(ElementName = "Datecreated"   )]
		public DateTime gxTpr_Datecreated
		{
			get {
				return gxTv_SdtApplicationRoleSDT_Datecreated ;
			}
			set {
				gxTv_SdtApplicationRoleSDT_Datecreated = value;
				SetDirty("Datecreated");
			}
		}

		[SoapElement(ElementName = "Dateupdated" )]
		[XmlElement(ElementName = "Dateupdated"   )]
		public DateTime gxTpr_Dateupdated
		{
			get {
				return gxTv_SdtApplicationRoleSDT_Dateupdated ;
			}
			set {
				gxTv_SdtApplicationRoleSDT_Dateupdated = value;
				SetDirty("Dateupdated");
			}
		}

		[SoapElement(ElementName = "Roleid" )]
		[XmlElement(ElementName = "Roleid"   )]
		public long gxTpr_Roleid
		{
			get {
				return gxTv_SdtApplicationRoleSDT_Roleid ;
			}
			set {
				gxTv_SdtApplicationRoleSDT_Roleid = value;
				SetDirty("Roleid");
			}
		}

		[SoapElement(ElementName = "Usercreated" )]
		[XmlElement(ElementName = "Usercreated"   )]
		public string gxTpr_Usercreated
		{
			get {
				return gxTv_SdtApplicationRoleSDT_Usercreated ;
			}
			set {
				gxTv_SdtApplicationRoleSDT_Usercreated = value;
				SetDirty("Usercreated");
			}
		}

		[SoapElement(ElementName = "Userupdated" )]
		[XmlElement(ElementName = "Userupdated"   )]
		public string gxTpr_Userupdated
		{
			get {
				return gxTv_SdtApplicationRoleSDT_Userupdated ;
			}
			set {
				gxTv_SdtApplicationRoleSDT_Userupdated = value;
				SetDirty("Userupdated");
			}
		}

		public void initialize( )
		{
			gxTv_SdtApplicationRoleSDT_Applicationid = 0;
			gxTv_SdtApplicationRoleSDT_Datecreated = DateTime.MinValue;
			gxTv_SdtApplicationRoleSDT_Dateupdated = DateTime.MinValue;
			gxTv_SdtApplicationRoleSDT_Roleid = 0;
			gxTv_SdtApplicationRoleSDT_Usercreated = "";
			gxTv_SdtApplicationRoleSDT_Userupdated = "";
		}

		protected long gxTv_SdtApplicationRoleSDT_Applicationid ;
		protected DateTime gxTv_SdtApplicationRoleSDT_Datecreated ;
		protected DateTime gxTv_SdtApplicationRoleSDT_Dateupdated ;
		protected long gxTv_SdtApplicationRoleSDT_Roleid ;
		protected string gxTv_SdtApplicationRoleSDT_Usercreated ;
		protected string gxTv_SdtApplicationRoleSDT_Userupdated ;
	}
}
