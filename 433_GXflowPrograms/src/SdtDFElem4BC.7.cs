/*
 * Holds one record's fields as properties on a partial GxSilentTrnSdt subclass, so that each value
 * is read and written under a fixed element name by both XmlSerializer and SOAP encoding. Most
 * fields come as a trio: a property, a SetNull method and an IsNull method. The property's setter
 * stores the value and clears a companion _N flag to 0. SetNull sets that flag to 1 and resets the
 * value to its type default (0, false, an empty string or Guid.Empty). The last call made decides
 * the flag. DFElemDscPrgName and the six properties from DFElemIsVis to DFElemIsColap have a bare
 * setter with no flag and no SetNull. The DFElemIsGrp, DFElemIsGrid, Mode, Initialized and _Z
 * members reset their value without any flag. The class also carries the ASP.NET
 * IRequiresSessionState marker, which asks the runtime for read and write access to session state.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System.Xml;

using System.ServiceModel;

namespace GXflow.Programs
{
	public partial class SdtDFElem4BC : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Resets Dfelemlen to 0 and raises its _N flag to 1. A null and a real 0 both leave the
		/// value at 0, so only the flag tells them apart.
		/// </summary>
		public  void gxTv_SdtDFElem4BC_Dfelemlen_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemlen_N = 1;
			gxTv_SdtDFElem4BC_Dfelemlen = 0;
			return  ;
		}

		/// <summary>
		/// Returns false in every case. The _N flag that SetNull raises is not read here, so this
		/// result does not change after SetNull.
		/// </summary>
		public bool gxTv_SdtDFElem4BC_Dfelemlen_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// The XmlElement and SoapElement attributes give the same element name, so the XML and
		/// SOAP forms use one tag for this value. Their order on the property has no effect.
		/// </summary>
		[  SoapElement( ElementName = "DFElemWth" )]
		[  XmlElement( ElementName = "DFElemWth"   )]
		public  int gxTpr_Dfelemwth
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemwth ;
			}

			set {
				// Clearing the flag on every write makes any assigned value count as set,
				// including 0. For example, SetNull leaves flag 1 and value 0, and then assigning
				// 0 leaves flag 0 and value 0.
				gxTv_SdtDFElem4BC_Dfelemwth_N = 0;
				gxTv_SdtDFElem4BC_Dfelemwth = value;
			}

		}

		/// <summary>
		/// The same reset as for Dfelemlen, applied to the DFElemWth field. After this call the
		/// getter returns 0 until the setter runs again.
		/// </summary>
		public  void gxTv_SdtDFElem4BC_Dfelemwth_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemwth_N = 1;
			gxTv_SdtDFElem4BC_Dfelemwth = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemwth_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// An int exposed as DFElemCntDec. The setter performs no range check, so a negative number
		/// or 0 is stored exactly as given and clears the flag.
		/// </summary>
		[  SoapElement( ElementName = "DFElemCntDec" )]
		[  XmlElement( ElementName = "DFElemCntDec"   )]
		public  int gxTpr_Dfelemcntdec
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemcntdec ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemcntdec_N = 0;
				gxTv_SdtDFElem4BC_Dfelemcntdec = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemcntdec_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemcntdec_N = 1;
			gxTv_SdtDFElem4BC_Dfelemcntdec = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemcntdec_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// DFElemCntRows follows the same flagged pattern. Writing through this property is the
		/// only path shown that lowers its _N flag back to 0.
		/// </summary>
		[  SoapElement( ElementName = "DFElemCntRows" )]
		[  XmlElement( ElementName = "DFElemCntRows"   )]
		public  int gxTpr_Dfelemcntrows
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemcntrows ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemcntrows_N = 0;
				gxTv_SdtDFElem4BC_Dfelemcntrows = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemcntrows_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemcntrows_N = 1;
			gxTv_SdtDFElem4BC_Dfelemcntrows = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemcntrows_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// DFElemCntCols uses the same flagged pattern, with no check against the DFElemCntRows
		/// value or any other field.
		/// </summary>
		[  SoapElement( ElementName = "DFElemCntCols" )]
		[  XmlElement( ElementName = "DFElemCntCols"   )]
		public  int gxTpr_Dfelemcntcols
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemcntcols ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemcntcols_N = 0;
				gxTv_SdtDFElem4BC_Dfelemcntcols = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemcntcols_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemcntcols_N = 1;
			gxTv_SdtDFElem4BC_Dfelemcntcols = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemcntcols_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// The setter stores whatever string it receives, including null. A null therefore reaches
		/// serialization unless SetNull has been called since.
		/// </summary>
		[  XmlElement( ElementName = "DFElemDftVal"   )]
		[  SoapElement( ElementName = "DFElemDftVal" )]
		public  string gxTpr_Dfelemdftval
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemdftval ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemdftval_N = 0;
				gxTv_SdtDFElem4BC_Dfelemdftval = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemdftval_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemdftval_N = 1;
			// An empty string, not null, is stored. Callers that use string members on the
			// getter's result after SetNull therefore do not hit a null reference.
			gxTv_SdtDFElem4BC_Dfelemdftval = "";
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemdftval_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// For this bool, the value false after SetNull is the same as an explicit false. Only the
		/// _N flag (1 versus 0) separates the two.
		/// </summary>
		[  SoapElement( ElementName = "DFElemHasPmpt" )]
		[  XmlElement( ElementName = "DFElemHasPmpt"   )]
		public  bool gxTpr_Dfelemhaspmpt
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemhaspmpt ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemhaspmpt_N = 0;
				gxTv_SdtDFElem4BC_Dfelemhaspmpt = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemhaspmpt_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemhaspmpt_N = 1;
			gxTv_SdtDFElem4BC_Dfelemhaspmpt = false;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemhaspmpt_IsNull( )
		{
			return false ;
		}

		[  SoapElement( ElementName = "DFElemDateSel" )]
		[  XmlElement( ElementName = "DFElemDateSel"   )]
		public  bool gxTpr_Dfelemdatesel
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemdatesel ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemdatesel_N = 0;
				gxTv_SdtDFElem4BC_Dfelemdatesel = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemdatesel_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemdatesel_N = 1;
			gxTv_SdtDFElem4BC_Dfelemdatesel = false;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemdatesel_IsNull( )
		{
			return false ;
		}

		[  SoapElement( ElementName = "DFElemShwNbr" )]
		[  XmlElement( ElementName = "DFElemShwNbr"   )]
		public  bool gxTpr_Dfelemshwnbr
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemshwnbr ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemshwnbr_N = 0;
				gxTv_SdtDFElem4BC_Dfelemshwnbr = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemshwnbr_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemshwnbr_N = 1;
			gxTv_SdtDFElem4BC_Dfelemshwnbr = false;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemshwnbr_IsNull( )
		{
			return false ;
		}

		[  XmlElement( ElementName = "DFElemShwNbrLbl"   )]
		[  SoapElement( ElementName = "DFElemShwNbrLbl" )]
		public  string gxTpr_Dfelemshwnbrlbl
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemshwnbrlbl ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemshwnbrlbl_N = 0;
				gxTv_SdtDFElem4BC_Dfelemshwnbrlbl = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemshwnbrlbl_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemshwnbrlbl_N = 1;
			gxTv_SdtDFElem4BC_Dfelemshwnbrlbl = "";
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemshwnbrlbl_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// The string is kept exactly as assigned, with no trimming or validation. SetNull replaces
		/// it with an empty string and sets the flag to 1.
		/// </summary>
		[  SoapElement( ElementName = "DFElemLoadPrgName" )]
		[  XmlElement( ElementName = "DFElemLoadPrgName"   )]
		public  string gxTpr_Dfelemloadprgname
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemloadprgname ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemloadprgname_N = 0;
				gxTv_SdtDFElem4BC_Dfelemloadprgname = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemloadprgname_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemloadprgname_N = 1;
			gxTv_SdtDFElem4BC_Dfelemloadprgname = "";
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemloadprgname_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// This property has no _N flag and no SetNull or IsNull method. The only way to clear it
		/// is to assign a value directly.
		/// </summary>
		[  XmlElement( ElementName = "DFElemDscPrgName"   )]
		[  SoapElement( ElementName = "DFElemDscPrgName" )]
		public  string gxTpr_Dfelemdscprgname
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemdscprgname ;
			}

			set {
				// Plain store. Unlike the flagged setters around it, this one leaves every _N
				// field unchanged.
				gxTv_SdtDFElem4BC_Dfelemdscprgname=value;
			}

		}

		/// <summary>
		/// An int with the flagged pattern. Values are not bounded here, so any int, including 0 or
		/// a negative number, is kept.
		/// </summary>
		[  XmlElement( ElementName = "DFElemMinCntCharSugg"   )]
		[  SoapElement( ElementName = "DFElemMinCntCharSugg" )]
		public  int gxTpr_Dfelemmincntcharsugg
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemmincntcharsugg ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemmincntcharsugg_N = 0;
				gxTv_SdtDFElem4BC_Dfelemmincntcharsugg = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemmincntcharsugg_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemmincntcharsugg_N = 1;
			gxTv_SdtDFElem4BC_Dfelemmincntcharsugg = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemmincntcharsugg_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// A bool with the flagged pattern. Assigning false through the setter still lowers the
		/// flag to 0, which differs from calling SetNull.
		/// </summary>
		[  SoapElement( ElementName = "DFElemForceSuggSel" )]
		[  XmlElement( ElementName = "DFElemForceSuggSel"   )]
		public  bool gxTpr_Dfelemforcesuggsel
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemforcesuggsel ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemforcesuggsel_N = 0;
				gxTv_SdtDFElem4BC_Dfelemforcesuggsel = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemforcesuggsel_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemforcesuggsel_N = 1;
			gxTv_SdtDFElem4BC_Dfelemforcesuggsel = false;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemforcesuggsel_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// The stored int is not compared with DFElemMinCntCharSugg or any other member.
		/// Consistency between them is not enforced in this class.
		/// </summary>
		[  XmlElement( ElementName = "DFElemMaxSuggRes"   )]
		[  SoapElement( ElementName = "DFElemMaxSuggRes" )]
		public  int gxTpr_Dfelemmaxsuggres
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemmaxsuggres ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemmaxsuggres_N = 0;
				gxTv_SdtDFElem4BC_Dfelemmaxsuggres = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemmaxsuggres_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemmaxsuggres_N = 1;
			gxTv_SdtDFElem4BC_Dfelemmaxsuggres = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemmaxsuggres_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// The same flagged bool pattern. Each bool SetNull in this class resets its value to
		/// false.
		/// </summary>
		[  SoapElement( ElementName = "DFElemIsOrd" )]
		[  XmlElement( ElementName = "DFElemIsOrd"   )]
		public  bool gxTpr_Dfelemisord
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemisord ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemisord_N = 0;
				gxTv_SdtDFElem4BC_Dfelemisord = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemisord_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemisord_N = 1;
			gxTv_SdtDFElem4BC_Dfelemisord = false;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemisord_IsNull( )
		{
			return false ;
		}

		[  XmlElement( ElementName = "DFElemUseBtns"   )]
		[  SoapElement( ElementName = "DFElemUseBtns" )]
		public  bool gxTpr_Dfelemusebtns
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemusebtns ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemusebtns_N = 0;
				gxTv_SdtDFElem4BC_Dfelemusebtns = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemusebtns_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemusebtns_N = 1;
			gxTv_SdtDFElem4BC_Dfelemusebtns = false;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemusebtns_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// DFElemAllowIns, DFElemAllowUpd and DFElemAllowDlt are three independent flagged bools.
		/// Setting one does not touch the other two or their flags.
		/// </summary>
		[  SoapElement( ElementName = "DFElemAllowIns" )]
		[  XmlElement( ElementName = "DFElemAllowIns"   )]
		public  bool gxTpr_Dfelemallowins
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemallowins ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemallowins_N = 0;
				gxTv_SdtDFElem4BC_Dfelemallowins = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemallowins_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemallowins_N = 1;
			gxTv_SdtDFElem4BC_Dfelemallowins = false;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemallowins_IsNull( )
		{
			return false ;
		}

		[  SoapElement( ElementName = "DFElemAllowUpd" )]
		[  XmlElement( ElementName = "DFElemAllowUpd"   )]
		public  bool gxTpr_Dfelemallowupd
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemallowupd ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemallowupd_N = 0;
				gxTv_SdtDFElem4BC_Dfelemallowupd = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemallowupd_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemallowupd_N = 1;
			gxTv_SdtDFElem4BC_Dfelemallowupd = false;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemallowupd_IsNull( )
		{
			return false ;
		}

		[  SoapElement( ElementName = "DFElemAllowDlt" )]
		[  XmlElement( ElementName = "DFElemAllowDlt"   )]
		public  bool gxTpr_Dfelemallowdlt
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemallowdlt ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemallowdlt_N = 0;
				gxTv_SdtDFElem4BC_Dfelemallowdlt = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemallowdlt_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemallowdlt_N = 1;
			gxTv_SdtDFElem4BC_Dfelemallowdlt = false;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemallowdlt_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// The pattern string is stored as text only. Nothing here compiles or checks it, so an
		/// invalid pattern is accepted and serialized unchanged.
		/// </summary>
		[  XmlElement( ElementName = "DFElemRegexVal"   )]
		[  SoapElement( ElementName = "DFElemRegexVal" )]
		public  string gxTpr_Dfelemregexval
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemregexval ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemregexval_N = 0;
				gxTv_SdtDFElem4BC_Dfelemregexval = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemregexval_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemregexval_N = 1;
			gxTv_SdtDFElem4BC_Dfelemregexval = "";
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemregexval_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// A flagged string. Its value is not checked against any list of allowed entries here.
		/// </summary>
		[  XmlElement( ElementName = "DFElemFileType"   )]
		[  SoapElement( ElementName = "DFElemFileType" )]
		public  string gxTpr_Dfelemfiletype
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemfiletype ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemfiletype_N = 0;
				gxTv_SdtDFElem4BC_Dfelemfiletype = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemfiletype_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemfiletype_N = 1;
			gxTv_SdtDFElem4BC_Dfelemfiletype = "";
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemfiletype_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// This DFElemIs… member is typed string, not bool like the others, and SetNull resets it
		/// to an empty string rather than false.
		/// </summary>
		[  SoapElement( ElementName = "DFElemIsFlt" )]
		[  XmlElement( ElementName = "DFElemIsFlt"   )]
		public  string gxTpr_Dfelemisflt
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemisflt ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemisflt_N = 0;
				gxTv_SdtDFElem4BC_Dfelemisflt = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemisflt_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemisflt_N = 1;
			gxTv_SdtDFElem4BC_Dfelemisflt = "";
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemisflt_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Held as a string, whereas DFElemWth is an int. No conversion between the two takes place
		/// in this class.
		/// </summary>
		[  SoapElement( ElementName = "DFElemLblWth" )]
		[  XmlElement( ElementName = "DFElemLblWth"   )]
		public  string gxTpr_Dfelemlblwth
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemlblwth ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemlblwth_N = 0;
				gxTv_SdtDFElem4BC_Dfelemlblwth = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemlblwth_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemlblwth_N = 1;
			gxTv_SdtDFElem4BC_Dfelemlblwth = "";
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemlblwth_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Same as DFElemLblWth: a flagged string, stored unparsed.
		/// </summary>
		[  SoapElement( ElementName = "DFElemCmpWth" )]
		[  XmlElement( ElementName = "DFElemCmpWth"   )]
		public  string gxTpr_Dfelemcmpwth
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemcmpwth ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemcmpwth_N = 0;
				gxTv_SdtDFElem4BC_Dfelemcmpwth = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemcmpwth_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemcmpwth_N = 1;
			gxTv_SdtDFElem4BC_Dfelemcmpwth = "";
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemcmpwth_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// This is the first of six bare properties that run through DFElemIsColap. None of them
		/// has a flag, SetNull or IsNull, so their setters are plain field stores.
		/// </summary>
		[  SoapElement( ElementName = "DFElemIsVis" )]
		[  XmlElement( ElementName = "DFElemIsVis"   )]
		public  bool gxTpr_Dfelemisvis
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemisvis ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemisvis=value;
			}

		}

		[  XmlElement( ElementName = "DFElemIsVisPrt"   )]
		[  SoapElement( ElementName = "DFElemIsVisPrt" )]
		public  bool gxTpr_Dfelemisvisprt
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemisvisprt ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemisvisprt=value;
			}

		}

		[  XmlElement( ElementName = "DFElemPrtAddRows"   )]
		[  SoapElement( ElementName = "DFElemPrtAddRows" )]
		public  bool gxTpr_Dfelemprtaddrows
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemprtaddrows ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemprtaddrows=value;
			}

		}

		/// <summary>
		/// An int with no flag and no reset method. Its default depends solely on how the backing
		/// field is initialized outside these members.
		/// </summary>
		[  XmlElement( ElementName = "DFElemPrtNumRowSkip"   )]
		[  SoapElement( ElementName = "DFElemPrtNumRowSkip" )]
		public  int gxTpr_Dfelemprtnumrowskip
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemprtnumrowskip ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemprtnumrowskip=value;
			}

		}

		/// <summary>
		/// A bare string setter, so a null assigned here is kept as null.
		/// </summary>
		[  SoapElement( ElementName = "DFElemPrtName" )]
		[  XmlElement( ElementName = "DFElemPrtName"   )]
		public  string gxTpr_Dfelemprtname
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemprtname ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemprtname=value;
			}

		}

		[  XmlElement( ElementName = "DFElemIsColap"   )]
		[  SoapElement( ElementName = "DFElemIsColap" )]
		public  bool gxTpr_Dfelemiscolap
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemiscolap ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemiscolap=value;
			}

		}

		/// <summary>
		/// The flagged pattern resumes here after the six bare properties.
		/// </summary>
		[  SoapElement( ElementName = "DFElemBtnPos" )]
		[  XmlElement( ElementName = "DFElemBtnPos"   )]
		public  string gxTpr_Dfelembtnpos
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelembtnpos ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelembtnpos_N = 0;
				gxTv_SdtDFElem4BC_Dfelembtnpos = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelembtnpos_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelembtnpos_N = 1;
			gxTv_SdtDFElem4BC_Dfelembtnpos = "";
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelembtnpos_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// The string is stored as a single opaque value. This class does not parse or split it.
		/// </summary>
		[  SoapElement( ElementName = "DFElemMetadata" )]
		[  XmlElement( ElementName = "DFElemMetadata"   )]
		public  string gxTpr_Dfelemmetadata
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemmetadata ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemmetadata_N = 0;
				gxTv_SdtDFElem4BC_Dfelemmetadata = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemmetadata_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemmetadata_N = 1;
			gxTv_SdtDFElem4BC_Dfelemmetadata = "";
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemmetadata_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// This bool has a SetNull but no _N field. A reset leaves only false behind, which cannot
		/// be told apart from an explicit false.
		/// </summary>
		[  SoapElement( ElementName = "DFElemIsGrp" )]
		[  XmlElement( ElementName = "DFElemIsGrp"   )]
		public  bool gxTpr_Dfelemisgrp
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemisgrp ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemisgrp = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemisgrp_SetNull( )
		{
			// Only the value is reset. There is no flag to raise, unlike the flagged SetNull
			// methods above.
			gxTv_SdtDFElem4BC_Dfelemisgrp = false;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemisgrp_IsNull( )
		{
			return false ;
		}

		[  SoapElement( ElementName = "DFElemIsGrid" )]
		[  XmlElement( ElementName = "DFElemIsGrid"   )]
		public  bool gxTpr_Dfelemisgrid
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemisgrid ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemisgrid = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemisgrid_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemisgrid = false;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemisgrid_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Mode is a free string. The setter accepts any text, and SetNull replaces it with an
		/// empty string.
		/// </summary>
		[  SoapElement( ElementName = "Mode" )]
		[  XmlElement( ElementName = "Mode"   )]
		public  string gxTpr_Mode
		{
			get {
				return gxTv_SdtDFElem4BC_Mode ;
			}

			set {
				gxTv_SdtDFElem4BC_Mode = value;
			}

		}

		public void gxTv_SdtDFElem4BC_Mode_SetNull()
		{
			gxTv_SdtDFElem4BC_Mode = "";
			return;
		}

		public bool gxTv_SdtDFElem4BC_Mode_IsNull()
		{
			return false;
		}

		/// <summary>
		/// A short rather than an int. SetNull resets it to 0, and no flag tracks whether it was
		/// ever assigned.
		/// </summary>
		[  SoapElement( ElementName = "Initialized" )]
		[  XmlElement( ElementName = "Initialized"   )]
		public  short gxTpr_Initialized
		{
			get {
				return gxTv_SdtDFElem4BC_Initialized ;
			}

			set {
				gxTv_SdtDFElem4BC_Initialized = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Initialized_SetNull( )
		{
			gxTv_SdtDFElem4BC_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Initialized_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// The _Z members are plain holders. Their setters and SetNull write only the value, with
		/// no flag, and each IsNull returns false.
		/// </summary>
		[  SoapElement( ElementName = "DFElemId_Z" )]
		[  XmlElement( ElementName = "DFElemId_Z"   )]
		public  int gxTpr_Dfelemid_Z
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemid_Z ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemid_Z = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemid_Z_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemid_Z_IsNull( )
		{
			return false ;
		}

		[  XmlElement( ElementName = "DFElemVer_Z"   )]
		[  SoapElement( ElementName = "DFElemVer_Z" )]
		public  int gxTpr_Dfelemver_Z
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemver_Z ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemver_Z = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemver_Z_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemver_Z = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemver_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// For the Guid, SetNull stores Guid.Empty, the all-zero Guid. That value is then
		/// serialized like any other Guid.
		/// </summary>
		[  SoapElement( ElementName = "DFElemGuid_Z" )]
		[  XmlElement( ElementName = "DFElemGuid_Z"   )]
		public  Guid gxTpr_Dfelemguid_Z
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemguid_Z ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemguid_Z = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemguid_Z_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemguid_Z = System.Guid.Empty;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemguid_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// The string _Z members reset to an empty string. A null passed to their setters is stored
		/// as given.
		/// </summary>
		[  SoapElement( ElementName = "DFElemName_Z" )]
		[  XmlElement( ElementName = "DFElemName_Z"   )]
		public  string gxTpr_Dfelemname_Z
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemname_Z ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemname_Z = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemname_Z_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemname_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemname_Z_IsNull( )
		{
			return false ;
		}

		[  SoapElement( ElementName = "DFElemDsc_Z" )]
		[  XmlElement( ElementName = "DFElemDsc_Z"   )]
		public  string gxTpr_Dfelemdsc_Z
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemdsc_Z ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemdsc_Z = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemdsc_Z_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemdsc_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemdsc_Z_IsNull( )
		{
			return false ;
		}

		[  XmlElement( ElementName = "DFElemClsName_Z"   )]
		[  SoapElement( ElementName = "DFElemClsName_Z" )]
		public  string gxTpr_Dfelemclsname_Z
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemclsname_Z ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemclsname_Z = value;
			}

		}

		public  void gxTv_SdtDFElem4BC_Dfelemclsname_Z_SetNull( )
		{
			gxTv_SdtDFElem4BC_Dfelemclsname_Z = "";
			return  ;
		}

		/// <summary>
		/// Like every IsNull in this class, this returns a constant false and reads no field.
		/// </summary>
		public bool gxTv_SdtDFElem4BC_Dfelemclsname_Z_IsNull( )
		{
			return false ;
		}

	}

}
