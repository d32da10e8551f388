// Written from its callers (182 rolememrolebc.cs, 182 rolememroleloader.cs, 182 roleroleapi.cs, 182 07b3.cs, …): the members they read and write, with the types they give them.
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
	public class SdtRoleMemRole : GxUserType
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

		public void initialize( )
		{
			gxTv_SdtRoleMemRole_Repid = 0;
			gxTv_SdtRoleMemRole_Rolememrolechild = 0;
			gxTv_SdtRoleMemRole_Rolememroleparent = 0;
		}

		protected int gxTv_SdtRoleMemRole_Repid ;
		protected long gxTv_SdtRoleMemRole_Rolememrolechild ;
		protected long gxTv_SdtRoleMemRole_Rolememroleparent ;
	}
}
