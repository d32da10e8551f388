// Written from its callers (110 GAMApplicationDelegateAuthorization.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "ApplicationSDT.DelegateAuthorization" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "ApplicationSDT.DelegateAuthorization" )]
	[Serializable]
	public class SdtApplicationSDT_DelegateAuthorization : GxUserType
	{
		public SdtApplicationSDT_DelegateAuthorization( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtApplicationSDT_DelegateAuthorization( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ClassName", gxTv_SdtApplicationSDT_DelegateAuthorization_Classname, false);
			AddObjectProperty("FileName", gxTv_SdtApplicationSDT_DelegateAuthorization_Filename, false);
			AddObjectProperty("Method", gxTv_SdtApplicationSDT_DelegateAuthorization_Method, false);
			AddObjectProperty("Package", gxTv_SdtApplicationSDT_DelegateAuthorization_Package, false);
			AddObjectProperty("Version", gxTv_SdtApplicationSDT_DelegateAuthorization_Version, false);
		}

		[SoapElement(ElementName = "ClassName" )]
		[XmlElement(ElementName = "ClassName"   )]
		public string gxTpr_Classname
		{
			get {
				return gxTv_SdtApplicationSDT_DelegateAuthorization_Classname ;
			}
			set {
				gxTv_SdtApplicationSDT_DelegateAuthorization_Classname = value;
				SetDirty("Classname");
			}
		}

		[SoapElement(ElementName = "FileName" )]
		[XmlElement(ElementName = "FileName"   )]
		public string gxTpr_Filename
		{
			get {
				return gxTv_SdtApplicationSDT_DelegateAuthorization_Filename ;
			}
			set {
				gxTv_SdtApplicationSDT_DelegateAuthorization_Filename = value;
				SetDirty("Filename");
			}
		}

		[SoapElement(ElementName = "Method" )]
		[XmlElement(ElementName = "Method"   )]
		public string gxTpr_Method
		{
			get {
				return gxTv_SdtApplicationSDT_DelegateAuthorization_Method ;
			}
			set {
				gxTv_SdtApplicationSDT_DelegateAuthorization_Method = value;
				SetDirty("Method");
			}
		}

		[SoapElement(ElementName = "Package" )]
		[XmlElement(ElementName = "Package"   )]
		public string gxTpr_Package
		{
			get {
				return gxTv_SdtApplicationSDT_DelegateAuthorization_Package ;
			}
			set {
				gxTv_SdtApplicationSDT_DelegateAuthorization_Package = value;
				SetDirty("Package");
			}
		}

		[SoapElement(ElementName = "Version" )]
		[XmlElement(ElementName = "Version"   )]
		public string gxTpr_Version
		{
			get {
				return gxTv_SdtApplicationSDT_DelegateAuthorization_Version ;
			}
			set {
				gxTv_SdtApplicationSDT_DelegateAuthorization_Version = value;
				SetDirty("Version");
			}
		}

		public void initialize( )
		{
			gxTv_SdtApplicationSDT_DelegateAuthorization_Classname = "";
			gxTv_SdtApplicationSDT_DelegateAuthorization_Filename = "";
			gxTv_SdtApplicationSDT_DelegateAuthorization_Method = "";
			gxTv_SdtApplicationSDT_DelegateAuthorization_Package = "";
			gxTv_SdtApplicationSDT_DelegateAuthorization_Version = "";
		}

		protected string gxTv_SdtApplicationSDT_DelegateAuthorization_Classname ;
		protected string gxTv_SdtApplicationSDT_DelegateAuthorization_Filename ;
		protected string gxTv_SdtApplicationSDT_DelegateAuthorization_Method ;
		protected string gxTv_SdtApplicationSDT_DelegateAuthorization_Package ;
		protected string gxTv_SdtApplicationSDT_DelegateAuthorization_Version ;
	}
}
