// Written from its callers (110 GAMAuthenticationCustom.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "AuthenticationCustomSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "AuthenticationCustomSDT" )]
	[Serializable]
	public class SdtAuthenticationCustomSDT : GxUserType
	{
		public SdtAuthenticationCustomSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtAuthenticationCustomSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ClassName", gxTv_SdtAuthenticationCustomSDT_Classname, false);
			AddObjectProperty("FileName", gxTv_SdtAuthenticationCustomSDT_Filename, false);
			AddObjectProperty("Method", gxTv_SdtAuthenticationCustomSDT_Method, false);
			AddObjectProperty("Package", gxTv_SdtAuthenticationCustomSDT_Package, false);
			AddObjectProperty("PrivateEncryptKey", gxTv_SdtAuthenticationCustomSDT_Privateencryptkey, false);
			AddObjectProperty("Version", gxTv_SdtAuthenticationCustomSDT_Version, false);
		}

		[SoapElement(ElementName = "ClassName" )]
		[XmlElement(ElementName = "ClassName"   )]
		public string gxTpr_Classname
		{
			get {
				return gxTv_SdtAuthenticationCustomSDT_Classname ;
			}
			set {
				gxTv_SdtAuthenticationCustomSDT_Classname = value;
				SetDirty("Classname");
			}
		}

		[SoapElement(ElementName = "FileName" )]
		[XmlElement(ElementName = "FileName"   )]
		public string gxTpr_Filename
		{
			get {
				return gxTv_SdtAuthenticationCustomSDT_Filename ;
			}
			set {
				gxTv_SdtAuthenticationCustomSDT_Filename = value;
				SetDirty("Filename");
			}
		}

		[SoapElement(ElementName = "Method" )]
		[XmlElement(ElementName = "Method"   )]
		public string gxTpr_Method
		{
			get {
				return gxTv_SdtAuthenticationCustomSDT_Method ;
			}
			set {
				gxTv_SdtAuthenticationCustomSDT_Method = value;
				SetDirty("Method");
			}
		}

		[SoapElement(ElementName = "Package" )]
		[XmlElement(ElementName = "Package"   )]
		public string gxTpr_Package
		{
			get {
				return gxTv_SdtAuthenticationCustomSDT_Package ;
			}
			set {
				gxTv_SdtAuthenticationCustomSDT_Package = value;
				SetDirty("Package");
			}
		}

		[SoapElement(ElementName = "PrivateEncryptKey" )]
		[XmlElement(ElementName = "PrivateEncryptKey"   )]
		public string gxTpr_Privateencryptkey
		{
			get {
				return gxTv_SdtAuthenticationCustomSDT_Privateencryptkey ;
			}
			set {
				gxTv_SdtAuthenticationCustomSDT_Privateencryptkey = value;
				SetDirty("Privateencryptkey");
			}
		}

		[SoapElement(ElementName = "Version" )]
		[XmlElement(ElementName = "Version"   )]
		public string gxTpr_Version
		{
			get {
				return gxTv_SdtAuthenticationCustomSDT_Version ;
			}
			set {
				gxTv_SdtAuthenticationCustomSDT_Version = value;
				SetDirty("Version");
			}
		}

		public void initialize( )
		{
			gxTv_SdtAuthenticationCustomSDT_Classname = "";
			gxTv_SdtAuthenticationCustomSDT_Filename = "";
			gxTv_SdtAuthenticationCustomSDT_Method = "";
			gxTv_SdtAuthenticationCustomSDT_Package = "";
			gxTv_SdtAuthenticationCustomSDT_Privateencryptkey = "";
			gxTv_SdtAuthenticationCustomSDT_Version = "";
		}

		protected string gxTv_SdtAuthenticationCustomSDT_Classname ;
		protected string gxTv_SdtAuthenticationCustomSDT_Filename ;
		protected string gxTv_SdtAuthenticationCustomSDT_Method ;
		protected string gxTv_SdtAuthenticationCustomSDT_Package ;
		protected string gxTv_SdtAuthenticationCustomSDT_Privateencryptkey ;
		protected string gxTv_SdtAuthenticationCustomSDT_Version ;
	}
}
