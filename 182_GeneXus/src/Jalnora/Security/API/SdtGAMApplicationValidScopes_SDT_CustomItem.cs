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

		public void initialize( )
		{
			gxTv_SdtGAMApplicationValidScopes_SDT_CustomItem_Scope = "";
		}

		protected string gxTv_SdtGAMApplicationValidScopes_SDT_CustomItem_Scope ;
	}
}
