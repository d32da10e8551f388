// Written from its callers (182 gamoauth20authentication.cs, 182 gamoauth20validreturnuserguid.cs, 182 usergenerateapplicationapikey.cs, 182 userisactivatedapplicationapikey.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "GAMApplicationValidScopes.SDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "GAMApplicationValidScopes.SDT" )]
	[Serializable]
	public class SdtGAMApplicationValidScopes_SDT : GxUserType
	{
		public SdtGAMApplicationValidScopes_SDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtGAMApplicationValidScopes_SDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Custom", gxTv_SdtGAMApplicationValidScopes_SDT_Custom, false);
			AddObjectProperty("Gam_user_data", gxTv_SdtGAMApplicationValidScopes_SDT_Gam_user_data, false);
			AddObjectProperty("Gam_user_additional_data", gxTv_SdtGAMApplicationValidScopes_SDT_Gam_user_additional_data, false);
			AddObjectProperty("Gam_user_roles", gxTv_SdtGAMApplicationValidScopes_SDT_Gam_user_roles, false);
			AddObjectProperty("Session_initial_prop", gxTv_SdtGAMApplicationValidScopes_SDT_Session_initial_prop, false);
			AddObjectProperty("Session_app_data", gxTv_SdtGAMApplicationValidScopes_SDT_Session_app_data, false);
			AddObjectProperty("Openid", gxTv_SdtGAMApplicationValidScopes_SDT_Openid, false);
			AddObjectProperty("Validatedscopes", gxTv_SdtGAMApplicationValidScopes_SDT_Validatedscopes, false);
		}

		[SoapElement(ElementName = "Custom" )]
		[XmlArray(ElementName = "Custom"  )]
		[XmlArrayItemAttribute(typeof( SdtGAMApplicationValidScopes_SDT_CustomItem ), ElementName = "GAMApplicationValidScopes.SDT.CustomItem" , IsNullable = false )]
		public GXBaseCollection<SdtGAMApplicationValidScopes_SDT_CustomItem> gxTpr_Custom
		{
			get {
				return gxTv_SdtGAMApplicationValidScopes_SDT_Custom ;
			}
			set {
				gxTv_SdtGAMApplicationValidScopes_SDT_Custom = value;
				SetDirty("Custom");
			}
		}

		[SoapElement(ElementName = "Gam_user_data" )]
		[XmlElement(ElementName = "Gam_user_data"   )]
		public bool gxTpr_Gam_user_data
		{
			get {
				return gxTv_SdtGAMApplicationValidScopes_SDT_Gam_user_data ;
			}
			set {
				gxTv_SdtGAMApplicationValidScopes_SDT_Gam_user_data = value;
				SetDirty("Gam_user_data");
			}
		}

		[SoapElement(ElementName = "Gam_user_additional_data" )]
		[XmlElement(ElementName = "Gam_user_additional_data"   )]
		public bool gxTpr_Gam_user_additional_data
		{
			get {
				return gxTv_SdtGAMApplicationValidScopes_SDT_Gam_user_additional_data ;
			}
			set {
				gxTv_SdtGAMApplicationValidScopes_SDT_Gam_user_additional_data = value;
				SetDirty("Gam_user_additional_data");
			}
		}

		[SoapElement(ElementName = "Gam_user_roles" )]
		[XmlElement(ElementName = "Gam_user_roles"   )]
		public bool gxTpr_Gam_user_roles
		{
			get {
				return gxTv_SdtGAMApplicationValidScopes_SDT_Gam_user_roles ;
			}
			set {
				gxTv_SdtGAMApplicationValidScopes_SDT_Gam_user_roles = value;
				SetDirty("Gam_user_roles");
			}
		}

		[SoapElement(ElementName = "Session_initial_prop" )]
		[XmlElement(ElementName = "Session_initial_prop"   )]
		public bool gxTpr_Session_initial_prop
		{
			get {
				return gxTv_SdtGAMApplicationValidScopes_SDT_Session_initial_prop ;
			}
			set {
				gxTv_SdtGAMApplicationValidScopes_SDT_Session_initial_prop = value;
				SetDirty("Session_initial_prop");
			}
		}

		[SoapElement(ElementName = "Session_app_data" )]
		[XmlElement(ElementName = "Session_app_data"   )]
		public bool gxTpr_Session_app_data
		{
			get {
				return gxTv_SdtGAMApplicationValidScopes_SDT_Session_app_data ;
			}
			set {
				gxTv_SdtGAMApplicationValidScopes_SDT_Session_app_data = value;
				SetDirty("Session_app_data");
			}
		}

		[SoapElement(ElementName = "Openid" )]
		[XmlElement(ElementName = "Openid"   )]
		public bool gxTpr_Openid
		{
			get {
				return gxTv_SdtGAMApplicationValidScopes_SDT_Openid ;
			}
			set {
				gxTv_SdtGAMApplicationValidScopes_SDT_Openid = value;
				SetDirty("Openid");
			}
		}

		[SoapElement(ElementName = "Validatedscopes" )]
		[XmlElement(ElementName = "Validatedscopes"   )]
		public bool gxTpr_Validatedscopes
		{
			get {
				return gxTv_SdtGAMApplicationValidScopes_SDT_Validatedscopes ;
			}
			set {
				gxTv_SdtGAMApplicationValidScopes_SDT_Validatedscopes = value;
				SetDirty("Validatedscopes");
			}
		}

		public void initialize( )
		{
			gxTv_SdtGAMApplicationValidScopes_SDT_Custom = new GXBaseCollection<SdtGAMApplicationValidScopes_SDT_CustomItem>(context, "GAMApplicationValidScopes.SDT.CustomItem", "GAM");
			gxTv_SdtGAMApplicationValidScopes_SDT_Gam_user_data = false;
			gxTv_SdtGAMApplicationValidScopes_SDT_Gam_user_additional_data = false;
			gxTv_SdtGAMApplicationValidScopes_SDT_Gam_user_roles = false;
			gxTv_SdtGAMApplicationValidScopes_SDT_Session_initial_prop = false;
			gxTv_SdtGAMApplicationValidScopes_SDT_Session_app_data = false;
			gxTv_SdtGAMApplicationValidScopes_SDT_Openid = false;
			gxTv_SdtGAMApplicationValidScopes_SDT_Validatedscopes = false;
		}

		protected GXBaseCollection<SdtGAMApplicationValidScopes_SDT_CustomItem> gxTv_SdtGAMApplicationValidScopes_SDT_Custom ;
		protected bool gxTv_SdtGAMApplicationValidScopes_SDT_Gam_user_data ;
		protected bool gxTv_SdtGAMApplicationValidScopes_SDT_Gam_user_additional_data ;
		protected bool gxTv_SdtGAMApplicationValidScopes_SDT_Gam_user_roles ;
		protected bool gxTv_SdtGAMApplicationValidScopes_SDT_Session_initial_prop ;
		protected bool gxTv_SdtGAMApplicationValidScopes_SDT_Session_app_data ;
		protected bool gxTv_SdtGAMApplicationValidScopes_SDT_Openid ;
		protected bool gxTv_SdtGAMApplicationValidScopes_SDT_Validatedscopes ;
	}
}
