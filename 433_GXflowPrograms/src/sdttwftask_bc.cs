/*
 * Exposes the columns of a workflow task record as properties that the XML and SOAP serializers
 * can read and write, each property reading and writing a backing field of this class. Many
 * columns have a second field ending in _N that works as a null indicator: assigning through the
 * property sets it to 0, and the matching SetNull method sets it to 1 and resets the value to an
 * empty string or zero. Columns without such methods have no null state here, and their setters
 * only store the value. The two decimal columns are serialized through double-typed twins, and
 * their decimal properties are hidden from the serializers so each element is written once.
 */
using System;
using System.Web.Services;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Storage;
using GeneXus.Utils;

namespace GXflow.Programs
{
	public partial class SdtTWFTask : GxSilentTrnSdt, IRequiresSessionState
	{
		/// <summary>
		/// The XmlElement and SoapElement attributes give the same element name for plain XML and
		/// SOAP output. Their order makes no difference. The value is a short, so it holds only
		/// -32768 through 32767.
		/// </summary>
		[XmlElement(ElementName="WFTaskWhoNot")]
		[SoapElement(ElementName="WFTaskWhoNot")]
		public short gxTpr_Wftaskwhonot
		{
			get {
				return gxTv_SdtTWFTask_Wftaskwhonot ;
			}
			// The flag is cleared whenever a value is assigned, including 0. This lets a stored
			// zero be told apart from the null state that SetNull leaves, which is also 0 but with
			// the flag at 1.
			set {
				gxTv_SdtTWFTask_Wftaskwhonot_N = 0;
				gxTv_SdtTWFTask_Wftaskwhonot = value;
			}
		}

		/// <summary>
		/// Raises the indicator and resets the value to 0 in the same step. A reader that looks
		/// only at the value then sees 0, not the number assigned before.
		/// </summary>
		public void gxTv_SdtTWFTask_Wftaskwhonot_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskwhonot_N = 1;
			gxTv_SdtTWFTask_Wftaskwhonot = 0;
		}

		public bool gxTv_SdtTWFTask_Wftaskwhonot_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// Every later nullable string column works like this one. The setter clears its _N flag,
		/// and its SetNull pairs the flag with an empty string.
		/// </summary>
		[SoapElement(ElementName="WFTaskPreHTMLApp")]
		[XmlElement(ElementName="WFTaskPreHTMLApp")]
		public string gxTpr_Wftaskprehtmlapp
		{
			get {
				return gxTv_SdtTWFTask_Wftaskprehtmlapp ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskprehtmlapp_N = 0;
				gxTv_SdtTWFTask_Wftaskprehtmlapp = value;
			}
		}

