/*
 * Prepares a DFElem structured data object for use and exposes a group of short-typed _N flags for
 * XML and SOAP serialization. initialize sets the listed string fields and their _Z counterparts
 * to the empty string, gives the GUID pair and two other fields their starting values, then
 * creates a dfelem_bc instance through the class loader. It binds this object to that instance,
 * registers it as the transaction and sets its mode. Each _N flag has a property named identically
 * in both serializer attributes, a SetNull method that stores 0, and an IsNull method that returns
 * false whatever the flag holds.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public partial class SdtDFElem : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Must run before the object is used. The field defaults are assigned first and the
		/// business component is created only afterwards, so SetSDT hands the component an object
		/// whose fields already hold these values.
		/// </summary>
		public void initialize( )
		{
			// Strings start as "" rather than null, so code reading these fields right after
			// initialize never meets a null reference.
			this.gxTv_SdtDFElem_Dfelemname = "";
			this.gxTv_SdtDFElem_Dfelemdsc = "";
			this.gxTv_SdtDFElem_Dfelemclsname = "";
			this.gxTv_SdtDFElem_Dfdomdsp = "";
			this.gxTv_SdtDFElem_Dfelemtype = "";
			this.gxTv_SdtDFElem_Dfelemdsp = "";
			this.gxTv_SdtDFElem_Dfelemdftval = "";
			this.gxTv_SdtDFElem_Dfelemshwnbrlbl = "";
			this.gxTv_SdtDFElem_Dfelembtnpos = "";
			this.gxTv_SdtDFElem_Dfelemloadprgname = "";
			this.gxTv_SdtDFElem_Dfelemdscprgname = "";
			this.gxTv_SdtDFElem_Dfelemregexval = "";
			this.gxTv_SdtDFElem_Dfelemfiletype = "";
			this.gxTv_SdtDFElem_Dfelemisflt = "";
			this.gxTv_SdtDFElem_Dfelemcmpwth = "";
			this.gxTv_SdtDFElem_Dfelemlblwth = "";
			this.gxTv_SdtDFElem_Dfelemprtname = "";
			this.gxTv_SdtDFElem_Dfelemmetadata = "";
			this.gxTv_SdtDFElem_Mode = "";
			// The _Z fields receive the same empty defaults as their plain counterparts, so both
			// sets agree immediately after initialize.
			this.gxTv_SdtDFElem_Dfelemname_Z = "";
			this.gxTv_SdtDFElem_Dfelemdsc_Z = "";
			this.gxTv_SdtDFElem_Dfelemclsname_Z = "";
			this.gxTv_SdtDFElem_Dfdomdsp_Z = "";
			this.gxTv_SdtDFElem_Dfelemtype_Z = "";
			this.gxTv_SdtDFElem_Dfelemdsp_Z = "";
			this.gxTv_SdtDFElem_Dfelemdftval_Z = "";
			this.gxTv_SdtDFElem_Dfelemshwnbrlbl_Z = "";
			this.gxTv_SdtDFElem_Dfelembtnpos_Z = "";
			this.gxTv_SdtDFElem_Dfelemloadprgname_Z = "";
			this.gxTv_SdtDFElem_Dfelemdscprgname_Z = "";
			this.gxTv_SdtDFElem_Dfelemregexval_Z = "";
			this.gxTv_SdtDFElem_Dfelemfiletype_Z = "";
			this.gxTv_SdtDFElem_Dfelemisflt_Z = "";
			this.gxTv_SdtDFElem_Dfelemcmpwth_Z = "";
			this.gxTv_SdtDFElem_Dfelemlblwth_Z = "";
			this.gxTv_SdtDFElem_Dfelemprtname_Z = "";
			this.gxTv_SdtDFElem_Dfelemmetadata_Z = "";
			// Both GUID fields start at Guid.Empty rather than a generated value.
			gxTv_SdtDFElem_Dfelemguid = (Guid)(Guid.Empty);
			// Unlike the strings, these two fields get non-empty defaults: the flag starts true
			// and the row-skip count starts at 1, not 0.
			gxTv_SdtDFElem_Dfelemisvisprt = true;
			gxTv_SdtDFElem_Dfelemprtnumrowskip = 1;
			gxTv_SdtDFElem_Dfelemguid_Z = (Guid)(Guid.Empty);
			// sTagName is also reset to "" here, so it is never null once initialize has run.
			sTagName = "";
			IGxSilentTrn obj;
			// The component is located by name at run time: assembly "dfelem", type
			// GXflow.Programs.dfelem_bc, constructed with the current context and
			// constructorCallingAssembly. An instance of another type would raise
			// InvalidCastException on the cast, and a null result would make the next call throw
			// NullReferenceException.
			obj = (IGxSilentTrn)ClassLoader.FindInstance( "dfelem", "GXflow.Programs.dfelem_bc", new Object[] {context}, constructorCallingAssembly);;
			// The component is initialized before it is bound, so its own state is set up before
			// SetSDT gives it this object.
			obj.initialize();
			// SetSDT gives the component a reference to this object, and setTransaction on the
			// next line gives this object a reference to the component, so after both calls each
			// side holds the other.
			obj.SetSDT(this, 1);
			setTransaction( obj) ;
			// The mode is set last, after registration, so a freshly initialized object always
			// leaves its component in "INS" mode.
			obj.SetMode("INS");
		}

		/// <summary>
		/// The serialized element name keeps the mixed-case spelling DFElemHasPmpt_N while the
		/// property name is lower-cased; giving the same name to both SoapElement and XmlElement
		/// keeps the two formats in agreement.
		/// </summary>
		[SoapElement( ElementName = "DFElemHasPmpt_N" )]
		[XmlElement( ElementName = "DFElemHasPmpt_N"   )]
		public short gxTpr_Dfelemhaspmpt_N
		{
			// The getter returns the stored short unchanged and the setter stores the incoming
			// value directly, with no validation or range check.
			get {
				return gxTv_SdtDFElem_Dfelemhaspmpt_N ;
			}

			set {
				gxTv_SdtDFElem_Dfelemhaspmpt_N = (short)(value);
			}

		}

		/// <summary>
		/// SetNull only writes 0 into this short; after it runs, the property getter above returns
		/// 0.
		/// </summary>
		public void gxTv_SdtDFElem_Dfelemhaspmpt_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemhaspmpt_N = 0 ;
			return  ;
		}

		/// <summary>
		/// IsNull returns false regardless of the stored value, including right after SetNull, so
		/// it cannot be used to detect the 0 that SetNull writes.
		/// </summary>
		public bool gxTv_SdtDFElem_Dfelemhaspmpt_N_IsNull( )
		{
			return false ;
		}
		/// <summary>
		/// Same shape as the DFElemHasPmpt_N members: a short stored as-is and serialized under
		/// DFElemDateSel_N, with SetNull writing 0 and IsNull returning false.
		/// </summary>
		[SoapElement( ElementName = "DFElemDateSel_N" )]
		[XmlElement( ElementName = "DFElemDateSel_N"   )]
		public short gxTpr_Dfelemdatesel_N
		{
			get {
				return gxTv_SdtDFElem_Dfelemdatesel_N ;
			}

			set {
				gxTv_SdtDFElem_Dfelemdatesel_N = (short)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemdatesel_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemdatesel_N = 0 ;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemdatesel_N_IsNull( )
		{
			return false ;
		}
		/// <summary>
		/// Serialized under DFElemShwNbr_N; the next block, DFElemShwNbrLbl_N, is a separate flag
		/// with its own field, so setting one never changes the other.
		/// </summary>
		[SoapElement( ElementName = "DFElemShwNbr_N" )]
		[XmlElement( ElementName = "DFElemShwNbr_N"   )]
		public short gxTpr_Dfelemshwnbr_N
		{
			get {
				return gxTv_SdtDFElem_Dfelemshwnbr_N ;
			}

			set {
				gxTv_SdtDFElem_Dfelemshwnbr_N = (short)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemshwnbr_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemshwnbr_N = 0 ;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemshwnbr_N_IsNull( )
		{
			return false ;
		}
		[SoapElement( ElementName = "DFElemShwNbrLbl_N" )]
		[XmlElement( ElementName = "DFElemShwNbrLbl_N"   )]
		public short gxTpr_Dfelemshwnbrlbl_N
		{
			get {
				return gxTv_SdtDFElem_Dfelemshwnbrlbl_N ;
			}

			set {
				gxTv_SdtDFElem_Dfelemshwnbrlbl_N = (short)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemshwnbrlbl_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemshwnbrlbl_N = 0 ;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemshwnbrlbl_N_IsNull( )
		{
			return false ;
		}
		[SoapElement( ElementName = "DFElemBtnPos_N" )]
		[XmlElement( ElementName = "DFElemBtnPos_N"   )]
		public short gxTpr_Dfelembtnpos_N
		{
			get {
				return gxTv_SdtDFElem_Dfelembtnpos_N ;
			}

			set {
				gxTv_SdtDFElem_Dfelembtnpos_N = (short)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelembtnpos_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfelembtnpos_N = 0 ;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelembtnpos_N_IsNull( )
		{
			return false ;
		}
		[SoapElement( ElementName = "DFElemLoadPrgName_N" )]
		[XmlElement( ElementName = "DFElemLoadPrgName_N"   )]
		public short gxTpr_Dfelemloadprgname_N
		{
			get {
				return gxTv_SdtDFElem_Dfelemloadprgname_N ;
			}

			set {
				gxTv_SdtDFElem_Dfelemloadprgname_N = (short)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemloadprgname_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemloadprgname_N = 0 ;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemloadprgname_N_IsNull( )
		{
			return false ;
		}
		/// <summary>
		/// Example: setting this property to 5 and then calling
		/// gxTv_SdtDFElem_Dfelemmincntcharsugg_N_SetNull leaves the getter returning 0, while the
		/// matching IsNull method still reports false.
		/// </summary>
		[SoapElement( ElementName = "DFElemMinCntCharSugg_N" )]
		[XmlElement( ElementName = "DFElemMinCntCharSugg_N"   )]
		public short gxTpr_Dfelemmincntcharsugg_N
		{
			get {
				return gxTv_SdtDFElem_Dfelemmincntcharsugg_N ;
			}

			set {
				gxTv_SdtDFElem_Dfelemmincntcharsugg_N = (short)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemmincntcharsugg_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemmincntcharsugg_N = 0 ;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemmincntcharsugg_N_IsNull( )
		{
			return false ;
		}
		[SoapElement( ElementName = "DFElemForceSuggSel_N" )]
		[XmlElement( ElementName = "DFElemForceSuggSel_N"   )]
		public short gxTpr_Dfelemforcesuggsel_N
		{
			get {
				return gxTv_SdtDFElem_Dfelemforcesuggsel_N ;
			}

			set {
				gxTv_SdtDFElem_Dfelemforcesuggsel_N = (short)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemforcesuggsel_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemforcesuggsel_N = 0 ;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemforcesuggsel_N_IsNull( )
		{
			return false ;
		}
		/// <summary>
		/// Each flag is independent: clearing DFElemMaxSuggRes_N leaves every other _N field
		/// unchanged, because each SetNull writes only its own backing field.
		/// </summary>
		[SoapElement( ElementName = "DFElemMaxSuggRes_N" )]
		[XmlElement( ElementName = "DFElemMaxSuggRes_N"   )]
		public short gxTpr_Dfelemmaxsuggres_N
		{
			get {
				return gxTv_SdtDFElem_Dfelemmaxsuggres_N ;
			}

			set {
				gxTv_SdtDFElem_Dfelemmaxsuggres_N = (short)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemmaxsuggres_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemmaxsuggres_N = 0 ;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemmaxsuggres_N_IsNull( )
		{
			return false ;
		}
		[SoapElement( ElementName = "DFElemIsOrd_N" )]
		[XmlElement( ElementName = "DFElemIsOrd_N"   )]
		public short gxTpr_Dfelemisord_N
		{
			get {
				return gxTv_SdtDFElem_Dfelemisord_N ;
			}

			set {
				gxTv_SdtDFElem_Dfelemisord_N = (short)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemisord_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemisord_N = 0 ;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemisord_N_IsNull( )
		{
			return false ;
		}
		[SoapElement( ElementName = "DFElemUseBtns_N" )]
		[XmlElement( ElementName = "DFElemUseBtns_N"   )]
		public short gxTpr_Dfelemusebtns_N
		{
			get {
				return gxTv_SdtDFElem_Dfelemusebtns_N ;
			}

			set {
				gxTv_SdtDFElem_Dfelemusebtns_N = (short)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemusebtns_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemusebtns_N = 0 ;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemusebtns_N_IsNull( )
		{
			return false ;
		}
		/// <summary>
		/// The three DFElemAllow*_N flags that follow (Ins, Upd, Dlt) share identical code, so a
		/// change to this pattern has to be repeated in each block to keep the serialized shape
		/// consistent.
		/// </summary>
		[SoapElement( ElementName = "DFElemAllowIns_N" )]
		[XmlElement( ElementName = "DFElemAllowIns_N"   )]
		public short gxTpr_Dfelemallowins_N
		{
			get {
				return gxTv_SdtDFElem_Dfelemallowins_N ;
			}

			set {
				gxTv_SdtDFElem_Dfelemallowins_N = (short)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemallowins_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemallowins_N = 0 ;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemallowins_N_IsNull( )
		{
			return false ;
		}
		[SoapElement( ElementName = "DFElemAllowUpd_N" )]
		[XmlElement( ElementName = "DFElemAllowUpd_N"   )]
		public short gxTpr_Dfelemallowupd_N
		{
			get {
				return gxTv_SdtDFElem_Dfelemallowupd_N ;
			}

			set {
				gxTv_SdtDFElem_Dfelemallowupd_N = (short)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemallowupd_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemallowupd_N = 0 ;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemallowupd_N_IsNull( )
		{
			return false ;
		}
		[SoapElement( ElementName = "DFElemAllowDlt_N" )]
		[XmlElement( ElementName = "DFElemAllowDlt_N"   )]
		public short gxTpr_Dfelemallowdlt_N
		{
			get {
				return gxTv_SdtDFElem_Dfelemallowdlt_N ;
			}

			set {
				gxTv_SdtDFElem_Dfelemallowdlt_N = (short)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemallowdlt_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemallowdlt_N = 0 ;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemallowdlt_N_IsNull( )
		{
			return false ;
		}
		/// <summary>
		/// Serialized as DFElemRegexVal_N; a short covers -32768 to 32767, and the setter stores
		/// any value in that range as given.
		/// </summary>
		[SoapElement( ElementName = "DFElemRegexVal_N" )]
		[XmlElement( ElementName = "DFElemRegexVal_N"   )]
		public short gxTpr_Dfelemregexval_N
		{
			get {
				return gxTv_SdtDFElem_Dfelemregexval_N ;
			}

			set {
				gxTv_SdtDFElem_Dfelemregexval_N = (short)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemregexval_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemregexval_N = 0 ;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemregexval_N_IsNull( )
		{
			return false ;
		}
		/// <summary>
		/// Serialized as DFElemFileType_N; like the other flags, any short value is accepted and
		/// read back unchanged.
		/// </summary>
		[SoapElement( ElementName = "DFElemFileType_N" )]
		[XmlElement( ElementName = "DFElemFileType_N"   )]
		public short gxTpr_Dfelemfiletype_N
		{
			get {
				return gxTv_SdtDFElem_Dfelemfiletype_N ;
			}

			set {
				gxTv_SdtDFElem_Dfelemfiletype_N = (short)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemfiletype_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemfiletype_N = 0 ;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemfiletype_N_IsNull( )
		{
			return false ;
		}
		[SoapElement( ElementName = "DFElemIsFlt_N" )]
		[XmlElement( ElementName = "DFElemIsFlt_N"   )]
		public short gxTpr_Dfelemisflt_N
		{
			get {
				return gxTv_SdtDFElem_Dfelemisflt_N ;
			}

			set {
				gxTv_SdtDFElem_Dfelemisflt_N = (short)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemisflt_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemisflt_N = 0 ;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemisflt_N_IsNull( )
		{
			return false ;
		}
		/// <summary>
		/// The width flags DFElemCmpWth_N and the following DFElemLblWth_N are stored separately
		/// and serialized under their own element names.
		/// </summary>
		[SoapElement( ElementName = "DFElemCmpWth_N" )]
		[XmlElement( ElementName = "DFElemCmpWth_N"   )]
		public short gxTpr_Dfelemcmpwth_N
		{
			get {
				return gxTv_SdtDFElem_Dfelemcmpwth_N ;
			}

			set {
				gxTv_SdtDFElem_Dfelemcmpwth_N = (short)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemcmpwth_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemcmpwth_N = 0 ;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemcmpwth_N_IsNull( )
		{
			return false ;
		}
		[SoapElement( ElementName = "DFElemLblWth_N" )]
		[XmlElement( ElementName = "DFElemLblWth_N"   )]
		public short gxTpr_Dfelemlblwth_N
		{
			get {
				return gxTv_SdtDFElem_Dfelemlblwth_N ;
			}

			set {
				gxTv_SdtDFElem_Dfelemlblwth_N = (short)(value);
			}

		}

		public void gxTv_SdtDFElem_Dfelemlblwth_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemlblwth_N = 0 ;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemlblwth_N_IsNull( )
		{
			return false ;
		}
		/// <summary>
		/// The DFElemMetadata_N flag ends the list and follows the same property, SetNull and
		/// IsNull shape as every flag above.
		/// </summary>
		[SoapElement( ElementName = "DFElemMetadata_N" )]
		[XmlElement( ElementName = "DFElemMetadata_N"   )]
		public short gxTpr_Dfelemmetadata_N
		{
			get {
				return gxTv_SdtDFElem_Dfelemmetadata_N ;
			}

			set {
				gxTv_SdtDFElem_Dfelemmetadata_N = (short)(value);
			}

		}

		/// <summary>
		/// Writing 0 here affects only DFElemMetadata_N; the string field set to "" in initialize
		/// is a different member and is left untouched.
		/// </summary>
		public void gxTv_SdtDFElem_Dfelemmetadata_N_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemmetadata_N = 0 ;
			return  ;
		}

		/// <summary>
		/// As with every IsNull here, the result is the constant false, so the 0 stored by SetNull
		/// above is not reported as null.
		/// </summary>
		public bool gxTv_SdtDFElem_Dfelemmetadata_N_IsNull( )
		{
			return false ;
		}
	}
}
