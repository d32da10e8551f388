// Written from its callers (182 agamapi.2.cs, 182 gamaddconnectiontofilekey.cs, 182 gamcreaterepositoryfrompackage.cs, 182 gamgetconnectionsfileinternal.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "SysConnectionConfigSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "SysConnectionConfigSDT" )]
	[Serializable]
	public class SdtSysConnectionConfigSDT : GxUserType
	{
		public SdtSysConnectionConfigSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSysConnectionConfigSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Sysconncfgjson", gxTv_SdtSysConnectionConfigSDT_Sysconncfgjson, false);
			AddObjectProperty("Sysconncfgkey", gxTv_SdtSysConnectionConfigSDT_Sysconncfgkey, false);
			AddObjectProperty("Sysconncfgname", gxTv_SdtSysConnectionConfigSDT_Sysconncfgname, false);
			AddObjectProperty("Sysconncfgpwd", gxTv_SdtSysConnectionConfigSDT_Sysconncfgpwd, false);
			AddObjectProperty("Sysconncfgrep", gxTv_SdtSysConnectionConfigSDT_Sysconncfgrep, false);
			AddObjectProperty("Sysconncfguser", gxTv_SdtSysConnectionConfigSDT_Sysconncfguser, false);
		}

		[SoapElement(ElementName = "Sysconncfgjson" )]
		[XmlElement(ElementName = "Sysconncfgjson"   )]
		public string gxTpr_Sysconncfgjson
		{
			get {
				return gxTv_SdtSysConnectionConfigSDT_Sysconncfgjson ;
			}
			set {
				gxTv_SdtSysConnectionConfigSDT_Sysconncfgjson = value;
				SetDirty("Sysconncfgjson");
			}
		}

		[SoapElement(ElementName = "Sysconncfgkey" )]
		[XmlElement(ElementName = "Sysconncfgkey"   )]
		public string gxTpr_Sysconncfgkey
		{
			get {
				return gxTv_SdtSysConnectionConfigSDT_Sysconncfgkey ;
			}
			set {
				gxTv_SdtSysConnectionConfigSDT_Sysconncfgkey = value;
				SetDirty("Sysconncfgkey");
			}
		}

		[SoapElement(ElementName = "Sysconncfgname" )]
		[XmlElement(ElementName = "Sysconncfgname"   )]
		public string gxTpr_Sysconncfgname
		{
			get {
				return gxTv_SdtSysConnectionConfigSDT_Sysconncfgname ;
			}
			set {
				gxTv_SdtSysConnectionConfigSDT_Sysconncfgname = value;
				SetDirty("Sysconncfgname");
			}
		}

		[SoapElement(ElementName = "Sysconncfgpwd" )]
		[XmlElement(ElementName = "Sysconncfgpwd"   )]
		public string gxTpr_Sysconncfgpwd
		{
			get {
				return gxTv_SdtSysConnectionConfigSDT_Sysconncfgpwd ;
			}
			set {
				gxTv_SdtSysConnectionConfigSDT_Sysconncfgpwd = value;
				SetDirty("Sysconncfgpwd");
			}
		}

		[SoapElement(ElementName = "Sysconncfgrep" )]
		[XmlElement(ElementName = "Sysconncfgrep"   )]
		public string gxTpr_Sysconncfgrep
		{
			get {
				return gxTv_SdtSysConnectionConfigSDT_Sysconncfgrep ;
			}
			set {
				gxTv_SdtSysConnectionConfigSDT_Sysconncfgrep = value;
				SetDirty("Sysconncfgrep");
			}
		}

		[SoapElement(ElementName = "Sysconncfguser" )]
		[XmlElement(ElementName = "Sysconncfguser"   )]
		public string gxTpr_Sysconncfguser
		{
			get {
				return gxTv_SdtSysConnectionConfigSDT_Sysconncfguser ;
			}
			set {
				gxTv_SdtSysConnectionConfigSDT_Sysconncfguser = value;
				SetDirty("Sysconncfguser");
			}
		}

		public void initialize( )
		{
			gxTv_SdtSysConnectionConfigSDT_Sysconncfgjson = "";
			gxTv_SdtSysConnectionConfigSDT_Sysconncfgkey = "";
			gxTv_SdtSysConnectionConfigSDT_Sysconncfgname = "";
			gxTv_SdtSysConnectionConfigSDT_Sysconncfgpwd = "";
			gxTv_SdtSysConnectionConfigSDT_Sysconncfgrep = "";
			gxTv_SdtSysConnectionConfigSDT_Sysconncfguser = "";
		}

		protected string gxTv_SdtSysConnectionConfigSDT_Sysconncfgjson ;
		protected string gxTv_SdtSysConnectionConfigSDT_Sysconncfgkey ;
		protected string gxTv_SdtSysConnectionConfigSDT_Sysconncfgname ;
		protected string gxTv_SdtSysConnectionConfigSDT_Sysconncfgpwd ;
		protected string gxTv_SdtSysConnectionConfigSDT_Sysconncfgrep ;
		protected string gxTv_SdtSysConnectionConfigSDT_Sysconncfguser ;
	}
}
