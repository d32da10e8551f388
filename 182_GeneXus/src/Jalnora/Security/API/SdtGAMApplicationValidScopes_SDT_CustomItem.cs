// Written from its callers (182 gamoauth20validreturnuserguid.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "GAMApplicationValidScopes.SDT.CustomItem" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "GAMApplicationValidScopes.SDT.CustomItem" )]
	[Serializable]
	public class SdtGAMApplicationValidScopes_SDT_CustomItem : GxUserType
	{
		public SdtGAMApplicationValidScopes_SDT_CustomItem( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtGAMApplicationValidScopes_SDT_CustomItem( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Scope", gxTv_SdtGAMApplicationValidScopes_SDT_CustomItem_Scope, false);
			AddObjectProperty("Access", gxTv_SdtGAMApplicationValidScopes_SDT_CustomItem_Access, false);
		}

		[SoapElement(ElementName = "Scope" )]
		[XmlElement(ElementName = "Scope"   )]
		public string gxTpr_Scope
		{
			get {
				return gxTv_SdtGAMApplicationValidScopes_SDT_CustomItem_Scope ;
			}
			set {
				gxTv_SdtGAMApplicationValidScopes_SDT_CustomItem_Scope = value;
				SetDirty("Scope");
			}
		}

		[SoapElement(ElementName = "Access" )]
		[XmlElement(ElementName = "Access"   )]
		public bool gxTpr_Access
		{
			get {
				return gxTv_SdtGAMApplicationValidScopes_SDT_CustomItem_Access ;
			}
			set {
				gxTv_SdtGAMApplicationValidScopes_SDT_CustomItem_Access = value;
				SetDirty("Access");
			}
		}

		public void initialize( )
		{
			gxTv_SdtGAMApplicationValidScopes_SDT_CustomItem_Scope = "";
			gxTv_SdtGAMApplicationValidScopes_SDT_CustomItem_Access = false;
		}

		protected string gxTv_SdtGAMApplicationValidScopes_SDT_CustomItem_Scope ;
		protected bool gxTv_SdtGAMApplicationValidScopes_SDT_CustomItem_Access ;
	}
}
