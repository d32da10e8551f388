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

		public void initialize( )
		{
			gxTv_SdtGAMApplicationValidScopes_SDT_Custom = new GXBaseCollection<SdtGAMApplicationValidScopes_SDT_CustomItem>(context, "GAMApplicationValidScopes.SDT.CustomItem", "GAM");
			gxTv_SdtGAMApplicationValidScopes_SDT_Gam_user_data = false;
		}

		protected GXBaseCollection<SdtGAMApplicationValidScopes_SDT_CustomItem> gxTv_SdtGAMApplicationValidScopes_SDT_Custom ;
		protected bool gxTv_SdtGAMApplicationValidScopes_SDT_Gam_user_data ;
	}
}
