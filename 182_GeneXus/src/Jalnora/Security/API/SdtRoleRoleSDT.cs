// Written from its callers (182 roleaddrolebyid.cs, 182 roleaddrolebyrole.cs, 182 roledeleterolebyid.cs, 182 roledeleterolebyrole.cs, …): the members they read and write, with the types they give them (Datecreated: roleroleapi.cs sets it from the membership's date).
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "RoleRoleSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "RoleRoleSDT" )]
	[Serializable]
	public class SdtRoleRoleSDT : GxUserType
	{
		public SdtRoleRoleSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtRoleRoleSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Childroleid", gxTv_SdtRoleRoleSDT_Childroleid, false);
			AddObjectProperty("Datecreated", gxTv_SdtRoleRoleSDT_Datecreated, false);
			AddObjectProperty("Parentroleid", gxTv_SdtRoleRoleSDT_Parentroleid, false);
			AddObjectProperty("Usercreated", gxTv_SdtRoleRoleSDT_Usercreated, false);
		}

		[SoapElement(ElementName = "Childroleid" )]
		[XmlElement(ElementName = "Childroleid"   )]
		public long gxTpr_Childroleid
		{
			get {
				return gxTv_SdtRoleRoleSDT_Childroleid ;
			}
			set {
				gxTv_SdtRoleRoleSDT_Childroleid = value;
				SetDirty("Childroleid");
			}
		}

		[SoapElement(ElementName = "Datecreated" )]
		[XmlElement(ElementName = "Datecreated"   )]
		public DateTime gxTpr_Datecreated
		{
			get {
				return gxTv_SdtRoleRoleSDT_Datecreated ;
			}
			set {
				gxTv_SdtRoleRoleSDT_Datecreated = value;
				SetDirty("Datecreated");
			}
		}

		[SoapElement(ElementName = "Parentroleid" )]
		[XmlElement(ElementName = "Parentroleid"   )]
		public long gxTpr_Parentroleid
		{
			get {
				return gxTv_SdtRoleRoleSDT_Parentroleid ;
			}
			set {
				gxTv_SdtRoleRoleSDT_Parentroleid = value;
				SetDirty("Parentroleid");
			}
		}

		[SoapElement(ElementName = "Usercreated" )]
		[XmlElement(ElementName = "Usercreated"   )]
		public string gxTpr_Usercreated
		{
			get {
				return gxTv_SdtRoleRoleSDT_Usercreated ;
			}
			set {
				gxTv_SdtRoleRoleSDT_Usercreated = value;
				SetDirty("Usercreated");
			}
		}

		public void initialize( )
		{
			gxTv_SdtRoleRoleSDT_Childroleid = 0;
			gxTv_SdtRoleRoleSDT_Datecreated = DateTime.MinValue;
			gxTv_SdtRoleRoleSDT_Parentroleid = 0;
			gxTv_SdtRoleRoleSDT_Usercreated = "";
		}

		protected long gxTv_SdtRoleRoleSDT_Childroleid ;
		protected DateTime gxTv_SdtRoleRoleSDT_Datecreated ;
		protected long gxTv_SdtRoleRoleSDT_Parentroleid ;
		protected string gxTv_SdtRoleRoleSDT_Usercreated ;
	}
}
