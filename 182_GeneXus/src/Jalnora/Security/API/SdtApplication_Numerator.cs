// Written from its callers (182 application_bc.3.cs, 182 application_bc.5.cs, 182 application_bc.6.cs, 182 application_bc.cs, …; the last number and the modified flag typed as 162's SdtApplication and its REST view use them): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "Application.Numerator" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "Application.Numerator" )]
	[Serializable]
	public class SdtApplication_Numerator : GxUserType
	{
		public SdtApplication_Numerator( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtApplication_Numerator( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Appnumdate", gxTv_SdtApplication_Numerator_Appnumdate, false);
			AddObjectProperty("Appnumdate_z", gxTv_SdtApplication_Numerator_Appnumdate_z, false);
			AddObjectProperty("Appnumid", gxTv_SdtApplication_Numerator_Appnumid, false);
			AddObjectProperty("Appnumid_z", gxTv_SdtApplication_Numerator_Appnumid_z, false);
			AddObjectProperty("Appnumlast", gxTv_SdtApplication_Numerator_Appnumlast, false);
			AddObjectProperty("Appnumlast_z", gxTv_SdtApplication_Numerator_Appnumlast_z, false);
			AddObjectProperty("Mode", gxTv_SdtApplication_Numerator_Mode, false);
			AddObjectProperty("Modified", gxTv_SdtApplication_Numerator_Modified, false);
		}

		[SoapElement(ElementName = "Appnumdate" )]
		[XmlElement(ElementName = "Appnumdate"   )]
		public DateTime gxTpr_Appnumdate
		{
			get {
				return gxTv_SdtApplication_Numerator_Appnumdate ;
			}
			set {
				gxTv_SdtApplication_Numerator_Appnumdate = value;
				SetDirty("Appnumdate");
			}
		}

		[SoapElement(ElementName = "Appnumdate_z" )]
		[XmlElement(ElementName = "Appnumdate_z"   )]
		public string gxTpr_Appnumdate_z
		{
			get {
				return gxTv_SdtApplication_Numerator_Appnumdate_z ;
			}
			set {
				gxTv_SdtApplication_Numerator_Appnumdate_z = value;
				SetDirty("Appnumdate_z");
			}
		}

		[SoapElement(ElementName = "Appnumid" )]
		[XmlElement(ElementName = "Appnumid"   )]
		public string gxTpr_Appnumid
		{
			get {
				return gxTv_SdtApplication_Numerator_Appnumid ;
			}
			set {
				gxTv_SdtApplication_Numerator_Appnumid = value;
				SetDirty("Appnumid");
			}
		}

		[SoapElement(ElementName = "Appnumid_z" )]
		[XmlElement(ElementName = "Appnumid_z"   )]
		public string gxTpr_Appnumid_z
		{
			get {
				return gxTv_SdtApplication_Numerator_Appnumid_z ;
			}
			set {
				gxTv_SdtApplication_Numerator_Appnumid_z = value;
				SetDirty("Appnumid_z");
			}
		}

		[SoapElement(ElementName = "Appnumlast" )]
		[XmlElement(ElementName = "Appnumlast"   )]
		public long gxTpr_Appnumlast
		{
			get {
				return gxTv_SdtApplication_Numerator_Appnumlast ;
			}
			set {
				gxTv_SdtApplication_Numerator_Appnumlast = value;
				SetDirty("Appnumlast");
			}
		}

		[SoapElement(ElementName = "Appnumlast_z" )]
		[XmlElement(ElementName = "Appnumlast_z"   )]
		public long gxTpr_Appnumlast_z
		{
			get {
				return gxTv_SdtApplication_Numerator_Appnumlast_z ;
			}
			set {
				gxTv_SdtApplication_Numerator_Appnumlast_z = value;
				SetDirty("Appnumlast_z");
			}
		}

		[SoapElement(ElementName = "Mode" )]
		[XmlElement(ElementName = "Mode"   )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtApplication_Numerator_Mode ;
			}
			set {
				gxTv_SdtApplication_Numerator_Mode = value;
				SetDirty("Mode");
			}
		}

		[SoapElement(ElementName = "Modified" )]
		[XmlElement(ElementName = "Modified"   )]
		public short gxTpr_Modified
		{
			get {
				return gxTv_SdtApplication_Numerator_Modified ;
			}
			set {
				gxTv_SdtApplication_Numerator_Modified = value;
				SetDirty("Modified");
			}
		}

		public void initialize( )
		{
			gxTv_SdtApplication_Numerator_Appnumdate = DateTime.MinValue;
			gxTv_SdtApplication_Numerator_Appnumdate_z = "";
			gxTv_SdtApplication_Numerator_Appnumid = "";
			gxTv_SdtApplication_Numerator_Appnumid_z = "";
			gxTv_SdtApplication_Numerator_Appnumlast = 0;
			gxTv_SdtApplication_Numerator_Appnumlast_z = 0;
			gxTv_SdtApplication_Numerator_Mode = "";
			gxTv_SdtApplication_Numerator_Modified = 0;
		}

		protected DateTime gxTv_SdtApplication_Numerator_Appnumdate ;
		protected string gxTv_SdtApplication_Numerator_Appnumdate_z ;
		protected string gxTv_SdtApplication_Numerator_Appnumid ;
		protected string gxTv_SdtApplication_Numerator_Appnumid_z ;
		protected long gxTv_SdtApplication_Numerator_Appnumlast ;
		protected long gxTv_SdtApplication_Numerator_Appnumlast_z ;
		protected string gxTv_SdtApplication_Numerator_Mode ;
		protected short gxTv_SdtApplication_Numerator_Modified ;
	}
}
