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
	[XmlType(TypeName = "GAMgoogleUserSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "GAMgoogleUserSDT" )]
	[Serializable]
	public class SdtGAMgoogleUserSDT : GxUserType
	{
		public SdtGAMgoogleUserSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtGAMgoogleUserSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Email", gxTv_SdtGAMgoogleUserSDT_Email, false);
			AddObjectProperty("Gender", gxTv_SdtGAMgoogleUserSDT_Gender, false);
			AddObjectProperty("Id", gxTv_SdtGAMgoogleUserSDT_Id, false);
			AddObjectProperty("Locale", gxTv_SdtGAMgoogleUserSDT_Locale, false);
			AddObjectProperty("Verified_email", gxTv_SdtGAMgoogleUserSDT_Verified_email, false);
		}

		[SoapElement(ElementName = "Email" )]
		[XmlElement(ElementName = "Email"   )]
		public string gxTpr_Email
		{
			get {
				return gxTv_SdtGAMgoogleUserSDT_Email ;
			}
			set {
				gxTv_SdtGAMgoogleUserSDT_Email = value;
				SetDirty("Email");
			}
		}

		[SoapElement(ElementName = "Gender" )]
		[XmlElement(ElementName = "Gender"   )]
		public string gxTpr_Gender
		{
			get {
				return gxTv_SdtGAMgoogleUserSDT_Gender ;
			}
			set {
				gxTv_SdtGAMgoogleUserSDT_Gender = value;
				SetDirty("Gender");
			}
		}

		[SoapElement(ElementName = "Id" )]
		[XmlElement(ElementName = "Id"   )]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtGAMgoogleUserSDT_Id ;
			}
			set {
				gxTv_SdtGAMgoogleUserSDT_Id = value;
				SetDirty("Id");
			}
		}

		[SoapElement(ElementName = "Locale" )]
		[XmlElement(ElementName = "Locale"   )]
		public string gxTpr_Locale
		{
			get {
				return gxTv_SdtGAMgoogleUserSDT_Locale ;
			}
			set {
				gxTv_SdtGAMgoogleUserSDT_Locale = value;
				SetDirty("Locale");
			}
		}

		[SoapElement(ElementName = "Verified_email" )]
		[XmlElement(ElementName = "Verified_email"   )]
		public string gxTpr_Verified_email
		{
			get {
				return gxTv_SdtGAMgoogleUserSDT_Verified_email ;
			}
			set {
				gxTv_SdtGAMgoogleUserSDT_Verified_email = value;
				SetDirty("Verified_email");
			}
		}

		public void initialize( )
		{
			gxTv_SdtGAMgoogleUserSDT_Email = "";
			gxTv_SdtGAMgoogleUserSDT_Gender = "";
			gxTv_SdtGAMgoogleUserSDT_Id = "";
			gxTv_SdtGAMgoogleUserSDT_Locale = "";
			gxTv_SdtGAMgoogleUserSDT_Verified_email = "";
		}

		protected string gxTv_SdtGAMgoogleUserSDT_Email ;
		protected string gxTv_SdtGAMgoogleUserSDT_Gender ;
		protected string gxTv_SdtGAMgoogleUserSDT_Id ;
		protected string gxTv_SdtGAMgoogleUserSDT_Locale ;
		protected string gxTv_SdtGAMgoogleUserSDT_Verified_email ;
	}
}
