/*
 * Exposes a set of SdtDFElem values as public properties for XML and SOAP serialization. Each
 * property returns and stores one gxTv_SdtDFElem_ field of matching name, with no validation,
 * conversion or change notification. Properties ending in _Z carry int, bool or String values, and
 * those ending in _N carry short values. Every property has a SetNull method, which writes its
 * type's default (0, false or an empty string) into the same field, and an IsNull method, which
 * returns false whatever the field holds. No call order is required, because each getter, setter
 * and SetNull touches only its own field.
 */
using System;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Db;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web;
namespace GXflow.Programs
{
	public partial class SdtDFElem : GxSilentTrnSdt, IRequiresSessionState
	{
		/// <summary>
		/// Writes 0 into gxTv_SdtDFElem_Dfelemwth_Z. No separate flag is changed, so afterwards the
		/// field cannot be told apart from one explicitly assigned 0.
		/// </summary>
		public void gxTv_SdtDFElem_Dfelemwth_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemwth_Z = 0;
			return  ;
		}

		/// <summary>
		/// Returns false unconditionally, so callers cannot use it to detect an earlier SetNull
		/// call; a field reset to 0 still reports as not null.
		/// </summary>
		public bool gxTv_SdtDFElem_Dfelemwth_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// ElementName fixes the element name that XmlSerializer and SOAP encoding use for this
		/// property, so renaming the C# property leaves serialized output unchanged. Editing the
		/// string instead means previously written XML no longer maps here. Both attributes should
		/// be changed together so the plain XML and SOAP forms keep the same name.
		/// </summary>
		[SoapElement( ElementName = "DFElemCntDec_Z" )]
		[XmlElement( ElementName = "DFElemCntDec_Z" )]
		public int gxTpr_Dfelemcntdec_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemcntdec_Z ;
			}

			// The (int) cast is an identity conversion because value is already int. Any int is
			// stored as given, including negatives and 0, with no range check.
			set {
				gxTv_SdtDFElem_Dfelemcntdec_Z = (int)(value);
			}

		}

		/// <summary>
		/// Resetting gives the same state as assigning 0 through gxTpr_Dfelemcntdec_Z, so a later
		/// read returns 0 either way.
		/// </summary>
		public void gxTv_SdtDFElem_Dfelemcntdec_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemcntdec_Z = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemcntdec_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Follows the same pattern as gxTpr_Dfelemcntdec_Z. The two fields are independent, and
		/// nothing here keeps them consistent with each other.
		/// </summary>
		[SoapElement( ElementName = "DFElemCntRows_Z" )]
		[XmlElement( ElementName = "DFElemCntRows_Z" )]
		public int gxTpr_Dfelemcntrows_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemcntrows_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelemcntrows_Z = (int)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemcntrows_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemcntrows_Z = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemcntrows_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Stores any int without bounds. A value such as -1 is kept and serialized as
		/// &lt;DFElemCntCols_Z&gt;-1&lt;/DFElemCntCols_Z&gt;.
		/// </summary>
		[SoapElement( ElementName = "DFElemCntCols_Z" )]
		[XmlElement( ElementName = "DFElemCntCols_Z" )]
		public int gxTpr_Dfelemcntcols_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemcntcols_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelemcntcols_Z = (int)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemcntcols_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemcntcols_Z = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemcntcols_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// This String property can hold null: assigning null through the setter stores null,
		/// whereas SetNull stores an empty string. Code that reads it should handle both, because
		/// IsNull reports false in either case.
		/// </summary>
		[SoapElement( ElementName = "DFElemDftVal_Z" )]
		[XmlElement( ElementName = "DFElemDftVal_Z" )]
		public String gxTpr_Dfelemdftval_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemdftval_Z ;
			}

			// The (string) cast is a no-op on a string value. A null argument is stored as null
			// and is not turned into an empty string.
			set {
				gxTv_SdtDFElem_Dfelemdftval_Z = (string)(value);
			}

		}

		/// <summary>
		/// Resets to "" rather than null, so the getter afterwards returns a non-null empty string.
		/// </summary>
		public void gxTv_SdtDFElem_Dfelemdftval_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemdftval_Z = "";
			return  ;
		}

		/// <summary>
		/// Returns false even when the field holds null or "", so emptiness has to be checked on
		/// the value itself.
		/// </summary>
		public bool gxTv_SdtDFElem_Dfelemdftval_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// A bool field has no third state here. False from the setter and false from SetNull are
		/// the same stored value, and IsNull reports false either way.
		/// </summary>
		[SoapElement( ElementName = "DFElemHasPmpt_Z" )]
		[XmlElement( ElementName = "DFElemHasPmpt_Z" )]
		public bool gxTpr_Dfelemhaspmpt_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemhaspmpt_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelemhaspmpt_Z = (bool)(value);
			}

		}

		/// <summary>
		/// Leaves exactly the state that assigning false through gxTpr_Dfelemhaspmpt_Z would leave.
		/// </summary>
		public void gxTv_SdtDFElem_Dfelemhaspmpt_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemhaspmpt_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemhaspmpt_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement( ElementName = "DFElemDateSel_Z" )]
		[XmlElement( ElementName = "DFElemDateSel_Z" )]
		public bool gxTpr_Dfelemdatesel_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemdatesel_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelemdatesel_Z = (bool)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemdatesel_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemdatesel_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemdatesel_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement( ElementName = "DFElemShwNbr_Z" )]
		[XmlElement( ElementName = "DFElemShwNbr_Z" )]
		public bool gxTpr_Dfelemshwnbr_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemshwnbr_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelemshwnbr_Z = (bool)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemshwnbr_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemshwnbr_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemshwnbr_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Another String property. It accepts null through the setter, and SetNull clears it to
		/// "", like gxTpr_Dfelemdftval_Z.
		/// </summary>
		[SoapElement( ElementName = "DFElemShwNbrLbl_Z" )]
		[XmlElement( ElementName = "DFElemShwNbrLbl_Z" )]
		public String gxTpr_Dfelemshwnbrlbl_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemshwnbrlbl_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelemshwnbrlbl_Z = (string)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemshwnbrlbl_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemshwnbrlbl_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemshwnbrlbl_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Stores whatever text is assigned. No check limits it to a fixed set of values, so any
		/// string round-trips through XML unchanged.
		/// </summary>
		[SoapElement( ElementName = "DFElemBtnPos_Z" )]
		[XmlElement( ElementName = "DFElemBtnPos_Z" )]
		public String gxTpr_Dfelembtnpos_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelembtnpos_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelembtnpos_Z = (string)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelembtnpos_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelembtnpos_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelembtnpos_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Holds a String that is only stored and returned here. Nothing in this class looks it up
		/// or invokes anything by it.
		/// </summary>
		[SoapElement( ElementName = "DFElemLoadPrgName_Z" )]
		[XmlElement( ElementName = "DFElemLoadPrgName_Z" )]
		public String gxTpr_Dfelemloadprgname_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemloadprgname_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelemloadprgname_Z = (string)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemloadprgname_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemloadprgname_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemloadprgname_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement( ElementName = "DFElemDscPrgName_Z" )]
		[XmlElement( ElementName = "DFElemDscPrgName_Z" )]
		public String gxTpr_Dfelemdscprgname_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemdscprgname_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelemdscprgname_Z = (string)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemdscprgname_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemdscprgname_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemdscprgname_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Accepts any int, including 0 or negatives. SetNull stores 0, so a reset and an explicit
		/// 0 look the same to readers.
		/// </summary>
		[SoapElement( ElementName = "DFElemMinCntCharSugg_Z" )]
		[XmlElement( ElementName = "DFElemMinCntCharSugg_Z" )]
		public int gxTpr_Dfelemmincntcharsugg_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemmincntcharsugg_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelemmincntcharsugg_Z = (int)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemmincntcharsugg_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemmincntcharsugg_Z = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemmincntcharsugg_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Independent of gxTpr_Dfelemmincntcharsugg_Z and gxTpr_Dfelemmaxsuggres_Z. Setting one of
		/// these three does not change the others.
		/// </summary>
		[SoapElement( ElementName = "DFElemForceSuggSel_Z" )]
		[XmlElement( ElementName = "DFElemForceSuggSel_Z" )]
		public bool gxTpr_Dfelemforcesuggsel_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemforcesuggsel_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelemforcesuggsel_Z = (bool)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemforcesuggsel_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemforcesuggsel_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemforcesuggsel_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// No relation to gxTpr_Dfelemmincntcharsugg_Z is enforced, so a maximum below the minimum
		/// is stored as given.
		/// </summary>
		[SoapElement( ElementName = "DFElemMaxSuggRes_Z" )]
		[XmlElement( ElementName = "DFElemMaxSuggRes_Z" )]
		public int gxTpr_Dfelemmaxsuggres_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemmaxsuggres_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelemmaxsuggres_Z = (int)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemmaxsuggres_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemmaxsuggres_Z = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemmaxsuggres_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// A plain bool flag. The setter's (bool) cast is an identity conversion, and SetNull
		/// simply writes false.
		/// </summary>
		[SoapElement( ElementName = "DFElemIsOrd_Z" )]
		[XmlElement( ElementName = "DFElemIsOrd_Z" )]
		public bool gxTpr_Dfelemisord_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemisord_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelemisord_Z = (bool)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemisord_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemisord_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemisord_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement( ElementName = "DFElemUseBtns_Z" )]
		[XmlElement( ElementName = "DFElemUseBtns_Z" )]
		public bool gxTpr_Dfelemusebtns_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemusebtns_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelemusebtns_Z = (bool)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemusebtns_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemusebtns_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemusebtns_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// This bool and the next two follow the same pattern. Each has its own field, so any
		/// combination of the three can be stored.
		/// </summary>
		[SoapElement( ElementName = "DFElemAllowIns_Z" )]
		[XmlElement( ElementName = "DFElemAllowIns_Z" )]
		public bool gxTpr_Dfelemallowins_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemallowins_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelemallowins_Z = (bool)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemallowins_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemallowins_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemallowins_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Independent of gxTpr_Dfelemallowins_Z and gxTpr_Dfelemallowdlt_Z, so changing it affects
		/// only its own field.
		/// </summary>
		[SoapElement( ElementName = "DFElemAllowUpd_Z" )]
		[XmlElement( ElementName = "DFElemAllowUpd_Z" )]
		public bool gxTpr_Dfelemallowupd_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemallowupd_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelemallowupd_Z = (bool)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemallowupd_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemallowupd_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemallowupd_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Last of the three bool flags above. Resetting it with SetNull writes false and leaves
		/// the other two unchanged.
		/// </summary>
		[SoapElement( ElementName = "DFElemAllowDlt_Z" )]
		[XmlElement( ElementName = "DFElemAllowDlt_Z" )]
		public bool gxTpr_Dfelemallowdlt_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemallowdlt_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelemallowdlt_Z = (bool)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemallowdlt_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemallowdlt_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemallowdlt_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// The text is stored as plain String. The setter does not compile or check it, so an
		/// invalid pattern is accepted and serialized unchanged.
		/// </summary>
		[SoapElement( ElementName = "DFElemRegexVal_Z" )]
		[XmlElement( ElementName = "DFElemRegexVal_Z" )]
		public String gxTpr_Dfelemregexval_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemregexval_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelemregexval_Z = (string)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemregexval_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemregexval_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemregexval_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Stored as free text with no format check. SetNull writes "" and not null.
		/// </summary>
		[SoapElement( ElementName = "DFElemFileType_Z" )]
		[XmlElement( ElementName = "DFElemFileType_Z" )]
		public String gxTpr_Dfelemfiletype_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemfiletype_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelemfiletype_Z = (string)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemfiletype_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemfiletype_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemfiletype_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Unlike most members here whose names start with Is, this one is a String. It therefore
		/// serializes as element text, accepts any string, and SetNull clears it to "" rather than
		/// false.
		/// </summary>
		[SoapElement( ElementName = "DFElemIsFlt_Z" )]
		[XmlElement( ElementName = "DFElemIsFlt_Z" )]
		public String gxTpr_Dfelemisflt_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemisflt_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelemisflt_Z = (string)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemisflt_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemisflt_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemisflt_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Typed String although similar members elsewhere are int, so any text, numeric or not, is
		/// stored and serialized as given.
		/// </summary>
		[SoapElement( ElementName = "DFElemCmpWth_Z" )]
		[XmlElement( ElementName = "DFElemCmpWth_Z" )]
		public String gxTpr_Dfelemcmpwth_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemcmpwth_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelemcmpwth_Z = (string)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemcmpwth_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemcmpwth_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemcmpwth_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Same String pattern as gxTpr_Dfelemcmpwth_Z. The two values are kept in separate fields
		/// and never compared here.
		/// </summary>
		[SoapElement( ElementName = "DFElemLblWth_Z" )]
		[XmlElement( ElementName = "DFElemLblWth_Z" )]
		public String gxTpr_Dfelemlblwth_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemlblwth_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelemlblwth_Z = (string)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemlblwth_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemlblwth_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemlblwth_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// The bool pattern again. This field and gxTv_SdtDFElem_Dfelemisvisprt_Z below are set and
		/// reset independently.
		/// </summary>
		[SoapElement( ElementName = "DFElemIsVis_Z" )]
		[XmlElement( ElementName = "DFElemIsVis_Z" )]
		public bool gxTpr_Dfelemisvis_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemisvis_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelemisvis_Z = (bool)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemisvis_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemisvis_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemisvis_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement( ElementName = "DFElemIsVisPrt_Z" )]
		[XmlElement( ElementName = "DFElemIsVisPrt_Z" )]
		public bool gxTpr_Dfelemisvisprt_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemisvisprt_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelemisvisprt_Z = (bool)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemisvisprt_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemisvisprt_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemisvisprt_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// A String that may become null through the setter, and "" after SetNull.
		/// </summary>
		[SoapElement( ElementName = "DFElemPrtName_Z" )]
		[XmlElement( ElementName = "DFElemPrtName_Z" )]
		public String gxTpr_Dfelemprtname_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemprtname_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelemprtname_Z = (string)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemprtname_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemprtname_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemprtname_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// This bool and the int gxTpr_Dfelemprtnumrowskip_Z that follows are not linked. Setting
		/// one leaves the other at whatever value it already holds.
		/// </summary>
		[SoapElement( ElementName = "DFElemPrtAddRows_Z" )]
		[XmlElement( ElementName = "DFElemPrtAddRows_Z" )]
		public bool gxTpr_Dfelemprtaddrows_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemprtaddrows_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelemprtaddrows_Z = (bool)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemprtaddrows_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemprtaddrows_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemprtaddrows_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Accepts any int without bounds. SetNull stores 0, the same as assigning 0.
		/// </summary>
		[SoapElement( ElementName = "DFElemPrtNumRowSkip_Z" )]
		[XmlElement( ElementName = "DFElemPrtNumRowSkip_Z" )]
		public int gxTpr_Dfelemprtnumrowskip_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemprtnumrowskip_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelemprtnumrowskip_Z = (int)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemprtnumrowskip_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemprtnumrowskip_Z = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemprtnumrowskip_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement( ElementName = "DFElemIsColap_Z" )]
		[XmlElement( ElementName = "DFElemIsColap_Z" )]
		public bool gxTpr_Dfelemiscolap_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemiscolap_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelemiscolap_Z = (bool)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemiscolap_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemiscolap_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemiscolap_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Holds arbitrary text. The setter does not parse or validate it, so malformed content is
		/// kept and serialized as it stands.
		/// </summary>
		[SoapElement( ElementName = "DFElemMetadata_Z" )]
		[XmlElement( ElementName = "DFElemMetadata_Z" )]
		public String gxTpr_Dfelemmetadata_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemmetadata_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelemmetadata_Z = (string)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemmetadata_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemmetadata_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemmetadata_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// The bool pattern again. Its field is separate from gxTv_SdtDFElem_Dfelemisgrid_Z, so
		/// both may be true at once.
		/// </summary>
		[SoapElement( ElementName = "DFElemIsGrp_Z" )]
		[XmlElement( ElementName = "DFElemIsGrp_Z" )]
		public bool gxTpr_Dfelemisgrp_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemisgrp_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelemisgrp_Z = (bool)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemisgrp_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemisgrp_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemisgrp_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement( ElementName = "DFElemIsGrid_Z" )]
		[XmlElement( ElementName = "DFElemIsGrid_Z" )]
		public bool gxTpr_Dfelemisgrid_Z
		{
			get {
				return gxTv_SdtDFElem_Dfelemisgrid_Z ;
			}

			set {
				gxTv_SdtDFElem_Dfelemisgrid_Z = (bool)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemisgrid_Z_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemisgrid_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemisgrid_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// From here the properties ending in _N use short. The setter's (short) cast is an
		/// identity conversion, and XmlSerializer writes the number as element text; for example, 1
		/// becomes &lt;DFElemDsc_N&gt;1&lt;/DFElemDsc_N&gt;.
		/// </summary>
		[SoapElement( ElementName = "DFElemDsc_N" )]
		[XmlElement( ElementName = "DFElemDsc_N" )]
		public short gxTpr_Dfelemdsc_N
		{
			get {
				return gxTv_SdtDFElem_Dfelemdsc_N ;
			}

			// Any short from -32768 to 32767 is stored unchanged. Nothing restricts it to
			// particular values.
			set {
				gxTv_SdtDFElem_Dfelemdsc_N = (short)(value);
			}

		}

		/// <summary>
		/// Writes 0, which is also the C# default for an unassigned short field.
		/// </summary>
		public void gxTv_SdtDFElem_Dfelemdsc_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemdsc_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemdsc_N_IsNull( )
		{
			return false ;
		}

		[SoapElement( ElementName = "DFElemClsName_N" )]
		[XmlElement( ElementName = "DFElemClsName_N" )]
		public short gxTpr_Dfelemclsname_N
		{
			get {
				return gxTv_SdtDFElem_Dfelemclsname_N ;
			}

			set {
				gxTv_SdtDFElem_Dfelemclsname_N = (short)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemclsname_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemclsname_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemclsname_N_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// The element name starts with DFDom, not DFElem. The attribute, not the C# name, decides
		/// the XML, so this property reads and writes a DFDomId_N element.
		/// </summary>
		[SoapElement( ElementName = "DFDomId_N" )]
		[XmlElement( ElementName = "DFDomId_N" )]
		public short gxTpr_Dfdomid_N
		{
			get {
				return gxTv_SdtDFElem_Dfdomid_N ;
			}

			set {
				gxTv_SdtDFElem_Dfdomid_N = (short)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfdomid_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfdomid_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfdomid_N_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Same naming as gxTpr_Dfdomid_N: the XML element is DFDomDsp_N, taken from the attribute
		/// string.
		/// </summary>
		[SoapElement( ElementName = "DFDomDsp_N" )]
		[XmlElement( ElementName = "DFDomDsp_N" )]
		public short gxTpr_Dfdomdsp_N
		{
			get {
				return gxTv_SdtDFElem_Dfdomdsp_N ;
			}

			set {
				gxTv_SdtDFElem_Dfdomdsp_N = (short)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfdomdsp_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfdomdsp_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfdomdsp_N_IsNull( )
		{
			return false ;
		}

		[SoapElement( ElementName = "DFElemDsp_N" )]
		[XmlElement( ElementName = "DFElemDsp_N" )]
		public short gxTpr_Dfelemdsp_N
		{
			get {
				return gxTv_SdtDFElem_Dfelemdsp_N ;
			}

			set {
				gxTv_SdtDFElem_Dfelemdsp_N = (short)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemdsp_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemdsp_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemdsp_N_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// A short value that is stored and returned without checks. SetNull returns it to 0.
		/// </summary>
		[SoapElement( ElementName = "DFElemLen_N" )]
		[XmlElement( ElementName = "DFElemLen_N" )]
		public short gxTpr_Dfelemlen_N
		{
			get {
				return gxTv_SdtDFElem_Dfelemlen_N ;
			}

			set {
				gxTv_SdtDFElem_Dfelemlen_N = (short)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemlen_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemlen_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemlen_N_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Separate from gxTv_SdtDFElem_Dfelemwth_Z, which the first method above resets. Changing
		/// or resetting one leaves the other untouched.
		/// </summary>
		[SoapElement( ElementName = "DFElemWth_N" )]
		[XmlElement( ElementName = "DFElemWth_N" )]
		public short gxTpr_Dfelemwth_N
		{
			get {
				return gxTv_SdtDFElem_Dfelemwth_N ;
			}

			set {
				gxTv_SdtDFElem_Dfelemwth_N = (short)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemwth_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemwth_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemwth_N_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Independent of the int gxTpr_Dfelemcntdec_Z. Each lives in its own field, and SetNull on
		/// one does not touch the other.
		/// </summary>
		[SoapElement( ElementName = "DFElemCntDec_N" )]
		[XmlElement( ElementName = "DFElemCntDec_N" )]
		public short gxTpr_Dfelemcntdec_N
		{
			get {
				return gxTv_SdtDFElem_Dfelemcntdec_N ;
			}

			set {
				gxTv_SdtDFElem_Dfelemcntdec_N = (short)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemcntdec_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemcntdec_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemcntdec_N_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Pairs by name with gxTpr_Dfelemcntrows_Z, but the two are stored separately and have
		/// different types, short here and int there.
		/// </summary>
		[SoapElement( ElementName = "DFElemCntRows_N" )]
		[XmlElement( ElementName = "DFElemCntRows_N" )]
		public short gxTpr_Dfelemcntrows_N
		{
			get {
				return gxTv_SdtDFElem_Dfelemcntrows_N ;
			}

			set {
				gxTv_SdtDFElem_Dfelemcntrows_N = (short)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemcntrows_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemcntrows_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemcntrows_N_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Same relation to gxTpr_Dfelemcntcols_Z as the two previous properties: separate field,
		/// separate SetNull.
		/// </summary>
		[SoapElement( ElementName = "DFElemCntCols_N" )]
		[XmlElement( ElementName = "DFElemCntCols_N" )]
		public short gxTpr_Dfelemcntcols_N
		{
			get {
				return gxTv_SdtDFElem_Dfelemcntcols_N ;
			}

			set {
				gxTv_SdtDFElem_Dfelemcntcols_N = (short)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemcntcols_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemcntcols_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemcntcols_N_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Last of the _N properties. Like the others, it is independent of its _Z counterpart,
		/// here gxTpr_Dfelemdftval_Z, whose String value resets to "" rather than 0.
		/// </summary>
		[SoapElement( ElementName = "DFElemDftVal_N" )]
		[XmlElement( ElementName = "DFElemDftVal_N" )]
		public short gxTpr_Dfelemdftval_N
		{
			get {
				return gxTv_SdtDFElem_Dfelemdftval_N ;
			}

			set {
				gxTv_SdtDFElem_Dfelemdftval_N = (short)(value);
			}

		}

		/// <summary>
		/// Writes 0. After this call the getter returns 0, and IsNull still reports false.
		/// </summary>
		public void gxTv_SdtDFElem_Dfelemdftval_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemdftval_N = 0;
			return  ;
		}

		/// <summary>
		/// Returns false on every call, like every other IsNull method above.
		/// </summary>
		public bool gxTv_SdtDFElem_Dfelemdftval_N_IsNull( )
		{
			return false ;
		}

	}

}
