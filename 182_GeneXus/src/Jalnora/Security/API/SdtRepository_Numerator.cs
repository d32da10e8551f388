// Written from its callers (182 repository_bc.3.cs, 182 repository_bc.5.cs, 182 repository_bc.6.cs, 182 repository_bc.cs; the last number and its date typed as 162's REST view reads them): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "Repository.Numerator" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "Repository.Numerator" )]
	[Serializable]
	public class SdtRepository_Numerator : GxUserType
	{
		public SdtRepository_Numerator( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtRepository_Numerator( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Mode", gxTv_SdtRepository_Numerator_Mode, false);
			AddObjectProperty("Modified", gxTv_SdtRepository_Numerator_Modified, false);
			AddObjectProperty("Repnumdate", gxTv_SdtRepository_Numerator_Repnumdate, false);
			AddObjectProperty("Repnumdate_z", gxTv_SdtRepository_Numerator_Repnumdate_z, false);
			AddObjectProperty("RepNumId", gxTv_SdtRepository_Numerator_Repnumid, false);
			AddObjectProperty("Repnumid_z", gxTv_SdtRepository_Numerator_Repnumid_z, false);
			AddObjectProperty("Repnumlast", gxTv_SdtRepository_Numerator_Repnumlast, false);
			AddObjectProperty("Repnumlast_z", gxTv_SdtRepository_Numerator_Repnumlast_z, false);
		}

		[SoapElement(ElementName = "Mode" )]
		[XmlElement(ElementName = "Mode"   )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtRepository_Numerator_Mode ;
			}
			set {
				gxTv_SdtRepository_Numerator_Mode = value;
				SetDirty("Mode");
			}
		}

		[SoapElement(ElementName = "Modified" )]
		[XmlElement(ElementName = "Modified"   )]
		public string gxTpr_Modified
		{
			get {
				return gxTv_SdtRepository_Numerator_Modified ;
			}
			set {
				gxTv_SdtRepository_Numerator_Modified = value;
				SetDirty("Modified");
			}
		}

		[SoapElement(ElementName = "Repnumdate" )]
		[XmlElement(ElementName = "Repnumdate"   )]
		public DateTime gxTpr_Repnumdate
		{
			get {
				return gxTv_SdtRepository_Numerator_Repnumdate ;
			}
			set {
				gxTv_SdtRepository_Numerator_Repnumdate = value;
				SetDirty("Repnumdate");
			}
		}

		[SoapElement(ElementName = "Repnumdate_z" )]
		[XmlElement(ElementName = "Repnumdate_z"   )]
		public DateTime gxTpr_Repnumdate_z
		{
			get {
				return gxTv_SdtRepository_Numerator_Repnumdate_z ;
			}
			set {
				gxTv_SdtRepository_Numerator_Repnumdate_z = value;
				SetDirty("Repnumdate_z");
			}
		}

		[SoapElement(ElementName = "RepNumId" )]
		[XmlElement(ElementName = "RepNumId"   )]
		public string gxTpr_Repnumid
		{
			get {
				return gxTv_SdtRepository_Numerator_Repnumid ;
			}
			set {
				gxTv_SdtRepository_Numerator_Repnumid = value;
				SetDirty("Repnumid");
			}
		}

		[SoapElement(ElementName = "Repnumid_z" )]
		[XmlElement(ElementName = "Repnumid_z"   )]
		public string gxTpr_Repnumid_z
		{
			get {
				return gxTv_SdtRepository_Numerator_Repnumid_z ;
			}
			set {
				gxTv_SdtRepository_Numerator_Repnumid_z = value;
				SetDirty("Repnumid_z");
			}
		}

		[SoapElement(ElementName = "Repnumlast" )]
		[XmlElement(ElementName = "Repnumlast"   )]
		public long gxTpr_Repnumlast
		{
			get {
				return gxTv_SdtRepository_Numerator_Repnumlast ;
			}
			set {
				gxTv_SdtRepository_Numerator_Repnumlast = value;
				SetDirty("Repnumlast");
			}
		}

		[SoapElement(ElementName = "Repnumlast_z" )]
		[XmlElement(ElementName = "Repnumlast_z"   )]
		public long gxTpr_Repnumlast_z
		{
			get {
				return gxTv_SdtRepository_Numerator_Repnumlast_z ;
			}
			set {
				gxTv_SdtRepository_Numerator_Repnumlast_z = value;
				SetDirty("Repnumlast_z");
			}
		}

		public void initialize( )
		{
			gxTv_SdtRepository_Numerator_Mode = "";
			gxTv_SdtRepository_Numerator_Modified = "";
			gxTv_SdtRepository_Numerator_Repnumdate = DateTime.MinValue;
			gxTv_SdtRepository_Numerator_Repnumdate_z = DateTime.MinValue;
			gxTv_SdtRepository_Numerator_Repnumid = "";
			gxTv_SdtRepository_Numerator_Repnumid_z = "";
			gxTv_SdtRepository_Numerator_Repnumlast = 0;
			gxTv_SdtRepository_Numerator_Repnumlast_z = 0;
		}

		protected string gxTv_SdtRepository_Numerator_Mode ;
		protected string gxTv_SdtRepository_Numerator_Modified ;
		protected DateTime gxTv_SdtRepository_Numerator_Repnumdate ;
		protected DateTime gxTv_SdtRepository_Numerator_Repnumdate_z ;
		protected string gxTv_SdtRepository_Numerator_Repnumid ;
		protected string gxTv_SdtRepository_Numerator_Repnumid_z ;
		protected long gxTv_SdtRepository_Numerator_Repnumlast ;
		protected long gxTv_SdtRepository_Numerator_Repnumlast_z ;
	}
}
