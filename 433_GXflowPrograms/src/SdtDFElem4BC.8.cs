/*
 * Holds a flat set of serializable values on SdtDFElem4BC. Each property is a plain get/set over
 * its own private field, with no validation, conversion or side effects in the accessors. The
 * XmlElement and SoapElement attributes give each property one wire name for both XML
 * serialization and SOAP encoding, so the quoted names, not the C# property names, appear in
 * serialized output and must match incoming documents. Every property has a SetNull method that
 * writes the type's default value (0, empty string or false) and an IsNull method that returns
 * false unconditionally. No accessor reads or writes another property's field, so the calls can be
 * made in any order.
 */
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml;
using System.Xml.XPath;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Messages;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Web;
using System.Web.SessionState;
namespace GXflow.Programs
{
	public partial class SdtDFElem4BC : GxSilentTrnSdt, IRequiresSessionState
	{
		/// <summary>
		/// Both attributes carry the same quoted name. Renaming it changes the element that
		/// serializers read and write, while renaming the C# property leaves the serialized form
		/// unchanged.
		/// </summary>
		[SoapElement( ElementName = "DFDomId_Z" )]
		[XmlElement( ElementName = "DFDomId_Z"   )]
		public int gxTpr_Dfdomid_Z
		{
			// Returns the int field as stored. A field never assigned reads as 0, which is also
			// the value SetNull writes.
			get { 
					return gxTv_SdtDFElem4BC_Dfdomid_Z; 
			}
			set { 
					// Accepts any int, including zero and negatives, with no range check. It
					// writes only this one field.
					gxTv_SdtDFElem4BC_Dfdomid_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfdomid_Z_SetNull()
		{
			// Writes 0. Afterwards the getter returns 0 exactly as if 0 had been assigned, so the
			// two cases can't be told apart later.
			gxTv_SdtDFElem4BC_Dfdomid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfdomid_Z_IsNull()
		{
			// Returns false whatever the field holds, even right after SetNull. Code that needs to
			// detect a reset value must compare against 0 itself rather than call this method.
			return false ;
		}

		/// <summary>
		/// For string properties the setter stores whatever reference it receives, so null can be
		/// assigned even though SetNull writes an empty string rather than null.
		/// </summary>
		[SoapElement( ElementName = "DFDomDsp_Z" )]
		[XmlElement( ElementName = "DFDomDsp_Z"   )]
		public string gxTpr_Dfdomdsp_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfdomdsp_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfdomdsp_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfdomdsp_Z_SetNull()
		{
			// Worked case: assign "abc", call this method, and the getter then returns "" (length
			// 0), not null.
			gxTv_SdtDFElem4BC_Dfdomdsp_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfdomdsp_Z_IsNull()
		{
			// Constant false, so the empty string written by the reset above still reports as not
			// null.
			return false ;
		}

		/// <summary>
		/// Typed as string, so any text is accepted; no list of allowed values is checked in the
		/// setter.
		/// </summary>
		[SoapElement( ElementName = "DFElemType_Z" )]
		[XmlElement( ElementName = "DFElemType_Z"   )]
		public string gxTpr_Dfelemtype_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemtype_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemtype_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemtype_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemtype_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemtype_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Stored and returned unchanged, with no trimming or case change.
		/// </summary>
		[SoapElement( ElementName = "DFElemDsp_Z" )]
		[XmlElement( ElementName = "DFElemDsp_Z"   )]
		public string gxTpr_Dfelemdsp_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemdsp_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemdsp_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemdsp_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemdsp_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemdsp_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// This int and the int properties that follow it accept zero and negatives. A value of 0
		/// set on purpose looks the same as one produced by SetNull.
		/// </summary>
		[SoapElement( ElementName = "DFElemLen_Z" )]
		[XmlElement( ElementName = "DFElemLen_Z"   )]
		public int gxTpr_Dfelemlen_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemlen_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemlen_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemlen_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemlen_Z = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemlen_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Each int property in this run has its own field, so no setter keeps any two of them in
		/// step.
		/// </summary>
		[SoapElement( ElementName = "DFElemWth_Z" )]
		[XmlElement( ElementName = "DFElemWth_Z"   )]
		public int gxTpr_Dfelemwth_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemwth_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemwth_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemwth_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemwth_Z = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemwth_Z_IsNull()
		{
			return false ;
		}

		[SoapElement( ElementName = "DFElemCntDec_Z" )]
		[XmlElement( ElementName = "DFElemCntDec_Z"   )]
		public int gxTpr_Dfelemcntdec_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemcntdec_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemcntdec_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemcntdec_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemcntdec_Z = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemcntdec_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Assigning this value leaves DFElemCntCols_Z and every other field unchanged.
		/// </summary>
		[SoapElement( ElementName = "DFElemCntRows_Z" )]
		[XmlElement( ElementName = "DFElemCntRows_Z"   )]
		public int gxTpr_Dfelemcntrows_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemcntrows_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemcntrows_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemcntrows_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemcntrows_Z = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemcntrows_Z_IsNull()
		{
			return false ;
		}

		[SoapElement( ElementName = "DFElemCntCols_Z" )]
		[XmlElement( ElementName = "DFElemCntCols_Z"   )]
		public int gxTpr_Dfelemcntcols_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemcntcols_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemcntcols_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemcntcols_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemcntcols_Z = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemcntcols_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Stored as a string whatever it represents, so text such as "12" is kept exactly as
		/// given, with no parsing in the accessors.
		/// </summary>
		[SoapElement( ElementName = "DFElemDftVal_Z" )]
		[XmlElement( ElementName = "DFElemDftVal_Z"   )]
		public string gxTpr_Dfelemdftval_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemdftval_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemdftval_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemdftval_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemdftval_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemdftval_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// For bool properties SetNull writes false, so after a reset the value can't be told apart
		/// from an explicit false.
		/// </summary>
		[SoapElement( ElementName = "DFElemHasPmpt_Z" )]
		[XmlElement( ElementName = "DFElemHasPmpt_Z"   )]
		public bool gxTpr_Dfelemhaspmpt_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemhaspmpt_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemhaspmpt_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemhaspmpt_Z_SetNull()
		{
			// Worked case: set true, call this method, and the getter returns false while IsNull
			// still returns false.
			gxTv_SdtDFElem4BC_Dfelemhaspmpt_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemhaspmpt_Z_IsNull()
		{
			return false ;
		}

		[SoapElement( ElementName = "DFElemDateSel_Z" )]
		[XmlElement( ElementName = "DFElemDateSel_Z"   )]
		public bool gxTpr_Dfelemdatesel_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemdatesel_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemdatesel_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemdatesel_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemdatesel_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemdatesel_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// This bool and the DFElemShwNbrLbl_Z string below are separate fields. Setting one
		/// doesn't change the other.
		/// </summary>
		[SoapElement( ElementName = "DFElemShwNbr_Z" )]
		[XmlElement( ElementName = "DFElemShwNbr_Z"   )]
		public bool gxTpr_Dfelemshwnbr_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemshwnbr_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemshwnbr_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemshwnbr_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemshwnbr_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemshwnbr_Z_IsNull()
		{
			return false ;
		}

		[SoapElement( ElementName = "DFElemShwNbrLbl_Z" )]
		[XmlElement( ElementName = "DFElemShwNbrLbl_Z"   )]
		public string gxTpr_Dfelemshwnbrlbl_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemshwnbrlbl_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemshwnbrlbl_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemshwnbrlbl_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemshwnbrlbl_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemshwnbrlbl_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Stored verbatim. A value such as "Name " keeps its trailing space, because neither
		/// accessor trims.
		/// </summary>
		[SoapElement( ElementName = "DFElemLoadPrgName_Z" )]
		[XmlElement( ElementName = "DFElemLoadPrgName_Z"   )]
		public string gxTpr_Dfelemloadprgname_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemloadprgname_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemloadprgname_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemloadprgname_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemloadprgname_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemloadprgname_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Same rules as the string above: any text, including null, is accepted and returned
		/// unchanged.
		/// </summary>
		[SoapElement( ElementName = "DFElemDscPrgName_Z" )]
		[XmlElement( ElementName = "DFElemDscPrgName_Z"   )]
		public string gxTpr_Dfelemdscprgname_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemdscprgname_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemdscprgname_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemdscprgname_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemdscprgname_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemdscprgname_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Accepts 0 and negative values unchanged. No check ties this value to DFElemMaxSuggRes_Z,
		/// since each setter writes only its own field.
		/// </summary>
		[SoapElement( ElementName = "DFElemMinCntCharSugg_Z" )]
		[XmlElement( ElementName = "DFElemMinCntCharSugg_Z"   )]
		public int gxTpr_Dfelemmincntcharsugg_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemmincntcharsugg_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemmincntcharsugg_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemmincntcharsugg_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemmincntcharsugg_Z = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemmincntcharsugg_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Independent bool. Its reset value is false, like every bool property in this class.
		/// </summary>
		[SoapElement( ElementName = "DFElemForceSuggSel_Z" )]
		[XmlElement( ElementName = "DFElemForceSuggSel_Z"   )]
		public bool gxTpr_Dfelemforcesuggsel_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemforcesuggsel_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemforcesuggsel_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemforcesuggsel_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemforcesuggsel_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemforcesuggsel_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Any int is stored. Because nothing compares it with DFElemMinCntCharSugg_Z, any pair of
		/// values is accepted.
		/// </summary>
		[SoapElement( ElementName = "DFElemMaxSuggRes_Z" )]
		[XmlElement( ElementName = "DFElemMaxSuggRes_Z"   )]
		public int gxTpr_Dfelemmaxsuggres_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemmaxsuggres_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemmaxsuggres_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemmaxsuggres_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemmaxsuggres_Z = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemmaxsuggres_Z_IsNull()
		{
			return false ;
		}

		[SoapElement( ElementName = "DFElemIsOrd_Z" )]
		[XmlElement( ElementName = "DFElemIsOrd_Z"   )]
		public bool gxTpr_Dfelemisord_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemisord_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemisord_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemisord_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemisord_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemisord_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Setting this flag has no effect on the three DFElemAllow flags that follow.
		/// </summary>
		[SoapElement( ElementName = "DFElemUseBtns_Z" )]
		[XmlElement( ElementName = "DFElemUseBtns_Z"   )]
		public bool gxTpr_Dfelemusebtns_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemusebtns_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemusebtns_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemusebtns_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemusebtns_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemusebtns_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// DFElemAllowIns_Z, DFElemAllowUpd_Z and DFElemAllowDlt_Z are three separate fields. Any
		/// combination of true and false can be stored.
		/// </summary>
		[SoapElement( ElementName = "DFElemAllowIns_Z" )]
		[XmlElement( ElementName = "DFElemAllowIns_Z"   )]
		public bool gxTpr_Dfelemallowins_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemallowins_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemallowins_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemallowins_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemallowins_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemallowins_Z_IsNull()
		{
			return false ;
		}

		[SoapElement( ElementName = "DFElemAllowUpd_Z" )]
		[XmlElement( ElementName = "DFElemAllowUpd_Z"   )]
		public bool gxTpr_Dfelemallowupd_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemallowupd_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemallowupd_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemallowupd_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemallowupd_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemallowupd_Z_IsNull()
		{
			return false ;
		}

		[SoapElement( ElementName = "DFElemAllowDlt_Z" )]
		[XmlElement( ElementName = "DFElemAllowDlt_Z"   )]
		public bool gxTpr_Dfelemallowdlt_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemallowdlt_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemallowdlt_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemallowdlt_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemallowdlt_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemallowdlt_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// The setter stores the text without parsing or compiling it. Any string is accepted and
		/// returned as given.
		/// </summary>
		[SoapElement( ElementName = "DFElemRegexVal_Z" )]
		[XmlElement( ElementName = "DFElemRegexVal_Z"   )]
		public string gxTpr_Dfelemregexval_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemregexval_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemregexval_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemregexval_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemregexval_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemregexval_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Plain string with no format check. An empty string is both the reset value and a valid
		/// assignment.
		/// </summary>
		[SoapElement( ElementName = "DFElemFileType_Z" )]
		[XmlElement( ElementName = "DFElemFileType_Z"   )]
		public string gxTpr_Dfelemfiletype_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemfiletype_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemfiletype_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemfiletype_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemfiletype_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemfiletype_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Typed as string, not bool, so its reset value is "" rather than false. Text such as
		/// "true" is kept as text and not converted.
		/// </summary>
		[SoapElement( ElementName = "DFElemIsFlt_Z" )]
		[XmlElement( ElementName = "DFElemIsFlt_Z"   )]
		public string gxTpr_Dfelemisflt_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemisflt_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemisflt_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemisflt_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemisflt_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemisflt_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// DFElemLblWth_Z and DFElemCmpWth_Z are strings, so their values get no numeric check;
		/// "100" and "abc" are accepted alike.
		/// </summary>
		[SoapElement( ElementName = "DFElemLblWth_Z" )]
		[XmlElement( ElementName = "DFElemLblWth_Z"   )]
		public string gxTpr_Dfelemlblwth_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemlblwth_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemlblwth_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemlblwth_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemlblwth_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemlblwth_Z_IsNull()
		{
			return false ;
		}

		[SoapElement( ElementName = "DFElemCmpWth_Z" )]
		[XmlElement( ElementName = "DFElemCmpWth_Z"   )]
		public string gxTpr_Dfelemcmpwth_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemcmpwth_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemcmpwth_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemcmpwth_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemcmpwth_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemcmpwth_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// DFElemIsVis_Z and DFElemIsVisPrt_Z are independent fields. Setting one leaves the other
		/// as it was.
		/// </summary>
		[SoapElement( ElementName = "DFElemIsVis_Z" )]
		[XmlElement( ElementName = "DFElemIsVis_Z"   )]
		public bool gxTpr_Dfelemisvis_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemisvis_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemisvis_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemisvis_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemisvis_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemisvis_Z_IsNull()
		{
			return false ;
		}

		[SoapElement( ElementName = "DFElemIsVisPrt_Z" )]
		[XmlElement( ElementName = "DFElemIsVisPrt_Z"   )]
		public bool gxTpr_Dfelemisvisprt_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemisvisprt_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemisvisprt_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemisvisprt_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemisvisprt_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemisvisprt_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Separate from the int DFElemPrtNumRowSkip_Z below. Neither setter reads or adjusts the
		/// other.
		/// </summary>
		[SoapElement( ElementName = "DFElemPrtAddRows_Z" )]
		[XmlElement( ElementName = "DFElemPrtAddRows_Z"   )]
		public bool gxTpr_Dfelemprtaddrows_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemprtaddrows_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemprtaddrows_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemprtaddrows_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemprtaddrows_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemprtaddrows_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Any int is stored, including negatives. SetNull returns it to 0.
		/// </summary>
		[SoapElement( ElementName = "DFElemPrtNumRowSkip_Z" )]
		[XmlElement( ElementName = "DFElemPrtNumRowSkip_Z"   )]
		public int gxTpr_Dfelemprtnumrowskip_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemprtnumrowskip_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemprtnumrowskip_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemprtnumrowskip_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemprtnumrowskip_Z = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemprtnumrowskip_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Stored verbatim, and null is accepted by the setter.
		/// </summary>
		[SoapElement( ElementName = "DFElemPrtName_Z" )]
		[XmlElement( ElementName = "DFElemPrtName_Z"   )]
		public string gxTpr_Dfelemprtname_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemprtname_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemprtname_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemprtname_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemprtname_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemprtname_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Reset writes false, the same value a new instance has before any assignment.
		/// </summary>
		[SoapElement( ElementName = "DFElemIsColap_Z" )]
		[XmlElement( ElementName = "DFElemIsColap_Z"   )]
		public bool gxTpr_Dfelemiscolap_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemiscolap_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemiscolap_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemiscolap_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemiscolap_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemiscolap_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// String with no allowed-value check. Any text, including an empty string, is kept.
		/// </summary>
		[SoapElement( ElementName = "DFElemBtnPos_Z" )]
		[XmlElement( ElementName = "DFElemBtnPos_Z"   )]
		public string gxTpr_Dfelembtnpos_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelembtnpos_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelembtnpos_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelembtnpos_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelembtnpos_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelembtnpos_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Stored whole, with no length limit in the accessors, so long text comes back unchanged.
		/// </summary>
		[SoapElement( ElementName = "DFElemMetadata_Z" )]
		[XmlElement( ElementName = "DFElemMetadata_Z"   )]
		public string gxTpr_Dfelemmetadata_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemmetadata_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemmetadata_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemmetadata_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemmetadata_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemmetadata_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// DFElemIsGrp_Z and DFElemIsGrid_Z are separate fields, so both can be true at the same
		/// time.
		/// </summary>
		[SoapElement( ElementName = "DFElemIsGrp_Z" )]
		[XmlElement( ElementName = "DFElemIsGrp_Z"   )]
		public bool gxTpr_Dfelemisgrp_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemisgrp_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemisgrp_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemisgrp_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemisgrp_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemisgrp_Z_IsNull()
		{
			return false ;
		}

		[SoapElement( ElementName = "DFElemIsGrid_Z" )]
		[XmlElement( ElementName = "DFElemIsGrid_Z"   )]
		public bool gxTpr_Dfelemisgrid_Z
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemisgrid_Z; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemisgrid_Z = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemisgrid_Z_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemisgrid_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemisgrid_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// The _N properties are short rather than int. An int larger than 32767 needs an explicit
		/// cast to be assigned, and in an unchecked context that cast wraps silently.
		/// </summary>
		[SoapElement( ElementName = "DFElemDsc_N" )]
		[XmlElement( ElementName = "DFElemDsc_N"   )]
		public short gxTpr_Dfelemdsc_N
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemdsc_N; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemdsc_N = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemdsc_N_SetNull()
		{
			// Worked case: assign 5, call this method, and the getter returns 0.
			gxTv_SdtDFElem4BC_Dfelemdsc_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemdsc_N_IsNull()
		{
			// Returns false even when the field holds 0, so this method says nothing about the
			// stored value.
			return false ;
		}

		[SoapElement( ElementName = "DFElemClsName_N" )]
		[XmlElement( ElementName = "DFElemClsName_N"   )]
		public short gxTpr_Dfelemclsname_N
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfelemclsname_N; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfelemclsname_N = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemclsname_N_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemclsname_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemclsname_N_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// This short has its own field, separate from the int behind DFDomId_Z at the top. Writing
		/// one leaves the other unchanged.
		/// </summary>
		[SoapElement( ElementName = "DFDomId_N" )]
		[XmlElement( ElementName = "DFDomId_N"   )]
		public short gxTpr_Dfdomid_N
		{
			get { 
					return gxTv_SdtDFElem4BC_Dfdomid_N; 
			}
			set { 
					gxTv_SdtDFElem4BC_Dfdomid_N = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfdomid_N_SetNull()
		{
			// Resets only this short. DFDomId_Z keeps whatever value it held.
			gxTv_SdtDFElem4BC_Dfdomid_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfdomid_N_IsNull()
		{
			return false ;
		}
	}
}
