// Written from its callers: the properties of the process's own columns (WFPrcId to WFPrcEnb),
// whose piece no part holds. SdtTWFProcess.cs (Copy from a deserialized record), the REST
// wrapper and ProgramsCommon read and set them; the fields are SdtTWFProcess.cs's, the element
// names those that SdtTWFProcess.3.cs writes, and the shape that of the other columns in
// SdtTWFProcess.4.cs.
namespace GXflow.Programs
{
   using System;
   using GeneXus.Utils;

	public partial class SdtTWFProcess : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcId" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcId" )]
		public int gxTpr_Wfprcid
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcid ;
			}

			// A change of key turns the record into a new insert: the mode becomes "INS" and every
			// _Z old value is cleared.
			set {
				if ( gxTv_SdtTWFProcess_Wfprcid != value )
				{
					gxTv_SdtTWFProcess_Mode = "INS";
					this.gxTv_SdtTWFProcess_Wfprcid_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfprcname_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfprcdsc_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfprccreated_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfprcupdated_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfprcauthor_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfprcapp_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfprcprd_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfprctimunt_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfprcfcy_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfprcestdur_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfprcenb_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfprcmain_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfprcpathobj_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfprcdead_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfprcsbmcal_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfprcwrn_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfprcdln_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfprcincpty_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfprcnotdln_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfprcnotown_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfprcuid_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfcalid_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfcaldsc_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfprcabortapp_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfprcverid_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfprcprjname_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfprctype_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfprcadhoc_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfprcpriv_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfprcprecalcusers_Z_SetNull( );
					this.gxTv_SdtTWFProcess_Wfprcactinst_Z_SetNull( );
				}
				gxTv_SdtTWFProcess_Wfprcid = value;
			}

		}

		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcName" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcName" )]
		public string gxTpr_Wfprcname
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcname ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcname = value;
			}

		}

		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcDsc" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcDsc" )]
		public string gxTpr_Wfprcdsc
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcdsc ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcdsc_N = 0;
				gxTv_SdtTWFProcess_Wfprcdsc = value;
			}

		}

		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcCreated"  , IsNullable=true )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcCreated" )]
		public string gxTpr_Wfprccreated_Nullable
		{
			get {
				if ( gxTv_SdtTWFProcess_Wfprccreated == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtTWFProcess_Wfprccreated).value ;
			}

			set {
				if (value == null || (value==GxDatetimeString.NullValue) )
					gxTv_SdtTWFProcess_Wfprccreated = DateTime.MinValue;
				else
					gxTv_SdtTWFProcess_Wfprccreated = DateTime.Parse( value);
			}

		}

		[ System.Xml.Serialization.XmlIgnore]
		[ System.Xml.Serialization.SoapIgnore]
		public DateTime gxTpr_Wfprccreated
		{
			get {
				return gxTv_SdtTWFProcess_Wfprccreated ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprccreated = value;
			}

		}

		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcUpdated"  , IsNullable=true )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcUpdated" )]
		public string gxTpr_Wfprcupdated_Nullable
		{
			get {
				if ( gxTv_SdtTWFProcess_Wfprcupdated == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtTWFProcess_Wfprcupdated).value ;
			}

			set {
				if (value == null || (value==GxDatetimeString.NullValue) )
					gxTv_SdtTWFProcess_Wfprcupdated = DateTime.MinValue;
				else
					gxTv_SdtTWFProcess_Wfprcupdated = DateTime.Parse( value);
			}

		}

		[ System.Xml.Serialization.XmlIgnore]
		[ System.Xml.Serialization.SoapIgnore]
		public DateTime gxTpr_Wfprcupdated
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcupdated ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcupdated = value;
			}

		}

		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcAuthor" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcAuthor" )]
		public string gxTpr_Wfprcauthor
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcauthor ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcauthor_N = 0;
				gxTv_SdtTWFProcess_Wfprcauthor = value;
			}

		}

		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcApp" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcApp" )]
		public string gxTpr_Wfprcapp
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcapp ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcapp = value;
			}

		}

		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcPrd" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcPrd" )]
		public string gxTpr_Wfprcprd
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcprd ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcprd = value;
			}

		}

		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcTimUnt" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcTimUnt" )]
		public string gxTpr_Wfprctimunt
		{
			get {
				return gxTv_SdtTWFProcess_Wfprctimunt ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprctimunt = value;
			}

		}

		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcFcy" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcFcy" )]
		public double gxTpr_Wfprcfcy_double
		{
			get {
				return (double)(gxTv_SdtTWFProcess_Wfprcfcy);
			}

			set {
				gxTv_SdtTWFProcess_Wfprcfcy = (decimal)(value);
			}

		}

		[ System.Xml.Serialization.XmlIgnore]
		[ System.Xml.Serialization.SoapIgnore]
		public decimal gxTpr_Wfprcfcy
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcfcy ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcfcy = value;
			}

		}

		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcEstDur" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcEstDur" )]
		public long gxTpr_Wfprcestdur
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcestdur ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcestdur = value;
			}

		}

		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcEnb" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcEnb" )]
		public string gxTpr_Wfprcenb
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcenb ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcenb = value;
			}

		}

	}
}
