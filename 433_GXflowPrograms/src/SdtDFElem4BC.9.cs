/*
 * Sets up a business-component data object for the dfelem4bc transaction and exposes a set of
 * short-valued _N flags for serialization. initialize resets every string field and its _Z partner
 * to empty, sets both GUIDs to Guid.Empty and gives two fields non-empty defaults. It then loads
 * the dfelem4bc_bc transaction by name at run time, binds it to this object, registers it with the
 * base class and sets its mode to "INS", in that order. Each _N flag has a public property tagged
 * for SOAP and XML serialization, a SetNull method that writes 0 and an IsNull method that always
 * returns false. initialize assigns none of the _N flags.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Utils;
using System.Web.Services.Protocols;
using GeneXus.Metadata;
using GeneXus.Programs;
namespace GXflow.Programs {
	#pragma warning disable 1591
	public partial class SdtDFElem4BC : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{

	   /// <summary>
	   /// Call this before using the object as a transaction, since the link to the transaction
	   /// object is made only here; calling it again wipes the current field values and builds a
	   /// fresh transaction instance.
	   /// </summary>
	   public void initialize( )
	   {
		// Strings start as "" rather than null, so code that reads them right after initialize can
		// call string members without a null check.
		gxTv_SdtDFElem4BC_Dfelemname = "";
		gxTv_SdtDFElem4BC_Dfelemdsc = "";
		gxTv_SdtDFElem4BC_Dfelemclsname = "";
		gxTv_SdtDFElem4BC_Dfdomdsp = "";
		gxTv_SdtDFElem4BC_Dfelemtype = "";
		gxTv_SdtDFElem4BC_Dfelemdsp = "";
		gxTv_SdtDFElem4BC_Dfelemdftval = "";
		gxTv_SdtDFElem4BC_Dfelemshwnbrlbl = "";
		gxTv_SdtDFElem4BC_Dfelemloadprgname = "";
		gxTv_SdtDFElem4BC_Dfelemdscprgname = "";
		gxTv_SdtDFElem4BC_Dfelemregexval = "";
		gxTv_SdtDFElem4BC_Dfelemfiletype = "";
		gxTv_SdtDFElem4BC_Dfelemisflt = "";
		gxTv_SdtDFElem4BC_Dfelemlblwth = "";
		gxTv_SdtDFElem4BC_Dfelemcmpwth = "";
		gxTv_SdtDFElem4BC_Dfelemprtname = "";
		gxTv_SdtDFElem4BC_Dfelembtnpos = "";
		gxTv_SdtDFElem4BC_Dfelemmetadata = "";
		// The Mode field is cleared here, but the mode given to the transaction below comes from
		// the local Gx_mode, so this field is still "" when initialize returns.
		gxTv_SdtDFElem4BC_Mode = "";
		// Each _Z field is reset in step with its unsuffixed partner, so both sets hold identical
		// empty values when initialize returns.
		gxTv_SdtDFElem4BC_Dfelemname_Z = "";
		gxTv_SdtDFElem4BC_Dfelemdsc_Z = "";
		gxTv_SdtDFElem4BC_Dfelemclsname_Z = "";
		gxTv_SdtDFElem4BC_Dfdomdsp_Z = "";
		gxTv_SdtDFElem4BC_Dfelemtype_Z = "";
		gxTv_SdtDFElem4BC_Dfelemdsp_Z = "";
		gxTv_SdtDFElem4BC_Dfelemdftval_Z = "";
		gxTv_SdtDFElem4BC_Dfelemshwnbrlbl_Z = "";
		gxTv_SdtDFElem4BC_Dfelemloadprgname_Z = "";
		gxTv_SdtDFElem4BC_Dfelemdscprgname_Z = "";
		gxTv_SdtDFElem4BC_Dfelemregexval_Z = "";
		gxTv_SdtDFElem4BC_Dfelemfiletype_Z = "";
		gxTv_SdtDFElem4BC_Dfelemisflt_Z = "";
		gxTv_SdtDFElem4BC_Dfelemlblwth_Z = "";
		gxTv_SdtDFElem4BC_Dfelemcmpwth_Z = "";
		gxTv_SdtDFElem4BC_Dfelemprtname_Z = "";
		gxTv_SdtDFElem4BC_Dfelembtnpos_Z = "";
		gxTv_SdtDFElem4BC_Dfelemmetadata_Z = "";
		// The GUID and its _Z partner both start as Guid.Empty, keeping the pair equal, like the
		// string pairs above.
		gxTv_SdtDFElem4BC_Dfelemguid = Guid.Empty;
		// Only these two fields get non-empty defaults: Dfelemisvisprt starts true and
		// Dfelemprtnumrowskip starts at 1, so a new record differs from an all-empty one in
		// exactly these values.
		gxTv_SdtDFElem4BC_Dfelemisvisprt = true;
		gxTv_SdtDFElem4BC_Dfelemprtnumrowskip = 1;
		gxTv_SdtDFElem4BC_Dfelemguid_Z = Guid.Empty;

		// sTagName is cleared so a tag name from an earlier use does not carry over after
		// re-initialization.
		sTagName = "";
		// Gx_mode is a local variable; only the SetMode call at the end of this method reads it.
		string Gx_mode = "INS";
		// The transaction class is found by assembly name and type name at run time and built with
		// the current context as its only constructor argument; the result is cast to
		// IGxSilentTrn, so the loaded type must implement that interface or the cast throws
		// InvalidCastException.
		GeneXus.Utils.IGxSilentTrn obj = ((GeneXus.Utils.IGxSilentTrn)ClassLoader.FindInstance( "dfelem4bc","GXflow.Programs.dfelem4bc_bc", new Object[] {context}, constructorCallingAssembly));;
		// The transaction's own initialize runs first; binding this object, registering with the
		// base class and setting the mode then follow in that order.
		obj.initialize();
		// Gives the transaction a reference to this object, passing 1 as the second argument.
		obj.SetSDT(this, 1);
		// Registers obj with the inherited base class through setTransaction, after it has been
		// bound to this object.
		setTransaction( obj );
		// Mode is set last, once the transaction is initialized, bound and registered.
		obj.SetMode(Gx_mode);
	   }

		/// <summary>
		/// The same element name is given to both SOAP and XML serialization, so either format maps
		/// that element to this property; changing one name without the other would make the two
		/// formats disagree.
		/// </summary>
		[SoapElement(ElementName="DFDomDsp_N" )]
		[XmlElement(ElementName="DFDomDsp_N"   )]
		public short gxTpr_Dfdomdsp_N
		{
			// Returns the stored flag as is, with no conversion.
			get {
				return gxTv_SdtDFElem4BC_Dfdomdsp_N ;
			}

			// Accepts any short value, negatives included, with no range check.
			set {
				gxTv_SdtDFElem4BC_Dfdomdsp_N = value;
			}
		}

		/// <summary>
		/// Clearing means writing 0; a flag holding 1 holds 0 afterward.
		/// </summary>
		public void gxTv_SdtDFElem4BC_Dfdomdsp_N_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfdomdsp_N = 0;
			return  ;
		}

		/// <summary>
		/// Returns false whatever the flag holds, so a caller asking after SetNull (flag now 0)
		/// still gets false.
		/// </summary>
		public bool gxTv_SdtDFElem4BC_Dfdomdsp_N_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// Follows the same shape as DFDomDsp_N: a plain get and set, SetNull writes 0, IsNull
		/// returns false.
		/// </summary>
		[SoapElement(ElementName="DFElemDsp_N" )]
		[XmlElement(ElementName="DFElemDsp_N"   )]
		public short gxTpr_Dfelemdsp_N
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemdsp_N ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemdsp_N = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemdsp_N_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemdsp_N = 0;
			return  ;
		}

		/// <summary>
		/// Trace: set gxTpr_Dfelemdsp_N to 1, call SetNull, the getter then returns 0, and this
		/// method still returns false.
		/// </summary>
		public bool gxTv_SdtDFElem4BC_Dfelemdsp_N_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// Serialized under the element name DFElemLen_N for both SOAP and XML.
		/// </summary>
		[SoapElement(ElementName="DFElemLen_N" )]
		[XmlElement(ElementName="DFElemLen_N"   )]
		public short gxTpr_Dfelemlen_N
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemlen_N ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemlen_N = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemlen_N_SetNull()
		{
			// Writes 0 with no check of the current value, so calling it twice leaves the same
			// result.
			gxTv_SdtDFElem4BC_Dfelemlen_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemlen_N_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// Same pattern again; the element name DFElemWth_N is the only thing that ties this
		/// property to serialized data.
		/// </summary>
		[SoapElement(ElementName="DFElemWth_N" )]
		[XmlElement(ElementName="DFElemWth_N"   )]
		public short gxTpr_Dfelemwth_N
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemwth_N ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemwth_N = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemwth_N_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemwth_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemwth_N_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// DFElemCntDec_N works like the other flags: no validation in the setter and no link to
		/// the other fields.
		/// </summary>
		[SoapElement(ElementName="DFElemCntDec_N" )]
		[XmlElement(ElementName="DFElemCntDec_N"   )]
		public short gxTpr_Dfelemcntdec_N
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemcntdec_N ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemcntdec_N = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemcntdec_N_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemcntdec_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemcntdec_N_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// Setting DFElemCntRows_N has no effect on DFElemCntCols_N or any other flag; each flag
		/// has its own backing field.
		/// </summary>
		[SoapElement(ElementName="DFElemCntRows_N" )]
		[XmlElement(ElementName="DFElemCntRows_N"   )]
		public short gxTpr_Dfelemcntrows_N
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemcntrows_N ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemcntrows_N = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemcntrows_N_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemcntrows_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemcntrows_N_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="DFElemCntCols_N" )]
		[XmlElement(ElementName="DFElemCntCols_N"   )]
		public short gxTpr_Dfelemcntcols_N
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemcntcols_N ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemcntcols_N = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemcntcols_N_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemcntcols_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemcntcols_N_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// The DFElemDftVal_N flag is independent of the Dfelemdftval string that initialize
		/// resets; changing one does not change the other here.
		/// </summary>
		[SoapElement(ElementName="DFElemDftVal_N" )]
		[XmlElement(ElementName="DFElemDftVal_N"   )]
		public short gxTpr_Dfelemdftval_N
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemdftval_N ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemdftval_N = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemdftval_N_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemdftval_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemdftval_N_IsNull()
		{
			// Constant false, as for every IsNull in this class; callers that branch on it always
			// take the not-null path.
			return false ;
		}
		[SoapElement(ElementName="DFElemHasPmpt_N" )]
		[XmlElement(ElementName="DFElemHasPmpt_N"   )]
		public short gxTpr_Dfelemhaspmpt_N
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemhaspmpt_N ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemhaspmpt_N = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemhaspmpt_N_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemhaspmpt_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemhaspmpt_N_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="DFElemDateSel_N" )]
		[XmlElement(ElementName="DFElemDateSel_N"   )]
		public short gxTpr_Dfelemdatesel_N
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemdatesel_N ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemdatesel_N = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemdatesel_N_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemdatesel_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemdatesel_N_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// Plain flag property serialized as DFElemShwNbr_N; a value of 0 looks the same whether it
		/// was set directly or through SetNull.
		/// </summary>
		[SoapElement(ElementName="DFElemShwNbr_N" )]
		[XmlElement(ElementName="DFElemShwNbr_N"   )]
		public short gxTpr_Dfelemshwnbr_N
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemshwnbr_N ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemshwnbr_N = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemshwnbr_N_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemshwnbr_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemshwnbr_N_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// The DFElemShwNbrLbl_N flag and the Dfelemshwnbrlbl string are separate fields;
		/// initialize resets only the string.
		/// </summary>
		[SoapElement(ElementName="DFElemShwNbrLbl_N" )]
		[XmlElement(ElementName="DFElemShwNbrLbl_N"   )]
		public short gxTpr_Dfelemshwnbrlbl_N
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemshwnbrlbl_N ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemshwnbrlbl_N = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemshwnbrlbl_N_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemshwnbrlbl_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemshwnbrlbl_N_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="DFElemLoadPrgName_N" )]
		[XmlElement(ElementName="DFElemLoadPrgName_N"   )]
		public short gxTpr_Dfelemloadprgname_N
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemloadprgname_N ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemloadprgname_N = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemloadprgname_N_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemloadprgname_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemloadprgname_N_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// Same get/set pattern for DFElemMinCntCharSugg_N; the short type limits the value to
		/// -32768 through 32767.
		/// </summary>
		[SoapElement(ElementName="DFElemMinCntCharSugg_N" )]
		[XmlElement(ElementName="DFElemMinCntCharSugg_N"   )]
		public short gxTpr_Dfelemmincntcharsugg_N
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemmincntcharsugg_N ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemmincntcharsugg_N = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemmincntcharsugg_N_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemmincntcharsugg_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemmincntcharsugg_N_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="DFElemForceSuggSel_N" )]
		[XmlElement(ElementName="DFElemForceSuggSel_N"   )]
		public short gxTpr_Dfelemforcesuggsel_N
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemforcesuggsel_N ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemforcesuggsel_N = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemforcesuggsel_N_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemforcesuggsel_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemforcesuggsel_N_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// The DFElemMaxSuggRes_N flag follows the same rules: any short is stored, SetNull writes
		/// 0, IsNull returns false.
		/// </summary>
		[SoapElement(ElementName="DFElemMaxSuggRes_N" )]
		[XmlElement(ElementName="DFElemMaxSuggRes_N"   )]
		public short gxTpr_Dfelemmaxsuggres_N
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemmaxsuggres_N ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemmaxsuggres_N = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemmaxsuggres_N_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemmaxsuggres_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemmaxsuggres_N_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="DFElemIsOrd_N" )]
		[XmlElement(ElementName="DFElemIsOrd_N"   )]
		public short gxTpr_Dfelemisord_N
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemisord_N ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemisord_N = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemisord_N_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemisord_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemisord_N_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="DFElemUseBtns_N" )]
		[XmlElement(ElementName="DFElemUseBtns_N"   )]
		public short gxTpr_Dfelemusebtns_N
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemusebtns_N ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemusebtns_N = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemusebtns_N_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemusebtns_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemusebtns_N_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// The DFElemAllowIns_N, DFElemAllowUpd_N and DFElemAllowDlt_N flags below are three
		/// separate fields, each with its own SetNull and IsNull.
		/// </summary>
		[SoapElement(ElementName="DFElemAllowIns_N" )]
		[XmlElement(ElementName="DFElemAllowIns_N"   )]
		public short gxTpr_Dfelemallowins_N
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemallowins_N ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemallowins_N = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemallowins_N_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemallowins_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemallowins_N_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="DFElemAllowUpd_N" )]
		[XmlElement(ElementName="DFElemAllowUpd_N"   )]
		public short gxTpr_Dfelemallowupd_N
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemallowupd_N ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemallowupd_N = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemallowupd_N_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemallowupd_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemallowupd_N_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="DFElemAllowDlt_N" )]
		[XmlElement(ElementName="DFElemAllowDlt_N"   )]
		public short gxTpr_Dfelemallowdlt_N
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemallowdlt_N ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemallowdlt_N = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemallowdlt_N_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemallowdlt_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemallowdlt_N_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// The DFElemRegexVal_N flag is independent of the Dfelemregexval string that initialize
		/// sets to "".
		/// </summary>
		[SoapElement(ElementName="DFElemRegexVal_N" )]
		[XmlElement(ElementName="DFElemRegexVal_N"   )]
		public short gxTpr_Dfelemregexval_N
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemregexval_N ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemregexval_N = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemregexval_N_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemregexval_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemregexval_N_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="DFElemFileType_N" )]
		[XmlElement(ElementName="DFElemFileType_N"   )]
		public short gxTpr_Dfelemfiletype_N
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemfiletype_N ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemfiletype_N = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemfiletype_N_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemfiletype_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemfiletype_N_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// Serialized as DFElemIsFlt_N; its setter writes the backing field directly, like every
		/// other flag here.
		/// </summary>
		[SoapElement(ElementName="DFElemIsFlt_N" )]
		[XmlElement(ElementName="DFElemIsFlt_N"   )]
		public short gxTpr_Dfelemisflt_N
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemisflt_N ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemisflt_N = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemisflt_N_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemisflt_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemisflt_N_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="DFElemLblWth_N" )]
		[XmlElement(ElementName="DFElemLblWth_N"   )]
		public short gxTpr_Dfelemlblwth_N
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemlblwth_N ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemlblwth_N = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemlblwth_N_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemlblwth_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemlblwth_N_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// The DFElemCmpWth_N flag follows the same pattern and has no tie to the DFElemLblWth_N
		/// flag above it.
		/// </summary>
		[SoapElement(ElementName="DFElemCmpWth_N" )]
		[XmlElement(ElementName="DFElemCmpWth_N"   )]
		public short gxTpr_Dfelemcmpwth_N
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemcmpwth_N ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemcmpwth_N = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemcmpwth_N_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemcmpwth_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemcmpwth_N_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="DFElemBtnPos_N" )]
		[XmlElement(ElementName="DFElemBtnPos_N"   )]
		public short gxTpr_Dfelembtnpos_N
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelembtnpos_N ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelembtnpos_N = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelembtnpos_N_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelembtnpos_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelembtnpos_N_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// Last flag in the class; it follows the same pattern, and initialize resets the matching
		/// Dfelemmetadata string but not this flag.
		/// </summary>
		[SoapElement(ElementName="DFElemMetadata_N" )]
		[XmlElement(ElementName="DFElemMetadata_N"   )]
		public short gxTpr_Dfelemmetadata_N
		{
			get {
				return gxTv_SdtDFElem4BC_Dfelemmetadata_N ;
			}

			set {
				gxTv_SdtDFElem4BC_Dfelemmetadata_N = value;
			}
		}

		public void gxTv_SdtDFElem4BC_Dfelemmetadata_N_SetNull()
		{
			gxTv_SdtDFElem4BC_Dfelemmetadata_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem4BC_Dfelemmetadata_N_IsNull()
		{
			// Returns false even when the flag is 0, matching every other IsNull method in this
			// class.
			return false ;
		}
	}
	#pragma warning restore 1591
}
