/*
 * Exposes the data of SdtDFElem as public properties that XmlSerializer and SOAP serialization
 * read and write under fixed element names set by attributes. Many properties pair a backing field
 * with a short _N flag: the setter sets the flag to 0 and stores the value, while the matching
 * SetNull sets the flag to 1 and resets the field to its type's default (0, false or an empty
 * string). Every IsNull method here returns false without reading any flag, so the _N fields are
 * the only record of a reset. Other properties, among them Mode, Initialized and those ending in
 * _Z, keep only a value, and where they have a SetNull it just resets that value. No method
 * depends on another being called first.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using System.Web.SessionState;
namespace GXflow.Programs{
	public partial class SdtDFElem : GxSilentTrnSdt, IRequiresSessionState
	{
		/// <summary>
		/// Both attributes carry the same name, so XML and SOAP output use DFElemCntRows whatever
		/// the C# property is called; changing this string changes the serialized contract, while
		/// renaming the property does not.
		/// </summary>
		[SoapElement(ElementName="DFElemCntRows" )]
		[XmlElement(ElementName="DFElemCntRows" )]
		public  int gxTpr_Dfelemcntrows
		{ 
			// Returns the field as stored, whatever the _N flag holds; after SetNull this reads 0.
			get { 
				return gxTv_SdtDFElem_Dfelemcntrows ; 
			}
			// The flag is cleared before the value is stored, so an assigned 0 counts as set: both
			// an assignment of 0 and SetNull leave the field at 0, and only the flag, 0 versus 1,
			// tells them apart.
			set { 
				gxTv_SdtDFElem_Dfelemcntrows_N = 0;
				gxTv_SdtDFElem_Dfelemcntrows = value;
			}
		}
		/// <summary>
		/// Sets the flag to 1 and zeroes the field, so a later read of gxTpr_Dfelemcntrows returns
		/// 0, exactly as after assigning 0.
		/// </summary>
		public void gxTv_SdtDFElem_Dfelemcntrows_SetNull()
		{
			gxTv_SdtDFElem_Dfelemcntrows_N = 1;
			gxTv_SdtDFElem_Dfelemcntrows = 0;

		}
		/// <summary>
		/// Returns false without consulting gxTv_SdtDFElem_Dfelemcntrows_N, so the answer stays
		/// false after SetNull; the flag alone records the reset.
		/// </summary>
		public bool gxTv_SdtDFElem_Dfelemcntrows_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Same flag-and-value pattern as DFElemCntRows, with its own _N field.
		/// </summary>
		[SoapElement(ElementName="DFElemCntCols" )]
		[XmlElement(ElementName="DFElemCntCols" )]
		public  int gxTpr_Dfelemcntcols
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemcntcols ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemcntcols_N = 0;
				gxTv_SdtDFElem_Dfelemcntcols = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelemcntcols_SetNull()
		{
			gxTv_SdtDFElem_Dfelemcntcols_N = 1;
			gxTv_SdtDFElem_Dfelemcntcols = 0;

		}
		public bool gxTv_SdtDFElem_Dfelemcntcols_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemDftVal" )]
		[XmlElement(ElementName="DFElemDftVal" )]
		public  string gxTpr_Dfelemdftval
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemdftval ; 
			}
			// The setter stores whatever string it receives, null included, and still sets the
			// flag to 0.
			set { 
				gxTv_SdtDFElem_Dfelemdftval_N = 0;
				gxTv_SdtDFElem_Dfelemdftval = value;
			}
		}
		/// <summary>
		/// Resets to an empty string rather than null, so a reader of the property gets "" and
		/// cannot tell this reset from an assigned "" without the flag.
		/// </summary>
		public void gxTv_SdtDFElem_Dfelemdftval_SetNull()
		{
			gxTv_SdtDFElem_Dfelemdftval_N = 1;
			gxTv_SdtDFElem_Dfelemdftval = "";

		}
		public bool gxTv_SdtDFElem_Dfelemdftval_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// For booleans SetNull writes false, the same value a caller can assign; after either one
		/// the getter returns false, and only the _N flag, 1 versus 0, separates them.
		/// </summary>
		[SoapElement(ElementName="DFElemHasPmpt" )]
		[XmlElement(ElementName="DFElemHasPmpt" )]
		public  bool gxTpr_Dfelemhaspmpt
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemhaspmpt ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemhaspmpt_N = 0;
				gxTv_SdtDFElem_Dfelemhaspmpt = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelemhaspmpt_SetNull()
		{
			gxTv_SdtDFElem_Dfelemhaspmpt_N = 1;
			gxTv_SdtDFElem_Dfelemhaspmpt = false;

		}
		public bool gxTv_SdtDFElem_Dfelemhaspmpt_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Boolean with its own _N flag, following the same setter and SetNull rules.
		/// </summary>
		[SoapElement(ElementName="DFElemDateSel" )]
		[XmlElement(ElementName="DFElemDateSel" )]
		public  bool gxTpr_Dfelemdatesel
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemdatesel ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemdatesel_N = 0;
				gxTv_SdtDFElem_Dfelemdatesel = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelemdatesel_SetNull()
		{
			gxTv_SdtDFElem_Dfelemdatesel_N = 1;
			gxTv_SdtDFElem_Dfelemdatesel = false;

		}
		public bool gxTv_SdtDFElem_Dfelemdatesel_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Boolean with its own _N flag; resetting it leaves DFElemShwNbrLbl and its flag
		/// unchanged.
		/// </summary>
		[SoapElement(ElementName="DFElemShwNbr" )]
		[XmlElement(ElementName="DFElemShwNbr" )]
		public  bool gxTpr_Dfelemshwnbr
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemshwnbr ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemshwnbr_N = 0;
				gxTv_SdtDFElem_Dfelemshwnbr = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelemshwnbr_SetNull()
		{
			gxTv_SdtDFElem_Dfelemshwnbr_N = 1;
			gxTv_SdtDFElem_Dfelemshwnbr = false;

		}
		public bool gxTv_SdtDFElem_Dfelemshwnbr_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// String with its own _N flag; SetNull stores an empty string.
		/// </summary>
		[SoapElement(ElementName="DFElemShwNbrLbl" )]
		[XmlElement(ElementName="DFElemShwNbrLbl" )]
		public  string gxTpr_Dfelemshwnbrlbl
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemshwnbrlbl ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemshwnbrlbl_N = 0;
				gxTv_SdtDFElem_Dfelemshwnbrlbl = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelemshwnbrlbl_SetNull()
		{
			gxTv_SdtDFElem_Dfelemshwnbrlbl_N = 1;
			gxTv_SdtDFElem_Dfelemshwnbrlbl = "";

		}
		public bool gxTv_SdtDFElem_Dfelemshwnbrlbl_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Stored as free text; nothing here checks it against a set of allowed positions.
		/// </summary>
		[SoapElement(ElementName="DFElemBtnPos" )]
		[XmlElement(ElementName="DFElemBtnPos" )]
		public  string gxTpr_Dfelembtnpos
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelembtnpos ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelembtnpos_N = 0;
				gxTv_SdtDFElem_Dfelembtnpos = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelembtnpos_SetNull()
		{
			gxTv_SdtDFElem_Dfelembtnpos_N = 1;
			gxTv_SdtDFElem_Dfelembtnpos = "";

		}
		public bool gxTv_SdtDFElem_Dfelembtnpos_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// The string is only stored; nothing here runs or checks the named program.
		/// </summary>
		[SoapElement(ElementName="DFElemLoadPrgName" )]
		[XmlElement(ElementName="DFElemLoadPrgName" )]
		public  string gxTpr_Dfelemloadprgname
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemloadprgname ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemloadprgname_N = 0;
				gxTv_SdtDFElem_Dfelemloadprgname = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelemloadprgname_SetNull()
		{
			gxTv_SdtDFElem_Dfelemloadprgname_N = 1;
			gxTv_SdtDFElem_Dfelemloadprgname = "";

		}
		public bool gxTv_SdtDFElem_Dfelemloadprgname_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// This property has no _N flag and no SetNull or IsNull method; the setter changes only
		/// the string field.
		/// </summary>
		[SoapElement(ElementName="DFElemDscPrgName" )]
		[XmlElement(ElementName="DFElemDscPrgName" )]
		public  string gxTpr_Dfelemdscprgname
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemdscprgname ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemdscprgname = value;
			}
		}

		/// <summary>
		/// Int with a flag; the setter accepts any value, zero and negatives included, with no
		/// range check.
		/// </summary>
		[SoapElement(ElementName="DFElemMinCntCharSugg" )]
		[XmlElement(ElementName="DFElemMinCntCharSugg" )]
		public  int gxTpr_Dfelemmincntcharsugg
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemmincntcharsugg ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemmincntcharsugg_N = 0;
				gxTv_SdtDFElem_Dfelemmincntcharsugg = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelemmincntcharsugg_SetNull()
		{
			gxTv_SdtDFElem_Dfelemmincntcharsugg_N = 1;
			gxTv_SdtDFElem_Dfelemmincntcharsugg = 0;

		}
		public bool gxTv_SdtDFElem_Dfelemmincntcharsugg_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Boolean with its own _N flag, following the shared pattern.
		/// </summary>
		[SoapElement(ElementName="DFElemForceSuggSel" )]
		[XmlElement(ElementName="DFElemForceSuggSel" )]
		public  bool gxTpr_Dfelemforcesuggsel
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemforcesuggsel ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemforcesuggsel_N = 0;
				gxTv_SdtDFElem_Dfelemforcesuggsel = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelemforcesuggsel_SetNull()
		{
			gxTv_SdtDFElem_Dfelemforcesuggsel_N = 1;
			gxTv_SdtDFElem_Dfelemforcesuggsel = false;

		}
		public bool gxTv_SdtDFElem_Dfelemforcesuggsel_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Assigning 0 leaves the flag at 0, so the stored 0 counts as set; only SetNull moves the
		/// flag to 1.
		/// </summary>
		[SoapElement(ElementName="DFElemMaxSuggRes" )]
		[XmlElement(ElementName="DFElemMaxSuggRes" )]
		public  int gxTpr_Dfelemmaxsuggres
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemmaxsuggres ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemmaxsuggres_N = 0;
				gxTv_SdtDFElem_Dfelemmaxsuggres = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelemmaxsuggres_SetNull()
		{
			gxTv_SdtDFElem_Dfelemmaxsuggres_N = 1;
			gxTv_SdtDFElem_Dfelemmaxsuggres = 0;

		}
		public bool gxTv_SdtDFElem_Dfelemmaxsuggres_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Boolean with its own _N flag, following the shared pattern.
		/// </summary>
		[SoapElement(ElementName="DFElemIsOrd" )]
		[XmlElement(ElementName="DFElemIsOrd" )]
		public  bool gxTpr_Dfelemisord
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemisord ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemisord_N = 0;
				gxTv_SdtDFElem_Dfelemisord = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelemisord_SetNull()
		{
			gxTv_SdtDFElem_Dfelemisord_N = 1;
			gxTv_SdtDFElem_Dfelemisord = false;

		}
		public bool gxTv_SdtDFElem_Dfelemisord_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemUseBtns" )]
		[XmlElement(ElementName="DFElemUseBtns" )]
		public  bool gxTpr_Dfelemusebtns
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemusebtns ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemusebtns_N = 0;
				gxTv_SdtDFElem_Dfelemusebtns = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelemusebtns_SetNull()
		{
			gxTv_SdtDFElem_Dfelemusebtns_N = 1;
			gxTv_SdtDFElem_Dfelemusebtns = false;

		}
		public bool gxTv_SdtDFElem_Dfelemusebtns_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// DFElemAllowIns, DFElemAllowUpd and DFElemAllowDlt are independent booleans, each with
		/// its own _N field, so nulling one leaves the others' values and flags untouched.
		/// </summary>
		[SoapElement(ElementName="DFElemAllowIns" )]
		[XmlElement(ElementName="DFElemAllowIns" )]
		public  bool gxTpr_Dfelemallowins
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemallowins ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemallowins_N = 0;
				gxTv_SdtDFElem_Dfelemallowins = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelemallowins_SetNull()
		{
			gxTv_SdtDFElem_Dfelemallowins_N = 1;
			gxTv_SdtDFElem_Dfelemallowins = false;

		}
		public bool gxTv_SdtDFElem_Dfelemallowins_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemAllowUpd" )]
		[XmlElement(ElementName="DFElemAllowUpd" )]
		public  bool gxTpr_Dfelemallowupd
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemallowupd ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemallowupd_N = 0;
				gxTv_SdtDFElem_Dfelemallowupd = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelemallowupd_SetNull()
		{
			gxTv_SdtDFElem_Dfelemallowupd_N = 1;
			gxTv_SdtDFElem_Dfelemallowupd = false;

		}
		public bool gxTv_SdtDFElem_Dfelemallowupd_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemAllowDlt" )]
		[XmlElement(ElementName="DFElemAllowDlt" )]
		public  bool gxTpr_Dfelemallowdlt
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemallowdlt ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemallowdlt_N = 0;
				gxTv_SdtDFElem_Dfelemallowdlt = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelemallowdlt_SetNull()
		{
			gxTv_SdtDFElem_Dfelemallowdlt_N = 1;
			gxTv_SdtDFElem_Dfelemallowdlt = false;

		}
		public bool gxTv_SdtDFElem_Dfelemallowdlt_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// The setter stores the text as given; nothing here compiles or checks it as a regular
		/// expression.
		/// </summary>
		[SoapElement(ElementName="DFElemRegexVal" )]
		[XmlElement(ElementName="DFElemRegexVal" )]
		public  string gxTpr_Dfelemregexval
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemregexval ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemregexval_N = 0;
				gxTv_SdtDFElem_Dfelemregexval = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelemregexval_SetNull()
		{
			gxTv_SdtDFElem_Dfelemregexval_N = 1;
			gxTv_SdtDFElem_Dfelemregexval = "";

		}
		public bool gxTv_SdtDFElem_Dfelemregexval_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// String with a flag; SetNull stores an empty string.
		/// </summary>
		[SoapElement(ElementName="DFElemFileType" )]
		[XmlElement(ElementName="DFElemFileType" )]
		public  string gxTpr_Dfelemfiletype
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemfiletype ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemfiletype_N = 0;
				gxTv_SdtDFElem_Dfelemfiletype = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelemfiletype_SetNull()
		{
			gxTv_SdtDFElem_Dfelemfiletype_N = 1;
			gxTv_SdtDFElem_Dfelemfiletype = "";

		}
		public bool gxTv_SdtDFElem_Dfelemfiletype_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Typed as string rather than bool, so it serializes as text and SetNull resets it to an
		/// empty string, not false.
		/// </summary>
		[SoapElement(ElementName="DFElemIsFlt" )]
		[XmlElement(ElementName="DFElemIsFlt" )]
		public  string gxTpr_Dfelemisflt
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemisflt ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemisflt_N = 0;
				gxTv_SdtDFElem_Dfelemisflt = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelemisflt_SetNull()
		{
			gxTv_SdtDFElem_Dfelemisflt_N = 1;
			gxTv_SdtDFElem_Dfelemisflt = "";

		}
		public bool gxTv_SdtDFElem_Dfelemisflt_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Stored as a string, not a number, so no numeric parsing or range check happens on
		/// assignment.
		/// </summary>
		[SoapElement(ElementName="DFElemCmpWth" )]
		[XmlElement(ElementName="DFElemCmpWth" )]
		public  string gxTpr_Dfelemcmpwth
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemcmpwth ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemcmpwth_N = 0;
				gxTv_SdtDFElem_Dfelemcmpwth = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelemcmpwth_SetNull()
		{
			gxTv_SdtDFElem_Dfelemcmpwth_N = 1;
			gxTv_SdtDFElem_Dfelemcmpwth = "";

		}
		public bool gxTv_SdtDFElem_Dfelemcmpwth_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemLblWth" )]
		[XmlElement(ElementName="DFElemLblWth" )]
		public  string gxTpr_Dfelemlblwth
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemlblwth ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemlblwth_N = 0;
				gxTv_SdtDFElem_Dfelemlblwth = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelemlblwth_SetNull()
		{
			gxTv_SdtDFElem_Dfelemlblwth_N = 1;
			gxTv_SdtDFElem_Dfelemlblwth = "";

		}
		public bool gxTv_SdtDFElem_Dfelemlblwth_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// From here through DFElemIsColap the properties have no _N flag and no SetNull or IsNull
		/// method; each setter only assigns its field.
		/// </summary>
		[SoapElement(ElementName="DFElemIsVis" )]
		[XmlElement(ElementName="DFElemIsVis" )]
		public  bool gxTpr_Dfelemisvis
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemisvis ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemisvis = value;
			}
		}

		[SoapElement(ElementName="DFElemIsVisPrt" )]
		[XmlElement(ElementName="DFElemIsVisPrt" )]
		public  bool gxTpr_Dfelemisvisprt
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemisvisprt ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemisvisprt = value;
			}
		}

		[SoapElement(ElementName="DFElemPrtName" )]
		[XmlElement(ElementName="DFElemPrtName" )]
		public  string gxTpr_Dfelemprtname
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemprtname ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemprtname = value;
			}
		}

		[SoapElement(ElementName="DFElemPrtAddRows" )]
		[XmlElement(ElementName="DFElemPrtAddRows" )]
		public  bool gxTpr_Dfelemprtaddrows
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemprtaddrows ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemprtaddrows = value;
			}
		}

		/// <summary>
		/// Any int is stored, negative values included; nothing here checks the range.
		/// </summary>
		[SoapElement(ElementName="DFElemPrtNumRowSkip" )]
		[XmlElement(ElementName="DFElemPrtNumRowSkip" )]
		public  int gxTpr_Dfelemprtnumrowskip
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemprtnumrowskip ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemprtnumrowskip = value;
			}
		}

		[SoapElement(ElementName="DFElemIsColap" )]
		[XmlElement(ElementName="DFElemIsColap" )]
		public  bool gxTpr_Dfelemiscolap
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemiscolap ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemiscolap = value;
			}
		}

		/// <summary>
		/// Has an _N flag, like the earlier block: the setter clears it, and SetNull sets it to 1
		/// and stores an empty string.
		/// </summary>
		[SoapElement(ElementName="DFElemMetadata" )]
		[XmlElement(ElementName="DFElemMetadata" )]
		public  string gxTpr_Dfelemmetadata
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemmetadata ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemmetadata_N = 0;
				gxTv_SdtDFElem_Dfelemmetadata = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelemmetadata_SetNull()
		{
			gxTv_SdtDFElem_Dfelemmetadata_N = 1;
			gxTv_SdtDFElem_Dfelemmetadata = "";

		}
		public bool gxTv_SdtDFElem_Dfelemmetadata_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemIsGrp" )]
		[XmlElement(ElementName="DFElemIsGrp" )]
		public  bool gxTpr_Dfelemisgrp
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemisgrp ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemisgrp = value;
			}
		}
		/// <summary>
		/// No flag backs this property, so SetNull only writes false and leaves nothing that
		/// separates a reset from an assignment of false.
		/// </summary>
		public void gxTv_SdtDFElem_Dfelemisgrp_SetNull()
		{
			gxTv_SdtDFElem_Dfelemisgrp = false;
		}
		public bool gxTv_SdtDFElem_Dfelemisgrp_IsNull()
		{return false ;
		}

		[SoapElement(ElementName="DFElemIsGrid" )]
		[XmlElement(ElementName="DFElemIsGrid" )]
		public  bool gxTpr_Dfelemisgrid
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemisgrid ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemisgrid = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelemisgrid_SetNull()
		{
			gxTv_SdtDFElem_Dfelemisgrid = false;
		}
		public bool gxTv_SdtDFElem_Dfelemisgrid_IsNull()
		{return false ;
		}

		[SoapElement(ElementName="Mode" )]
		[XmlElement(ElementName="Mode" )]
		public  string gxTpr_Mode
		{ 
			get { 
				return gxTv_SdtDFElem_Mode ; 
			}
			// Mode is a free string with no validation on assignment; its SetNull empties it.
			set { 
				gxTv_SdtDFElem_Mode = value;
			}
		}
		public void gxTv_SdtDFElem_Mode_SetNull()
		{
			gxTv_SdtDFElem_Mode = "";
		}
		public bool gxTv_SdtDFElem_Mode_IsNull()
		{return false ;
		}
		/// <summary>
		/// Typed short; SetNull writes 0 and IsNull returns false.
		/// </summary>
		[SoapElement(ElementName="Initialized" )]
		[XmlElement(ElementName="Initialized" )]
		public  short gxTpr_Initialized
		{ 
			get { 
				return gxTv_SdtDFElem_Initialized ; 
			}
			set { 
				gxTv_SdtDFElem_Initialized = value;
			}
		}
		public void gxTv_SdtDFElem_Initialized_SetNull()
		{
			gxTv_SdtDFElem_Initialized = 0;

		}
		public bool gxTv_SdtDFElem_Initialized_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// The _Z properties from here on each wrap a single field with a plain get and set; their
		/// SetNull methods reset the value and no _N flag is involved.
		/// </summary>
		[SoapElement(ElementName="DFElemId_Z" )]
		[XmlElement(ElementName="DFElemId_Z" )]
		public  int gxTpr_Dfelemid_Z
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemid_Z ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemid_Z = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelemid_Z_SetNull()
		{
			gxTv_SdtDFElem_Dfelemid_Z = 0;

		}
		public bool gxTv_SdtDFElem_Dfelemid_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemVer_Z" )]
		[XmlElement(ElementName="DFElemVer_Z" )]
		public  int gxTpr_Dfelemver_Z
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemver_Z ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemver_Z = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelemver_Z_SetNull()
		{
			gxTv_SdtDFElem_Dfelemver_Z = 0;

		}
		public bool gxTv_SdtDFElem_Dfelemver_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Guid is a value type, so SetNull resets this to Guid.Empty rather than null, and IsNull
		/// still returns false.
		/// </summary>
		[SoapElement(ElementName="DFElemGuid_Z" )]
		[XmlElement(ElementName="DFElemGuid_Z" )]
		public  Guid gxTpr_Dfelemguid_Z
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemguid_Z ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemguid_Z = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelemguid_Z_SetNull()
		{
			gxTv_SdtDFElem_Dfelemguid_Z = Guid.Empty;

		}
		public bool gxTv_SdtDFElem_Dfelemguid_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Plain string; SetNull stores an empty string.
		/// </summary>
		[SoapElement(ElementName="DFElemName_Z" )]
		[XmlElement(ElementName="DFElemName_Z" )]
		public  string gxTpr_Dfelemname_Z
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemname_Z ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemname_Z = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelemname_Z_SetNull()
		{
			gxTv_SdtDFElem_Dfelemname_Z = "";

		}
		public bool gxTv_SdtDFElem_Dfelemname_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemDsc_Z" )]
		[XmlElement(ElementName="DFElemDsc_Z" )]
		public  string gxTpr_Dfelemdsc_Z
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemdsc_Z ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemdsc_Z = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelemdsc_Z_SetNull()
		{
			gxTv_SdtDFElem_Dfelemdsc_Z = "";

		}
		public bool gxTv_SdtDFElem_Dfelemdsc_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemClsName_Z" )]
		[XmlElement(ElementName="DFElemClsName_Z" )]
		public  string gxTpr_Dfelemclsname_Z
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemclsname_Z ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemclsname_Z = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelemclsname_Z_SetNull()
		{
			gxTv_SdtDFElem_Dfelemclsname_Z = "";

		}
		public bool gxTv_SdtDFElem_Dfelemclsname_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Plain int with no flag; SetNull stores 0.
		/// </summary>
		[SoapElement(ElementName="DFDomId_Z" )]
		[XmlElement(ElementName="DFDomId_Z" )]
		public  int gxTpr_Dfdomid_Z
		{ 
			get { 
				return gxTv_SdtDFElem_Dfdomid_Z ; 
			}
			set { 
				gxTv_SdtDFElem_Dfdomid_Z = value;
			}
		}
		public void gxTv_SdtDFElem_Dfdomid_Z_SetNull()
		{
			gxTv_SdtDFElem_Dfdomid_Z = 0;

		}
		public bool gxTv_SdtDFElem_Dfdomid_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="DFDomDsp_Z" )]
		[XmlElement(ElementName="DFDomDsp_Z" )]
		public  string gxTpr_Dfdomdsp_Z
		{ 
			get { 
				return gxTv_SdtDFElem_Dfdomdsp_Z ; 
			}
			set { 
				gxTv_SdtDFElem_Dfdomdsp_Z = value;
			}
		}
		public void gxTv_SdtDFElem_Dfdomdsp_Z_SetNull()
		{
			gxTv_SdtDFElem_Dfdomdsp_Z = "";

		}
		public bool gxTv_SdtDFElem_Dfdomdsp_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemType_Z" )]
		[XmlElement(ElementName="DFElemType_Z" )]
		public  string gxTpr_Dfelemtype_Z
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemtype_Z ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemtype_Z = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelemtype_Z_SetNull()
		{
			gxTv_SdtDFElem_Dfelemtype_Z = "";

		}
		public bool gxTv_SdtDFElem_Dfelemtype_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemDsp_Z" )]
		[XmlElement(ElementName="DFElemDsp_Z" )]
		public  string gxTpr_Dfelemdsp_Z
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemdsp_Z ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemdsp_Z = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelemdsp_Z_SetNull()
		{
			gxTv_SdtDFElem_Dfelemdsp_Z = "";

		}
		public bool gxTv_SdtDFElem_Dfelemdsp_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// No bounds check, so a negative value is stored as given.
		/// </summary>
		[SoapElement(ElementName="DFElemLen_Z" )]
		[XmlElement(ElementName="DFElemLen_Z" )]
		public  int gxTpr_Dfelemlen_Z
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemlen_Z ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemlen_Z = value;
			}
		}
		public void gxTv_SdtDFElem_Dfelemlen_Z_SetNull()
		{
			gxTv_SdtDFElem_Dfelemlen_Z = 0;

		}
		public bool gxTv_SdtDFElem_Dfelemlen_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Plain get and set over an int field; any value, negative included, is stored unchanged.
		/// </summary>
		[SoapElement(ElementName="DFElemWth_Z" )]
		[XmlElement(ElementName="DFElemWth_Z" )]
		public  int gxTpr_Dfelemwth_Z
		{ 
			get { 
				return gxTv_SdtDFElem_Dfelemwth_Z ; 
			}
			set { 
				gxTv_SdtDFElem_Dfelemwth_Z = value;
			}
		}
	}

}