		/// <summary>
		/// The empty string is only a placeholder. An empty value with the flag at 1 means null,
		/// while an empty value assigned through the setter leaves the flag at 0 and counts as a
		/// real empty string.
		/// </summary>
		public void gxTv_SdtTWFTask_Wftaskprehtmlapp_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskprehtmlapp_N = 1;
			gxTv_SdtTWFTask_Wftaskprehtmlapp = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskprehtmlapp_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="WFTaskPreApp")]
		[XmlElement(ElementName="WFTaskPreApp")]
		public string gxTpr_Wftaskpreapp
		{
			get {
				return gxTv_SdtTWFTask_Wftaskpreapp ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskpreapp_N = 0;
				gxTv_SdtTWFTask_Wftaskpreapp = value;
			}
		}

		/// <summary>
		/// Assigning after SetNull brings the column back to a real value. For example, SetNull
		/// followed by setting "x" leaves the flag at 0 and the value at "x".
		/// </summary>
		public void gxTv_SdtTWFTask_Wftaskpreapp_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskpreapp_N = 1;
			gxTv_SdtTWFTask_Wftaskpreapp = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskpreapp_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="WFTaskCnsHTMLApp")]
		[XmlElement(ElementName="WFTaskCnsHTMLApp")]
		public string gxTpr_Wftaskcnshtmlapp
		{
			get {
				return gxTv_SdtTWFTask_Wftaskcnshtmlapp ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskcnshtmlapp_N = 0;
				gxTv_SdtTWFTask_Wftaskcnshtmlapp = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskcnshtmlapp_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskcnshtmlapp_N = 1;
			gxTv_SdtTWFTask_Wftaskcnshtmlapp = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskcnshtmlapp_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="WFTaskCnsApp")]
		[XmlElement(ElementName="WFTaskCnsApp")]
		public string gxTpr_Wftaskcnsapp
		{
			get {
				return gxTv_SdtTWFTask_Wftaskcnsapp ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskcnsapp_N = 0;
				gxTv_SdtTWFTask_Wftaskcnsapp = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskcnsapp_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskcnsapp_N = 1;
			gxTv_SdtTWFTask_Wftaskcnsapp = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskcnsapp_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// This column has no _N flag and no SetNull, so it cannot be marked null through this
		/// class. Assigning an empty string stores just that value.
		/// </summary>
		[XmlElement(ElementName="WFTaskCns")]
		[SoapElement(ElementName="WFTaskCns")]
		public string gxTpr_Wftaskcns
		{
			get {
				return gxTv_SdtTWFTask_Wftaskcns ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskcns = value;
			}
		}

		/// <summary>
		/// The setter clears the indicator first and then stores the value. Both happen on every
		/// assignment, even when the new value equals the old one.
		/// </summary>
		[XmlElement(ElementName="WFTaskMsvApp")]
		[SoapElement(ElementName="WFTaskMsvApp")]
		public string gxTpr_Wftaskmsvapp
		{
			get {
				return gxTv_SdtTWFTask_Wftaskmsvapp ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskmsvapp_N = 0;
				gxTv_SdtTWFTask_Wftaskmsvapp = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskmsvapp_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskmsvapp_N = 1;
			gxTv_SdtTWFTask_Wftaskmsvapp = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskmsvapp_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="WFTaskHTMLApp")]
		[XmlElement(ElementName="WFTaskHTMLApp")]
		public string gxTpr_Wftaskhtmlapp
		{
			get {
				return gxTv_SdtTWFTask_Wftaskhtmlapp ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskhtmlapp_N = 0;
				gxTv_SdtTWFTask_Wftaskhtmlapp = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskhtmlapp_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskhtmlapp_N = 1;
			gxTv_SdtTWFTask_Wftaskhtmlapp = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskhtmlapp_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// This is a plain string column. The getter and setter only move the value in and out of
		/// the backing field, with no flag to keep in step.
		/// </summary>
		[XmlElement(ElementName="WFTaskComm")]
		[SoapElement(ElementName="WFTaskComm")]
		public string gxTpr_Wftaskcomm
		{
			get {
				return gxTv_SdtTWFTask_Wftaskcomm ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskcomm = value;
			}
		}

		/// <summary>
		/// Like the other columns without a flag, nothing here checks or changes the value. Any
		/// string, including null, is stored as given.
		/// </summary>
		[XmlElement(ElementName="WFTaskCls")]
		[SoapElement(ElementName="WFTaskCls")]
		public string gxTpr_Wftaskcls
		{
			get {
				return gxTv_SdtTWFTask_Wftaskcls ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskcls = value;
			}
		}
		[SoapElement(ElementName="WFTaskObj")]
		[XmlElement(ElementName="WFTaskObj")]
		public string gxTpr_Wftaskobj
		{
			get {
				return gxTv_SdtTWFTask_Wftaskobj ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskobj = value;
			}
		}
		[SoapElement(ElementName="WFTaskEMail")]
		[XmlElement(ElementName="WFTaskEMail")]
		public string gxTpr_Wftaskemail
		{
			get {
				return gxTv_SdtTWFTask_Wftaskemail ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskemail = value;
			}
		}
		[SoapElement(ElementName="WFTaskExeAuto")]
		[XmlElement(ElementName="WFTaskExeAuto")]
		public string gxTpr_Wftaskexeauto
		{
			get {
				return gxTv_SdtTWFTask_Wftaskexeauto ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskexeauto = value;
			}
		}
		[SoapElement(ElementName="WFTaskNxtAuto")]
		[XmlElement(ElementName="WFTaskNxtAuto")]
		public string gxTpr_Wftasknxtauto
		{
			get {
				return gxTv_SdtTWFTask_Wftasknxtauto ;
			}
			set {
				gxTv_SdtTWFTask_Wftasknxtauto = value;
			}
		}

		[XmlElement(ElementName="WFTaskDesNxt")]
		[SoapElement(ElementName="WFTaskDesNxt")]
		public string gxTpr_Wftaskdesnxt
		{
			get {
				return gxTv_SdtTWFTask_Wftaskdesnxt ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskdesnxt = value;
			}
		}
		/// <summary>
		/// This short column has no null indicator, so 0 is an ordinary value here and not a marker
		/// for absence.
		/// </summary>
		[SoapElement(ElementName="WFTaskAmtRoles")]
		[XmlElement(ElementName="WFTaskAmtRoles")]
		public short gxTpr_Wftaskamtroles
		{
			get {
				return gxTv_SdtTWFTask_Wftaskamtroles ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskamtroles = value;
			}
		}
		[SoapElement(ElementName="WFTaskDead")]
		[XmlElement(ElementName="WFTaskDead")]
		public string gxTpr_Wftaskdead
		{
			get {
				return gxTv_SdtTWFTask_Wftaskdead ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskdead = value;
			}
		}
		[SoapElement(ElementName="WFTaskSbmCal")]
		[XmlElement(ElementName="WFTaskSbmCal")]
		public string gxTpr_Wftasksbmcal
		{
			get {
				return gxTv_SdtTWFTask_Wftasksbmcal ;
			}
			set {
				gxTv_SdtTWFTask_Wftasksbmcal = value;
			}
		}
		/// <summary>
		/// This nullable short column has a SetNull that stores 0 with the flag at 1. Setting 5
		/// later restores the flag to 0 and stores 5.
		/// </summary>
		[SoapElement(ElementName="WFTaskCalId")]
		[XmlElement(ElementName="WFTaskCalId")]
		public short gxTpr_Wftaskcalid
		{
			get {
				return gxTv_SdtTWFTask_Wftaskcalid ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskcalid_N = 0;
				gxTv_SdtTWFTask_Wftaskcalid = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskcalid_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskcalid_N = 1;
			gxTv_SdtTWFTask_Wftaskcalid = 0;
		}

		public bool gxTv_SdtTWFTask_Wftaskcalid_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="WFTaskTimUnt")]
		[XmlElement(ElementName="WFTaskTimUnt")]
		public string gxTpr_Wftasktimunt
		{
			get {
				return gxTv_SdtTWFTask_Wftasktimunt ;
			}
			set {
				gxTv_SdtTWFTask_Wftasktimunt = value;
			}
		}

		/// <summary>
		/// Exposes the decimal field as a double for the serializers. Setting 2.5 stores 2.5m.
		/// Convert.ToDecimal(double) keeps at most 15 significant digits, so 1.0/3 becomes
		/// 0.333333333333333m. It throws OverflowException for NaN, for infinities and for
		/// magnitudes beyond the decimal range.
		/// </summary>
		[XmlElement(ElementName="WFTaskWrn")]
		[SoapElement(ElementName="WFTaskWrn")]
		public double gxTpr_Wftaskwrn_double
		{
			// Reading converts the decimal back to the nearest double. Digits beyond double
			// precision can be lost: 0.1m, for example, becomes the nearest binary double to 0.1.
			get {
				return Convert.ToDouble(gxTv_SdtTWFTask_Wftaskwrn) ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskwrn = Convert.ToDecimal(value);
			}
		}

		/// <summary>
		/// Hidden from both serializers so the element named WFTaskWrn is produced only once, by
		/// the double twin. Code that needs the exact decimal uses this property instead.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Wftaskwrn
		{
			get {
				return gxTv_SdtTWFTask_Wftaskwrn ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskwrn = value;
			}
		}

		/// <summary>
		/// Has the same double and decimal pairing as WFTaskWrn. A value assigned here goes through
		/// Convert.ToDecimal, with the same 15-digit rounding and overflow rules.
		/// </summary>
		[XmlElement(ElementName="WFTaskDln")]
		[SoapElement(ElementName="WFTaskDln")]
		public double gxTpr_Wftaskdln_double
		{
			get {
				return Convert.ToDouble(gxTv_SdtTWFTask_Wftaskdln) ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskdln = Convert.ToDecimal(value);
			}
		}

		/// <summary>
		/// Gives exact decimal access to the same backing field, so a write here is seen at once by
		/// the double property above.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Wftaskdln
		{
			get {
				return gxTv_SdtTWFTask_Wftaskdln ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskdln = value;
			}
		}
		/// <summary>
		/// This nullable string column uses the shared pattern. SetNull leaves an empty string
		/// behind the flag, so the stored text alone cannot show whether the column is null.
		/// </summary>
		[SoapElement(ElementName="WFTaskDlnData")]
		[XmlElement(ElementName="WFTaskDlnData")]
		public string gxTpr_Wftaskdlndata
		{
			get {
				return gxTv_SdtTWFTask_Wftaskdlndata ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskdlndata_N = 0;
				gxTv_SdtTWFTask_Wftaskdlndata = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskdlndata_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskdlndata_N = 1;
			gxTv_SdtTWFTask_Wftaskdlndata = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskdlndata_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// This column follows the same nullable string pattern, with its own independent _N flag.
		/// Marking it null does not affect the neighbouring WFTaskDlnData column.
		/// </summary>
		[SoapElement(ElementName="WFTaskDlnIdData")]
		[XmlElement(ElementName="WFTaskDlnIdData")]
		public string gxTpr_Wftaskdlniddata
		{
			get {
				return gxTv_SdtTWFTask_Wftaskdlniddata ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskdlniddata_N = 0;
				gxTv_SdtTWFTask_Wftaskdlniddata = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskdlniddata_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskdlniddata_N = 1;
			gxTv_SdtTWFTask_Wftaskdlniddata = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskdlniddata_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// This nullable short column's flag and value change together in both the setter and
		/// SetNull. Writing either field directly from elsewhere in the class would break that
		/// pairing.
		/// </summary>
		[SoapElement(ElementName="WFTaskIncPty")]
		[XmlElement(ElementName="WFTaskIncPty")]
		public short gxTpr_Wftaskincpty
		{
			get {
				return gxTv_SdtTWFTask_Wftaskincpty ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskincpty_N = 0;
				gxTv_SdtTWFTask_Wftaskincpty = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskincpty_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskincpty_N = 1;
			gxTv_SdtTWFTask_Wftaskincpty = 0;
		}

		public bool gxTv_SdtTWFTask_Wftaskincpty_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// A plain string column without a null indicator. It is stored as given.
		/// </summary>
		[SoapElement(ElementName="WFTaskConAftDln")]
		[XmlElement(ElementName="WFTaskConAftDln")]
		public string gxTpr_Wftaskconaftdln
		{
			get {
				return gxTv_SdtTWFTask_Wftaskconaftdln ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskconaftdln = value;
			}
		}
		[SoapElement(ElementName="WFTaskAutRsgn")]
		[XmlElement(ElementName="WFTaskAutRsgn")]
		public string gxTpr_Wftaskautrsgn
		{
			get {
				return gxTv_SdtTWFTask_Wftaskautrsgn ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskautrsgn = value;
			}
		}
		[SoapElement(ElementName="WFTaskSndEml")]
		[XmlElement(ElementName="WFTaskSndEml")]
		public string gxTpr_Wftasksndeml
		{
			get {
				return gxTv_SdtTWFTask_Wftasksndeml ;
			}
			set {
				gxTv_SdtTWFTask_Wftasksndeml = value;
			}
		}
		[SoapElement(ElementName="WFTaskRolUp")]
		[XmlElement(ElementName="WFTaskRolUp")]
		public string gxTpr_Wftaskrolup
		{
			get {
				return gxTv_SdtTWFTask_Wftaskrolup ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskrolup = value;
			}
		}
		[SoapElement(ElementName="WFTaskLoc")]
		[XmlElement(ElementName="WFTaskLoc")]
		public string gxTpr_Wftaskloc
		{
			get {
				return gxTv_SdtTWFTask_Wftaskloc ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskloc_N = 0;
				gxTv_SdtTWFTask_Wftaskloc = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskloc_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskloc_N = 1;
			gxTv_SdtTWFTask_Wftaskloc = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskloc_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// This short column has no indicator, so every value from -32768 to 32767, including 0, is
		/// stored as an ordinary value.
		/// </summary>
		[SoapElement(ElementName="WFTaskPrcDefURN")]
		[XmlElement(ElementName="WFTaskPrcDefURN")]
		public short gxTpr_Wftaskprcdefurn
		{
			get {
				return gxTv_SdtTWFTask_Wftaskprcdefurn ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskprcdefurn = value;
			}
		}
		/// <summary>
		/// A nullable short column. After SetNull the value reads as 0 until a new value is
		/// assigned, and that assignment also clears the flag.
		/// </summary>
		[SoapElement(ElementName="WFTaskStartTask")]
		[XmlElement(ElementName="WFTaskStartTask")]
		public short gxTpr_Wftaskstarttask
		{
			get {
				return gxTv_SdtTWFTask_Wftaskstarttask ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskstarttask_N = 0;
				gxTv_SdtTWFTask_Wftaskstarttask = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskstarttask_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskstarttask_N = 1;
			gxTv_SdtTWFTask_Wftaskstarttask = 0;
		}

		public bool gxTv_SdtTWFTask_Wftaskstarttask_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="WFTaskPrcNested")]
		[XmlElement(ElementName="WFTaskPrcNested")]
		public string gxTpr_Wftaskprcnested
		{
			get {
				return gxTv_SdtTWFTask_Wftaskprcnested ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskprcnested_N = 0;
				gxTv_SdtTWFTask_Wftaskprcnested = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskprcnested_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskprcnested_N = 1;
			gxTv_SdtTWFTask_Wftaskprcnested = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskprcnested_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// This nullable string column's getter returns the stored text even when the flag is 1. In
		/// that case the text is the empty placeholder.
		/// </summary>
		[SoapElement(ElementName="WFTaskAAPO")]
		[XmlElement(ElementName="WFTaskAAPO")]
		public string gxTpr_Wftaskaapo
		{
			get {
				return gxTv_SdtTWFTask_Wftaskaapo ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskaapo_N = 0;
				gxTv_SdtTWFTask_Wftaskaapo = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskaapo_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskaapo_N = 1;
			gxTv_SdtTWFTask_Wftaskaapo = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskaapo_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="WFTaskAAPUsr")]
		[XmlElement(ElementName="WFTaskAAPUsr")]
		public string gxTpr_Wftaskaapusr
		{
			get {
				return gxTv_SdtTWFTask_Wftaskaapusr ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskaapusr_N = 0;
				gxTv_SdtTWFTask_Wftaskaapusr = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskaapusr_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskaapusr_N = 1;
			gxTv_SdtTWFTask_Wftaskaapusr = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskaapusr_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="WFTaskAAP")]
		[XmlElement(ElementName="WFTaskAAP")]
		public string gxTpr_Wftaskaap
		{
			get {
				return gxTv_SdtTWFTask_Wftaskaap ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskaap_N = 0;
				gxTv_SdtTWFTask_Wftaskaap = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskaap_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskaap_N = 1;
			gxTv_SdtTWFTask_Wftaskaap = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskaap_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// A nullable short column. SetNull stores 0 with the flag at 1, and any later assignment,
		/// even of 0, sets the flag back to 0.
		/// </summary>
		[SoapElement(ElementName="WFTaskAAPTaskCod")]
		[XmlElement(ElementName="WFTaskAAPTaskCod")]
		public short gxTpr_Wftaskaaptaskcod
		{
			get {
				return gxTv_SdtTWFTask_Wftaskaaptaskcod ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskaaptaskcod_N = 0;
				gxTv_SdtTWFTask_Wftaskaaptaskcod = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskaaptaskcod_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskaaptaskcod_N = 1;
			gxTv_SdtTWFTask_Wftaskaaptaskcod = 0;
		}

		public bool gxTv_SdtTWFTask_Wftaskaaptaskcod_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="WFTaskAAULW")]
		[XmlElement(ElementName="WFTaskAAULW")]
		public string gxTpr_Wftaskaaulw
		{
			get {
				return gxTv_SdtTWFTask_Wftaskaaulw ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskaaulw_N = 0;
				gxTv_SdtTWFTask_Wftaskaaulw = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskaaulw_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskaaulw_N = 1;
			gxTv_SdtTWFTask_Wftaskaaulw = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskaaulw_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="WFTaskAAA")]
		[XmlElement(ElementName="WFTaskAAA")]
		public string gxTpr_Wftaskaaa
		{
			get {
				return gxTv_SdtTWFTask_Wftaskaaa ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskaaa_N = 0;
				gxTv_SdtTWFTask_Wftaskaaa = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskaaa_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskaaa_N = 1;
			gxTv_SdtTWFTask_Wftaskaaa = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskaaa_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Only the attribute order differs from the neighbouring columns, and that order does not
		/// change the element name.
		/// </summary>
		[XmlElement(ElementName="WFTaskAAAttId")]
		[SoapElement(ElementName="WFTaskAAAttId")]
		public string gxTpr_Wftaskaaattid
		{
			get {
				return gxTv_SdtTWFTask_Wftaskaaattid ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskaaattid_N = 0;
				gxTv_SdtTWFTask_Wftaskaaattid = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskaaattid_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskaaattid_N = 1;
			gxTv_SdtTWFTask_Wftaskaaattid = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskaaattid_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// The setter writes only the value. This column has no null indicator.
		/// </summary>
		[SoapElement(ElementName="WFTaskLevAsd")]
		[XmlElement(ElementName="WFTaskLevAsd")]
		public string gxTpr_Wftasklevasd
		{
			get {
				return gxTv_SdtTWFTask_Wftasklevasd ;
			}
			set {
				gxTv_SdtTWFTask_Wftasklevasd = value;
			}
		}
		[SoapElement(ElementName="WFTaskPCApp")]
		[XmlElement(ElementName="WFTaskPCApp")]
		public string gxTpr_Wftaskpcapp
		{
			get {
				return gxTv_SdtTWFTask_Wftaskpcapp ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskpcapp_N = 0;
				gxTv_SdtTWFTask_Wftaskpcapp = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskpcapp_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskpcapp_N = 1;
			gxTv_SdtTWFTask_Wftaskpcapp = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskpcapp_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="WFTaskPCMsg")]
		[XmlElement(ElementName="WFTaskPCMsg")]
		public string gxTpr_Wftaskpcmsg
		{
			get {
				return gxTv_SdtTWFTask_Wftaskpcmsg ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskpcmsg_N = 0;
				gxTv_SdtTWFTask_Wftaskpcmsg = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskpcmsg_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskpcmsg_N = 1;
			gxTv_SdtTWFTask_Wftaskpcmsg = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskpcmsg_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// This nullable string column follows the shared pattern: the setter clears the flag and
		/// SetNull restores the empty placeholder.
		/// </summary>
		[SoapElement(ElementName="WFTaskMasOp")]
		[XmlElement(ElementName="WFTaskMasOp")]
		public string gxTpr_Wftaskmasop
		{
			get {
				return gxTv_SdtTWFTask_Wftaskmasop ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskmasop_N = 0;
				gxTv_SdtTWFTask_Wftaskmasop = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskmasop_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskmasop_N = 1;
			gxTv_SdtTWFTask_Wftaskmasop = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskmasop_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="WFTaskAloClb")]
		[XmlElement(ElementName="WFTaskAloClb")]
		public string gxTpr_Wftaskaloclb
		{
			get {
				return gxTv_SdtTWFTask_Wftaskaloclb ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskaloclb = value;
			}
		}
		[SoapElement(ElementName="WFTaskAAOne")]
		[XmlElement(ElementName="WFTaskAAOne")]
		public string gxTpr_Wftaskaaone
		{
			get {
				return gxTv_SdtTWFTask_Wftaskaaone ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskaaone_N = 0;
				gxTv_SdtTWFTask_Wftaskaaone = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskaaone_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskaaone_N = 1;
			gxTv_SdtTWFTask_Wftaskaaone = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskaaone_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="WFTaskWait")]
		[XmlElement(ElementName="WFTaskWait")]
		public string gxTpr_Wftaskwait
		{
			get {
				return gxTv_SdtTWFTask_Wftaskwait ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskwait_N = 0;
				gxTv_SdtTWFTask_Wftaskwait = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskwait_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskwait_N = 1;
			gxTv_SdtTWFTask_Wftaskwait = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskwait_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// A plain string column without a null indicator, so assignment is the only way to change
		/// it.
		/// </summary>
		[SoapElement(ElementName="WFTaskVisible")]
		[XmlElement(ElementName="WFTaskVisible")]
		public string gxTpr_Wftaskvisible
		{
			get {
				return gxTv_SdtTWFTask_Wftaskvisible ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskvisible = value;
			}
		}
		/// <summary>
		/// The setter clears this column's indicator before storing the value, the same as the
		/// other nullable columns.
		/// </summary>
		[SoapElement(ElementName="WFTaskVisType")]
		[XmlElement(ElementName="WFTaskVisType")]
		public string gxTpr_Wftaskvistype
		{
			get {
				return gxTv_SdtTWFTask_Wftaskvistype ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskvistype_N = 0;
				gxTv_SdtTWFTask_Wftaskvistype = value;
			}
		}
	}
}
