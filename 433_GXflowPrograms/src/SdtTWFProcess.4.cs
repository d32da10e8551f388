/*
 * Exposes the fields of a workflow process record as public properties that XmlSerializer can read
 * and write, under the element names given in the XmlElement and SoapElement attributes. Most
 * string and short values are paired with an _N flag: the property setter clears the flag and the
 * matching SetNull method sets it and blanks the value. Decimal values also have a double-typed
 * twin, which is the one serialized, and dates have a string twin that writes DateTime.MinValue as
 * a nil element. The class is marked IRequiresSessionState, so ASP.NET gives it read and write
 * access to session state when it serves a request.
 */
namespace GXflow.Programs
{
   using System;
   using System.Xml;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Resources;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Search;
   using GxClasses.Web;
   using GXflow.Programs;
   using System.ServiceModel;

	public partial class SdtTWFProcess : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The same element name is given to both the literal XML mapping and the SOAP-encoded
		/// mapping of XmlSerializer, so either path reads and writes WFPrcMain. The setter stores
		/// the value directly and touches no null flag.
		/// </summary>
		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcMain" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcMain" )]
		public string gxTpr_Wfprcmain
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcmain ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcmain = value;
			}

		}

		/// <summary>
		/// Any assignment clears gxTv_SdtTWFProcess_Wfprcpathobj_N to 0, including an assignment of
		/// the empty string. That leaves an explicit "" and a SetNull call with the same stored
		/// value but different flags.
		/// </summary>
		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcPathObj" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcPathObj" )]
		public string gxTpr_Wfprcpathobj
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcpathobj ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcpathobj_N = 0;
				gxTv_SdtTWFProcess_Wfprcpathobj = value;
			}

		}

		/// <summary>
		/// Sets the flag to 1 and blanks the value. After this call the getter returns "", not
		/// null, so only the _N field records that the value was cleared.
		/// </summary>
		public void gxTv_SdtTWFProcess_Wfprcpathobj_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfprcpathobj_N = 1;
			gxTv_SdtTWFProcess_Wfprcpathobj = "";
		}

		public bool gxTv_SdtTWFProcess_Wfprcpathobj_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// WFPrcDead and WFPrcSbmCal below have plain setters. Neither has an _N flag or a SetNull
		/// method here, so an empty string is the only way to blank them.
		/// </summary>
		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcDead" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcDead" )]
		public string gxTpr_Wfprcdead
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcdead ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcdead = value;
			}

		}

		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcSbmCal" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcSbmCal" )]
		public string gxTpr_Wfprcsbmcal
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcsbmcal ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcsbmcal = value;
			}

		}

		/// <summary>
		/// This double view is the one written to XML, because the decimal view below is ignored by
		/// the serializer. The setter's explicit cast throws OverflowException for NaN, infinity or
		/// any magnitude above about 7.9e28. For example, deserializing 1e30 fails instead of
		/// storing a value.
		/// </summary>
		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcWrn" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcWrn" )]
		public double gxTpr_Wfprcwrn_double
		{
			get {
				// Converting decimal to double rounds to the nearest double. For example, 0.1m is
				// written as the double closest to 0.1, and decimals with more than about 15
				// significant digits lose their trailing digits in the XML.
				return (double)(gxTv_SdtTWFProcess_Wfprcwrn);
			}

			set {
				gxTv_SdtTWFProcess_Wfprcwrn =(decimal)(value);
			}

		}

		/// <summary>
		/// Hidden from both serializers so the element appears only once. In-process code should
		/// use this view, because it reads the stored decimal without a round trip through double.
		/// </summary>
		[ System.Xml.Serialization.XmlIgnore]
		[ System.Xml.Serialization.SoapIgnore]
		public decimal gxTpr_Wfprcwrn
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcwrn ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcwrn = value;
			}

		}

		/// <summary>
		/// Same double and decimal pairing as WFPrcWrn, with the same overflow and rounding limits
		/// on the double view.
		/// </summary>
		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcDln" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcDln" )]
		public double gxTpr_Wfprcdln_double
		{
			get {
				return (double)(gxTv_SdtTWFProcess_Wfprcdln);
			}

			set {
				gxTv_SdtTWFProcess_Wfprcdln =(decimal)(value);
			}

		}

		[ System.Xml.Serialization.XmlIgnore]
		[ System.Xml.Serialization.SoapIgnore]
		public decimal gxTpr_Wfprcdln
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcdln ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcdln = value;
			}

		}

		/// <summary>
		/// A short value with a null flag. The setter clears gxTv_SdtTWFProcess_Wfprcincpty_N on
		/// every assignment, including an assignment of 0.
		/// </summary>
		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcIncPty" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcIncPty" )]
		public short gxTpr_Wfprcincpty
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcincpty ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcincpty_N = 0;
				gxTv_SdtTWFProcess_Wfprcincpty = value;
			}

		}

		/// <summary>
		/// Resets the value to 0 and sets the flag to 1. Because 0 is also a value a caller can
		/// assign, the _N flag is the only thing that separates a cleared value from a zero.
		/// </summary>
		public void gxTv_SdtTWFProcess_Wfprcincpty_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfprcincpty_N = 1;
			gxTv_SdtTWFProcess_Wfprcincpty = 0;
		}

		public bool gxTv_SdtTWFProcess_Wfprcincpty_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Follows the same flag rules as WFPrcPathObj: any assignment clears the flag, and SetNull
		/// sets it and blanks the string.
		/// </summary>
		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcNotDln" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcNotDln" )]
		public string gxTpr_Wfprcnotdln
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcnotdln ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcnotdln_N = 0;
				gxTv_SdtTWFProcess_Wfprcnotdln = value;
			}

		}

		public void gxTv_SdtTWFProcess_Wfprcnotdln_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfprcnotdln_N = 1;
			gxTv_SdtTWFProcess_Wfprcnotdln = "";
		}

		public bool gxTv_SdtTWFProcess_Wfprcnotdln_IsNull( )
		{
			return false ;
		}

		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcNotOwn" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcNotOwn" )]
		public string gxTpr_Wfprcnotown
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcnotown ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcnotown_N = 0;
				gxTv_SdtTWFProcess_Wfprcnotown = value;
			}

		}

		public void gxTv_SdtTWFProcess_Wfprcnotown_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfprcnotown_N = 1;
			gxTv_SdtTWFProcess_Wfprcnotown = "";
		}

		public bool gxTv_SdtTWFProcess_Wfprcnotown_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Assigning a value clears gxTv_SdtTWFProcess_Wfprcuid_N. The getter returns whatever
		/// string was stored, with no check on its format.
		/// </summary>
		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcUID" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcUID" )]
		public string gxTpr_Wfprcuid
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcuid ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcuid_N = 0;
				gxTv_SdtTWFProcess_Wfprcuid = value;
			}

		}

		public void gxTv_SdtTWFProcess_Wfprcuid_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfprcuid_N = 1;
			gxTv_SdtTWFProcess_Wfprcuid = "";
		}

		public bool gxTv_SdtTWFProcess_Wfprcuid_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// WFCalId and WFCalDsc each have their own flag. Assigning or clearing one does not change
		/// the other's value or flag, so code that keeps them consistent must set both.
		/// </summary>
		[ System.Xml.Serialization.XmlElement( ElementName = "WFCalId" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFCalId" )]
		public short gxTpr_Wfcalid
		{
			get {
				return gxTv_SdtTWFProcess_Wfcalid ;
			}

			set {
				gxTv_SdtTWFProcess_Wfcalid_N = 0;
				gxTv_SdtTWFProcess_Wfcalid = value;
			}

		}

		public void gxTv_SdtTWFProcess_Wfcalid_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfcalid_N = 1;
			gxTv_SdtTWFProcess_Wfcalid = 0;
		}

		public bool gxTv_SdtTWFProcess_Wfcalid_IsNull( )
		{
			return false ;
		}

		[ System.Xml.Serialization.XmlElement( ElementName = "WFCalDsc" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFCalDsc" )]
		public string gxTpr_Wfcaldsc
		{
			get {
				return gxTv_SdtTWFProcess_Wfcaldsc ;
			}

			set {
				gxTv_SdtTWFProcess_Wfcaldsc_N = 0;
				gxTv_SdtTWFProcess_Wfcaldsc = value;
			}

		}

		public void gxTv_SdtTWFProcess_Wfcaldsc_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfcaldsc_N = 1;
			gxTv_SdtTWFProcess_Wfcaldsc = "";
		}

		public bool gxTv_SdtTWFProcess_Wfcaldsc_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Same flagged-string pattern as the properties above. SetNull blanks the text and sets
		/// gxTv_SdtTWFProcess_Wfprcabortapp_N to 1.
		/// </summary>
		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcAbortApp" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcAbortApp" )]
		public string gxTpr_Wfprcabortapp
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcabortapp ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcabortapp_N = 0;
				gxTv_SdtTWFProcess_Wfprcabortapp = value;
			}

		}

		public void gxTv_SdtTWFProcess_Wfprcabortapp_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfprcabortapp_N = 1;
			gxTv_SdtTWFProcess_Wfprcabortapp = "";
		}

		public bool gxTv_SdtTWFProcess_Wfprcabortapp_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// An int with no null flag. An unassigned value reads as the field's current value, and
		/// nothing here separates 0 from a value that was never set.
		/// </summary>
		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcVerId" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcVerId" )]
		public int gxTpr_Wfprcverid
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcverid ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcverid = value;
			}

		}

		/// <summary>
		/// The string is stored as-is. When it is serialized, XmlSerializer escapes markup
		/// characters such as &lt; and &amp;, so any XML held here travels as text content of
		/// WFPrcXML, not as child elements.
		/// </summary>
		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcXML" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcXML" )]
		public string gxTpr_Wfprcxml
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcxml ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcxml = value;
			}

		}

		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcPrjName" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcPrjName" )]
		public string gxTpr_Wfprcprjname
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcprjname ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcprjname = value;
			}

		}

		/// <summary>
		/// Same flag handling as the other nullable strings: assignment clears
		/// gxTv_SdtTWFProcess_Wfprctype_N, and SetNull sets it and blanks the value.
		/// </summary>
		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcType" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcType" )]
		public string gxTpr_Wfprctype
		{
			get {
				return gxTv_SdtTWFProcess_Wfprctype ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprctype_N = 0;
				gxTv_SdtTWFProcess_Wfprctype = value;
			}

		}

		public void gxTv_SdtTWFProcess_Wfprctype_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfprctype_N = 1;
			gxTv_SdtTWFProcess_Wfprctype = "";
		}

		public bool gxTv_SdtTWFProcess_Wfprctype_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// WFPrcAdHoc and WFPrcPriv below each keep their own _N flag, which is updated the same
		/// way as WFPrcType's.
		/// </summary>
		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcAdHoc" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcAdHoc" )]
		public string gxTpr_Wfprcadhoc
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcadhoc ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcadhoc_N = 0;
				gxTv_SdtTWFProcess_Wfprcadhoc = value;
			}

		}

		public void gxTv_SdtTWFProcess_Wfprcadhoc_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfprcadhoc_N = 1;
			gxTv_SdtTWFProcess_Wfprcadhoc = "";
		}

		public bool gxTv_SdtTWFProcess_Wfprcadhoc_IsNull( )
		{
			return false ;
		}

		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcPriv" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcPriv" )]
		public string gxTpr_Wfprcpriv
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcpriv ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcpriv_N = 0;
				gxTv_SdtTWFProcess_Wfprcpriv = value;
			}

		}

		public void gxTv_SdtTWFProcess_Wfprcpriv_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfprcpriv_N = 1;
			gxTv_SdtTWFProcess_Wfprcpriv = "";
		}

		public bool gxTv_SdtTWFProcess_Wfprcpriv_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Assignment clears gxTv_SdtTWFProcess_Wfprcprecalcusers_N. The value is stored unchanged,
		/// without being parsed or split.
		/// </summary>
		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcPreCalcUsers" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcPreCalcUsers" )]
		public string gxTpr_Wfprcprecalcusers
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcprecalcusers ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcprecalcusers_N = 0;
				gxTv_SdtTWFProcess_Wfprcprecalcusers = value;
			}

		}

		public void gxTv_SdtTWFProcess_Wfprcprecalcusers_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfprcprecalcusers_N = 1;
			gxTv_SdtTWFProcess_Wfprcprecalcusers = "";
		}

		public bool gxTv_SdtTWFProcess_Wfprcprecalcusers_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Follows the same short-with-flag rules as WFPrcIncPty. SetNull stores 0 and sets
		/// gxTv_SdtTWFProcess_Wfprcactinst_N to 1.
		/// </summary>
		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcActInst" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcActInst" )]
		public short gxTpr_Wfprcactinst
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcactinst ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcactinst_N = 0;
				gxTv_SdtTWFProcess_Wfprcactinst = value;
			}

		}

		public void gxTv_SdtTWFProcess_Wfprcactinst_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfprcactinst_N = 1;
			gxTv_SdtTWFProcess_Wfprcactinst = 0;
		}

		public bool gxTv_SdtTWFProcess_Wfprcactinst_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Mode has no _N flag. Its SetNull only stores the empty string, so a cleared Mode and an
		/// assigned "" cannot be told apart.
		/// </summary>
		[ System.Xml.Serialization.XmlElement( ElementName = "Mode" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "Mode" )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtTWFProcess_Mode ;
			}

			set {
				gxTv_SdtTWFProcess_Mode = value;
			}

		}

		public void gxTv_SdtTWFProcess_Mode_SetNull( )
		{
			gxTv_SdtTWFProcess_Mode = "";
		}

		public bool gxTv_SdtTWFProcess_Mode_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// A short with no flag. SetNull just writes 0, the same value a caller could assign.
		/// </summary>
		[ System.Xml.Serialization.XmlElement( ElementName = "Initialized" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "Initialized" )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtTWFProcess_Initialized ;
			}

			set {
				gxTv_SdtTWFProcess_Initialized = value;
			}

		}

		public void gxTv_SdtTWFProcess_Initialized_SetNull( )
		{
			gxTv_SdtTWFProcess_Initialized = 0;
		}

		public bool gxTv_SdtTWFProcess_Initialized_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// From here on, each _Z property wraps its own field with no _N flag. Its SetNull writes
		/// "", 0 or DateTime.MinValue, and the value is still serialized afterwards rather than
		/// being left out.
		/// </summary>
		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcId_Z" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcId_Z" )]
		public int gxTpr_Wfprcid_Z
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcid_Z ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcid_Z = value;
			}

		}

		public void gxTv_SdtTWFProcess_Wfprcid_Z_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfprcid_Z = 0;
		}

		public bool gxTv_SdtTWFProcess_Wfprcid_Z_IsNull( )
		{
			return false ;
		}

		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcName_Z" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcName_Z" )]
		public string gxTpr_Wfprcname_Z
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcname_Z ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcname_Z = value;
			}

		}

		public void gxTv_SdtTWFProcess_Wfprcname_Z_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfprcname_Z = "";
		}

		public bool gxTv_SdtTWFProcess_Wfprcname_Z_IsNull( )
		{
			return false ;
		}

		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcDsc_Z" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcDsc_Z" )]
		public string gxTpr_Wfprcdsc_Z
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcdsc_Z ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcdsc_Z = value;
			}

		}

		public void gxTv_SdtTWFProcess_Wfprcdsc_Z_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfprcdsc_Z = "";
		}

		public bool gxTv_SdtTWFProcess_Wfprcdsc_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// IsNullable=true makes XmlSerializer write a null from this getter as an element marked
		/// xsi:nil instead of leaving the element out. DateTime.MinValue in the backing field is
		/// the value that stands for null.
		/// </summary>
		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcCreated_Z"  , IsNullable=true )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcCreated_Z" )]
		public string gxTpr_Wfprccreated_Z_Nullable
		{
			get {
				// A stored date that really is DateTime.MinValue is also written as nil. After a
				// round trip it comes back as MinValue, so nothing is lost, but readers of the XML
				// see it as empty.
				if ( gxTv_SdtTWFProcess_Wfprccreated_Z == DateTime.MinValue)
					return null;
				// Any other date is turned into text through GxDatetimeString rather than through
				// the serializer's own DateTime format.
				return new GxDatetimeString(gxTv_SdtTWFProcess_Wfprccreated_Z).value ;
			}

			set {
				// Both null and the GxDatetimeString.NullValue text map back to MinValue. Any
				// other text goes to DateTime.Parse, which uses the current culture, throws
				// FormatException for text it cannot read, and converts a string that carries an
				// offset to local time.
				if (value == null || (value==GxDatetimeString.NullValue) )
					gxTv_SdtTWFProcess_Wfprccreated_Z = DateTime.MinValue;
				else
					gxTv_SdtTWFProcess_Wfprccreated_Z = DateTime.Parse( value);
			}

		}

		/// <summary>
		/// The DateTime view is ignored by both serializers, so WFPrcCreated_Z is written only
		/// once, in the string form above.
		/// </summary>
		[ System.Xml.Serialization.XmlIgnore]
		[ System.Xml.Serialization.SoapIgnore]
		public DateTime gxTpr_Wfprccreated_Z
		{
			get {
				return gxTv_SdtTWFProcess_Wfprccreated_Z ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprccreated_Z = value;
			}

		}

		/// <summary>
		/// Storing MinValue here makes the nullable string view return null, so the element is then
		/// serialized as nil.
		/// </summary>
		public void gxTv_SdtTWFProcess_Wfprccreated_Z_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfprccreated_Z = (DateTime)(DateTime.MinValue);
		}

		public bool gxTv_SdtTWFProcess_Wfprccreated_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Same sentinel rules as WFPrcCreated_Z: MinValue is written as nil, and null or
		/// GxDatetimeString.NullValue is read back as MinValue.
		/// </summary>
		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcUpdated_Z"  , IsNullable=true )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcUpdated_Z" )]
		public string gxTpr_Wfprcupdated_Z_Nullable
		{
			get {
				if ( gxTv_SdtTWFProcess_Wfprcupdated_Z == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtTWFProcess_Wfprcupdated_Z).value ;
			}

			set {
				if (value == null || (value==GxDatetimeString.NullValue) )
					gxTv_SdtTWFProcess_Wfprcupdated_Z = DateTime.MinValue;
				else
					gxTv_SdtTWFProcess_Wfprcupdated_Z = DateTime.Parse( value);
			}

		}

		[ System.Xml.Serialization.XmlIgnore]
		[ System.Xml.Serialization.SoapIgnore]
		public DateTime gxTpr_Wfprcupdated_Z
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcupdated_Z ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcupdated_Z = value;
			}

		}

		/// <summary>
		/// Resets the date to MinValue, which the string view then reports as null.
		/// </summary>
		public void gxTv_SdtTWFProcess_Wfprcupdated_Z_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfprcupdated_Z = (DateTime)(DateTime.MinValue);
		}

		public bool gxTv_SdtTWFProcess_Wfprcupdated_Z_IsNull( )
		{
			return false ;
		}

		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcAuthor_Z" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcAuthor_Z" )]
		public string gxTpr_Wfprcauthor_Z
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcauthor_Z ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcauthor_Z = value;
			}

		}

		public void gxTv_SdtTWFProcess_Wfprcauthor_Z_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfprcauthor_Z = "";
		}

		public bool gxTv_SdtTWFProcess_Wfprcauthor_Z_IsNull( )
		{
			return false ;
		}

		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcApp_Z" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcApp_Z" )]
		public string gxTpr_Wfprcapp_Z
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcapp_Z ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcapp_Z = value;
			}

		}

		public void gxTv_SdtTWFProcess_Wfprcapp_Z_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfprcapp_Z = "";
		}

		public bool gxTv_SdtTWFProcess_Wfprcapp_Z_IsNull( )
		{
			return false ;
		}

		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcPrd_Z" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcPrd_Z" )]
		public string gxTpr_Wfprcprd_Z
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcprd_Z ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcprd_Z = value;
			}

		}

		public void gxTv_SdtTWFProcess_Wfprcprd_Z_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfprcprd_Z = "";
		}

		public bool gxTv_SdtTWFProcess_Wfprcprd_Z_IsNull( )
		{
			return false ;
		}

		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcTimUnt_Z" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcTimUnt_Z" )]
		public string gxTpr_Wfprctimunt_Z
		{
			get {
				return gxTv_SdtTWFProcess_Wfprctimunt_Z ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprctimunt_Z = value;
			}

		}

		public void gxTv_SdtTWFProcess_Wfprctimunt_Z_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfprctimunt_Z = "";
		}

		public bool gxTv_SdtTWFProcess_Wfprctimunt_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Same pairing as WFPrcWrn: XmlSerializer writes the double view, and the setter's cast to
		/// decimal throws OverflowException for NaN, infinity or out-of-range values.
		/// </summary>
		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcFcy_Z" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcFcy_Z" )]
		public double gxTpr_Wfprcfcy_Z_double
		{
			get {
				return (double)(gxTv_SdtTWFProcess_Wfprcfcy_Z);
			}

			set {
				gxTv_SdtTWFProcess_Wfprcfcy_Z =(decimal)(value);
			}

		}

		[ System.Xml.Serialization.XmlIgnore]
		[ System.Xml.Serialization.SoapIgnore]
		public decimal gxTpr_Wfprcfcy_Z
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcfcy_Z ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcfcy_Z = value;
			}

		}

		/// <summary>
		/// Writes decimal 0. The double view then serializes 0 rather than leaving the element out,
		/// so a cleared value looks the same as a real zero.
		/// </summary>
		public void gxTv_SdtTWFProcess_Wfprcfcy_Z_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfprcfcy_Z = (decimal)(0);
		}

		public bool gxTv_SdtTWFProcess_Wfprcfcy_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// A long with no flag. SetNull writes 0, which is serialized like any other value.
		/// </summary>
		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcEstDur_Z" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcEstDur_Z" )]
		public long gxTpr_Wfprcestdur_Z
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcestdur_Z ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcestdur_Z = value;
			}

		}

		public void gxTv_SdtTWFProcess_Wfprcestdur_Z_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfprcestdur_Z = 0;
		}

		public bool gxTv_SdtTWFProcess_Wfprcestdur_Z_IsNull( )
		{
			return false ;
		}

		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcEnb_Z" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcEnb_Z" )]
		public string gxTpr_Wfprcenb_Z
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcenb_Z ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcenb_Z = value;
			}

		}

		public void gxTv_SdtTWFProcess_Wfprcenb_Z_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfprcenb_Z = "";
		}

		public bool gxTv_SdtTWFProcess_Wfprcenb_Z_IsNull( )
		{
			return false ;
		}

		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcMain_Z" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcMain_Z" )]
		public string gxTpr_Wfprcmain_Z
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcmain_Z ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcmain_Z = value;
			}

		}

		public void gxTv_SdtTWFProcess_Wfprcmain_Z_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfprcmain_Z = "";
		}

		public bool gxTv_SdtTWFProcess_Wfprcmain_Z_IsNull( )
		{
			return false ;
		}

		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcPathObj_Z" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcPathObj_Z" )]
		public string gxTpr_Wfprcpathobj_Z
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcpathobj_Z ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcpathobj_Z = value;
			}

		}

		public void gxTv_SdtTWFProcess_Wfprcpathobj_Z_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfprcpathobj_Z = "";
		}

		public bool gxTv_SdtTWFProcess_Wfprcpathobj_Z_IsNull( )
		{
			return false ;
		}

		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcDead_Z" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcDead_Z" )]
		public string gxTpr_Wfprcdead_Z
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcdead_Z ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcdead_Z = value;
			}

		}

		public void gxTv_SdtTWFProcess_Wfprcdead_Z_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfprcdead_Z = "";
		}

		public bool gxTv_SdtTWFProcess_Wfprcdead_Z_IsNull( )
		{
			return false ;
		}

		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcSbmCal_Z" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcSbmCal_Z" )]
		public string gxTpr_Wfprcsbmcal_Z
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcsbmcal_Z ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcsbmcal_Z = value;
			}

		}

		public void gxTv_SdtTWFProcess_Wfprcsbmcal_Z_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfprcsbmcal_Z = "";
		}

		public bool gxTv_SdtTWFProcess_Wfprcsbmcal_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Same double and decimal pairing as the other numeric _Z values. Only the double view
		/// appears in XML.
		/// </summary>
		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcWrn_Z" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcWrn_Z" )]
		public double gxTpr_Wfprcwrn_Z_double
		{
			get {
				return (double)(gxTv_SdtTWFProcess_Wfprcwrn_Z);
			}

			set {
				gxTv_SdtTWFProcess_Wfprcwrn_Z =(decimal)(value);
			}

		}

		[ System.Xml.Serialization.XmlIgnore]
		[ System.Xml.Serialization.SoapIgnore]
		public decimal gxTpr_Wfprcwrn_Z
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcwrn_Z ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcwrn_Z = value;
			}

		}

		public void gxTv_SdtTWFProcess_Wfprcwrn_Z_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfprcwrn_Z = (decimal)(0);
		}

		public bool gxTv_SdtTWFProcess_Wfprcwrn_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Reading this view rounds the stored decimal to the nearest double. For example,
		/// 12.345678901234567890m is written with only about 15 to 17 significant digits.
		/// </summary>
		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcDln_Z" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcDln_Z" )]
		public double gxTpr_Wfprcdln_Z_double
		{
			get {
				return (double)(gxTv_SdtTWFProcess_Wfprcdln_Z);
			}

			set {
				gxTv_SdtTWFProcess_Wfprcdln_Z =(decimal)(value);
			}

		}

		[ System.Xml.Serialization.XmlIgnore]
		[ System.Xml.Serialization.SoapIgnore]
		public decimal gxTpr_Wfprcdln_Z
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcdln_Z ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcdln_Z = value;
			}

		}

		public void gxTv_SdtTWFProcess_Wfprcdln_Z_SetNull( )
		{
			gxTv_SdtTWFProcess_Wfprcdln_Z = (decimal)(0);
		}

		public bool gxTv_SdtTWFProcess_Wfprcdln_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// A plain short that stores the value directly. Unlike gxTpr_Wfprcincpty, its setter
		/// changes no flag.
		/// </summary>
		[ System.Xml.Serialization.XmlElement( ElementName = "WFPrcIncPty_Z" )]
		[ System.Xml.Serialization.SoapElement( ElementName = "WFPrcIncPty_Z" )]
		public short gxTpr_Wfprcincpty_Z
		{
			get {
				return gxTv_SdtTWFProcess_Wfprcincpty_Z ;
			}

			set {
				gxTv_SdtTWFProcess_Wfprcincpty_Z = value;
			}

		}
	}
}
