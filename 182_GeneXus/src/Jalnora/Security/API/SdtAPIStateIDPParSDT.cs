// Written from its callers (182 repositorylogin.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "APIStateIDPParSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "APIStateIDPParSDT" )]
	[Serializable]
	public class SdtAPIStateIDPParSDT : GxUserType
	{
		public SdtAPIStateIDPParSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAPIStateIDPParSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Applicationid", gxTv_SdtAPIStateIDPParSDT_Applicationid, false);
			AddObjectProperty("Clienturl", gxTv_SdtAPIStateIDPParSDT_Clienturl, false);
			AddObjectProperty("Repositoryssorest", gxTv_SdtAPIStateIDPParSDT_Repositoryssorest, false);
			AddObjectProperty("Scopeslist", gxTv_SdtAPIStateIDPParSDT_Scopeslist, false);
			AddObjectProperty("State", gxTv_SdtAPIStateIDPParSDT_State, false);
		}

		[SoapElement(ElementName = "Applicationid" )]
		[XmlElement(ElementName = "Applicationid"   )]
		public string gxTpr_Applicationid
		{
			get {
				return gxTv_SdtAPIStateIDPParSDT_Applicationid ;
			}
			set {
				gxTv_SdtAPIStateIDPParSDT_Applicationid = value;
				SetDirty("Applicationid");
			}
		}

		[SoapElement(ElementName = "Clienturl" )]
		[XmlElement(ElementName = "Clienturl"   )]
		public string gxTpr_Clienturl
		{
			get {
				return gxTv_SdtAPIStateIDPParSDT_Clienturl ;
			}
			set {
				gxTv_SdtAPIStateIDPParSDT_Clienturl = value;
				SetDirty("Clienturl");
			}
		}

		[SoapElement(ElementName = "Repositoryssorest" )]
		[XmlElement(ElementName = "Repositoryssorest"   )]
		public string gxTpr_Repositoryssorest
		{
			get {
				return gxTv_SdtAPIStateIDPParSDT_Repositoryssorest ;
			}
			set {
				gxTv_SdtAPIStateIDPParSDT_Repositoryssorest = value;
				SetDirty("Repositoryssorest");
			}
		}

		[SoapElement(ElementName = "Scopeslist" )]
		[XmlElement(ElementName = "Scopeslist"   )]
		public string gxTpr_Scopeslist
		{
			get {
				return gxTv_SdtAPIStateIDPParSDT_Scopeslist ;
			}
			set {
				gxTv_SdtAPIStateIDPParSDT_Scopeslist = value;
				SetDirty("Scopeslist");
			}
		}

		[SoapElement(ElementName = "State" )]
		[XmlElement(ElementName = "State"   )]
		public string gxTpr_State
		{
			get {
				return gxTv_SdtAPIStateIDPParSDT_State ;
			}
			set {
				gxTv_SdtAPIStateIDPParSDT_State = value;
				SetDirty("State");
			}
		}

		public void initialize( )
		{
			gxTv_SdtAPIStateIDPParSDT_Applicationid = "";
			gxTv_SdtAPIStateIDPParSDT_Clienturl = "";
			gxTv_SdtAPIStateIDPParSDT_Repositoryssorest = "";
			gxTv_SdtAPIStateIDPParSDT_Scopeslist = "";
			gxTv_SdtAPIStateIDPParSDT_State = "";
		}

		protected string gxTv_SdtAPIStateIDPParSDT_Applicationid ;
		protected string gxTv_SdtAPIStateIDPParSDT_Clienturl ;
		protected string gxTv_SdtAPIStateIDPParSDT_Repositoryssorest ;
		protected string gxTv_SdtAPIStateIDPParSDT_Scopeslist ;
		protected string gxTv_SdtAPIStateIDPParSDT_State ;
	}
}
