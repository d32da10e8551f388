// Written from its callers (182 gamgxexternalauthenticationfromsdusingtoken.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "GAMtwitterUserSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "GAMtwitterUserSDT" )]
	[Serializable]
	public class SdtGAMtwitterUserSDT : GxUserType
	{
		public SdtGAMtwitterUserSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtGAMtwitterUserSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Email", gxTv_SdtGAMtwitterUserSDT_Email, false);
			AddObjectProperty("Lang", gxTv_SdtGAMtwitterUserSDT_Lang, false);
			AddObjectProperty("Name", gxTv_SdtGAMtwitterUserSDT_Name, false);
			AddObjectProperty("Screen_name", gxTv_SdtGAMtwitterUserSDT_Screen_name, false);
		}

		[SoapElement(ElementName = "Email" )]
		[XmlElement(ElementName = "Email"   )]
		public string gxTpr_Email
		{
			get {
				return gxTv_SdtGAMtwitterUserSDT_Email ;
			}
			set {
				gxTv_SdtGAMtwitterUserSDT_Email = value;
				SetDirty("Email");
			}
		}

		[SoapElement(ElementName = "Lang" )]
		[XmlElement(ElementName = "Lang"   )]
		public string gxTpr_Lang
		{
			get {
				return gxTv_SdtGAMtwitterUserSDT_Lang ;
			}
			set {
				gxTv_SdtGAMtwitterUserSDT_Lang = value;
				SetDirty("Lang");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtGAMtwitterUserSDT_Name ;
			}
			set {
				gxTv_SdtGAMtwitterUserSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "Screen_name" )]
		[XmlElement(ElementName = "Screen_name"   )]
		public string gxTpr_Screen_name
		{
			get {
				return gxTv_SdtGAMtwitterUserSDT_Screen_name ;
			}
			set {
				gxTv_SdtGAMtwitterUserSDT_Screen_name = value;
				SetDirty("Screen_name");
			}
		}

		public void initialize( )
		{
			gxTv_SdtGAMtwitterUserSDT_Email = "";
			gxTv_SdtGAMtwitterUserSDT_Lang = "";
			gxTv_SdtGAMtwitterUserSDT_Name = "";
			gxTv_SdtGAMtwitterUserSDT_Screen_name = "";
		}

		protected string gxTv_SdtGAMtwitterUserSDT_Email ;
		protected string gxTv_SdtGAMtwitterUserSDT_Lang ;
		protected string gxTv_SdtGAMtwitterUserSDT_Name ;
		protected string gxTv_SdtGAMtwitterUserSDT_Screen_name ;
	}
}
