/*
 * Exposes a group of task values, all with the _Z suffix, as properties that are serialized to XML
 * and SOAP under element names taken from their attributes. Each property reads and writes one
 * backing field directly, with no checks and no side effects. The element name in the attributes
 * is therefore the only link between the wire format and the field. Two decimal values go over the
 * wire as double through a companion property, and their decimal form is hidden from both
 * serializers. Each value also has a SetNull method that writes the type's default (0 or an empty
 * string) and an IsNull method that returns false whatever the field holds, so callers cannot tell
 * a cleared value from a real zero or empty string.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Web.SessionState;
namespace GXflow.Programs
{
	public partial class SdtTWFTask : GxSilentTrnSdt, IRequiresSessionState
	{
		/// <summary>
		/// Both serializers see only this double view of the decimal field. The decimal property
		/// further down carries the same value for code and is ignored on the wire, so WFTaskWrn_Z
		/// is written and read once.
		/// </summary>
		[XmlElement(ElementName="WFTaskWrn_Z")]
		[SoapElement(ElementName="WFTaskWrn_Z")]
		public double gxTpr_Wftaskwrn_Z_double
		{
			get {
				// Converting decimal to double never throws, but double keeps fewer significant
				// digits than decimal's 28 to 29. A value such as 1.2345678901234567890123m
				// therefore comes back rounded once it passes through this getter.
				return Convert.ToDouble(this.gxTv_SdtTWFTask_Wftaskwrn_Z) ;
			}
			set {
				// The explicit cast throws OverflowException for NaN, either infinity, or a
				// magnitude beyond decimal's range of about 7.9e28. For example, 2.5 is stored as
				// 2.5m, but 1e30 throws, so an element carrying such a value fails
				// deserialization.
				gxTv_SdtTWFTask_Wftaskwrn_Z =(decimal)(value);
			}
		}

		/// <summary>
		/// Hidden from XML and SOAP so it does not produce a second element beside the double view.
		/// Code that needs exact decimal arithmetic should use this property.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Wftaskwrn_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskwrn_Z ;
			}
			set {
				// Stores the decimal unchanged, with no rounding, so the value can hold more
				// precision than the double view can report.
				gxTv_SdtTWFTask_Wftaskwrn_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskwrn_Z_SetNull()
		{
			// Clearing writes a plain 0. Afterwards the field cannot be told apart from a value
			// that really is zero.
			gxTv_SdtTWFTask_Wftaskwrn_Z = 0;
		}

		public bool gxTv_SdtTWFTask_Wftaskwrn_Z_IsNull()
		{
			// Constant false: no stored value is ever reported as null, including after SetNull.
			return false ;
		}
		/// <summary>
		/// Same double-over-decimal pairing as WFTaskWrn_Z. The wire sees this double, and
		/// conversion happens on every read and write.
		/// </summary>
		[XmlElement(ElementName="WFTaskDln_Z")]
		[SoapElement(ElementName="WFTaskDln_Z")]
		public double gxTpr_Wftaskdln_Z_double
		{
			get {
				// Precision beyond what a double holds is rounded away here, exactly as in the
				// WFTaskWrn_Z getter.
				return Convert.ToDouble(this.gxTv_SdtTWFTask_Wftaskdln_Z) ;
			}
			set {
				// Throws OverflowException for NaN, infinities and magnitudes outside decimal
				// range. For example, -1e29 cannot be stored.
				gxTv_SdtTWFTask_Wftaskdln_Z =(decimal)(value);
			}
		}

		/// <summary>
		/// Decimal form for code only, ignored by both serializers so WFTaskDln_Z appears once.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Wftaskdln_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskdln_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskdln_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskdln_Z_SetNull()
		{
			// Resets to 0, which is indistinguishable from a stored zero.
			gxTv_SdtTWFTask_Wftaskdln_Z = 0;
		}

		public bool gxTv_SdtTWFTask_Wftaskdln_Z_IsNull()
		{
			// Always false, whatever the field holds.
			return false ;
		}
		/// <summary>
		/// String values pass straight through. With XmlSerializer, a null string causes the
		/// element to be omitted, while an empty string is written as an empty element.
		/// </summary>
		[XmlElement(ElementName="WFTaskDlnData_Z")]
		[SoapElement(ElementName="WFTaskDlnData_Z")]
		public string gxTpr_Wftaskdlndata_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskdlndata_Z ;
			}
			set {
				// Accepts null or any length; nothing trims or validates the text.
				gxTv_SdtTWFTask_Wftaskdlndata_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskdlndata_Z_SetNull()
		{
			// Clearing writes an empty string rather than null, so the element is still emitted,
			// just with no content.
			gxTv_SdtTWFTask_Wftaskdlndata_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskdlndata_Z_IsNull()
		{
			// Returns false even when the field holds null or an empty string.
			return false ;
		}
		[XmlElement(ElementName="WFTaskDlnIdData_Z")]
		[SoapElement(ElementName="WFTaskDlnIdData_Z")]
		public string gxTpr_Wftaskdlniddata_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskdlniddata_Z ;
			}
			set {
				// No length or format check is made, so whatever text arrives from the wire is
				// stored as is.
				gxTv_SdtTWFTask_Wftaskdlniddata_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskdlniddata_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskdlniddata_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskdlniddata_Z_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// A short value: element text must parse within -32768 to 32767, or reading the document
		/// fails. For example, 40000 cannot be deserialized into this property.
		/// </summary>
		[XmlElement(ElementName="WFTaskIncPty_Z")]
		[SoapElement(ElementName="WFTaskIncPty_Z")]
		public short gxTpr_Wftaskincpty_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskincpty_Z ;
			}
			set {
				// Any short is accepted, negatives included; no range narrower than the type is
				// enforced.
				gxTv_SdtTWFTask_Wftaskincpty_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskincpty_Z_SetNull()
		{
			// Zero is the cleared state and also a valid stored number.
			gxTv_SdtTWFTask_Wftaskincpty_Z = 0;
		}

		public bool gxTv_SdtTWFTask_Wftaskincpty_Z_IsNull()
		{
			// Always false, so a zero from SetNull and a zero from the wire look the same.
			return false ;
		}
		[XmlElement(ElementName="WFTaskConAftDln_Z")]
		[SoapElement(ElementName="WFTaskConAftDln_Z")]
		public string gxTpr_Wftaskconaftdln_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskconaftdln_Z ;
			}
			set {
				// Text is kept verbatim; comparisons against it are left to the callers.
				gxTv_SdtTWFTask_Wftaskconaftdln_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskconaftdln_Z_SetNull()
		{
			// Empty string stands for cleared.
			gxTv_SdtTWFTask_Wftaskconaftdln_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskconaftdln_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskAutRsgn_Z")]
		[SoapElement(ElementName="WFTaskAutRsgn_Z")]
		public string gxTpr_Wftaskautrsgn_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskautrsgn_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskautrsgn_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskautrsgn_Z_SetNull()
		{
			// Clearing to an empty string keeps the element present in serialized output.
			gxTv_SdtTWFTask_Wftaskautrsgn_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskautrsgn_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskSndEml_Z")]
		[SoapElement(ElementName="WFTaskSndEml_Z")]
		public string gxTpr_Wftasksndeml_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftasksndeml_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftasksndeml_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftasksndeml_Z_SetNull()
		{
			// Resets to the empty string, not null.
			gxTv_SdtTWFTask_Wftasksndeml_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftasksndeml_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskRolUp_Z")]
		[SoapElement(ElementName="WFTaskRolUp_Z")]
		public string gxTpr_Wftaskrolup_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskrolup_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskrolup_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskrolup_Z_SetNull()
		{
			// Empty string after clearing; callers see no other marker.
			gxTv_SdtTWFTask_Wftaskrolup_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskrolup_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskLoc_Z")]
		[SoapElement(ElementName="WFTaskLoc_Z")]
		public string gxTpr_Wftaskloc_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskloc_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskloc_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskloc_Z_SetNull()
		{
			// Clearing writes an empty string, so a later read returns "" rather than null.
			gxTv_SdtTWFTask_Wftaskloc_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskloc_Z_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// Another short-typed value, limited to the short range when read from XML or SOAP.
		/// </summary>
		[XmlElement(ElementName="WFTaskPrcDefURN_Z")]
		[SoapElement(ElementName="WFTaskPrcDefURN_Z")]
		public short gxTpr_Wftaskprcdefurn_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskprcdefurn_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskprcdefurn_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskprcdefurn_Z_SetNull()
		{
			// Cleared value is 0, identical to a real zero.
			gxTv_SdtTWFTask_Wftaskprcdefurn_Z = 0;
		}

		public bool gxTv_SdtTWFTask_Wftaskprcdefurn_Z_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// Short value, subject to the same -32768 to 32767 parse limit on deserialization.
		/// </summary>
		[XmlElement(ElementName="WFTaskStartTask_Z")]
		[SoapElement(ElementName="WFTaskStartTask_Z")]
		public short gxTpr_Wftaskstarttask_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskstarttask_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskstarttask_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskstarttask_Z_SetNull()
		{
			// Resets to 0.
			gxTv_SdtTWFTask_Wftaskstarttask_Z = 0;
		}

		public bool gxTv_SdtTWFTask_Wftaskstarttask_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskPrcNested_Z")]
		[SoapElement(ElementName="WFTaskPrcNested_Z")]
		public string gxTpr_Wftaskprcnested_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskprcnested_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskprcnested_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskprcnested_Z_SetNull()
		{
			// Empty string marks the cleared state.
			gxTv_SdtTWFTask_Wftaskprcnested_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskprcnested_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskAAPO_Z")]
		[SoapElement(ElementName="WFTaskAAPO_Z")]
		public string gxTpr_Wftaskaapo_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskaapo_Z ;
			}
			set {
				// The setter does no validation, so the field keeps exactly the text it was given.
				gxTv_SdtTWFTask_Wftaskaapo_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskaapo_Z_SetNull()
		{
			// Cleared to the empty string.
			gxTv_SdtTWFTask_Wftaskaapo_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskaapo_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskAAPUsr_Z")]
		[SoapElement(ElementName="WFTaskAAPUsr_Z")]
		public string gxTpr_Wftaskaapusr_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskaapusr_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskaapusr_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskaapusr_Z_SetNull()
		{
			// Empty string after clearing.
			gxTv_SdtTWFTask_Wftaskaapusr_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskaapusr_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskAAP_Z")]
		[SoapElement(ElementName="WFTaskAAP_Z")]
		public string gxTpr_Wftaskaap_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskaap_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskaap_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskaap_Z_SetNull()
		{
			// Resets to an empty string rather than null.
			gxTv_SdtTWFTask_Wftaskaap_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskaap_Z_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// Short value: element text outside -32768 to 32767 makes deserialization fail.
		/// </summary>
		[XmlElement(ElementName="WFTaskAAPTaskCod_Z")]
		[SoapElement(ElementName="WFTaskAAPTaskCod_Z")]
		public short gxTpr_Wftaskaaptaskcod_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskaaptaskcod_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskaaptaskcod_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskaaptaskcod_Z_SetNull()
		{
			// Cleared to 0, the same as a stored zero.
			gxTv_SdtTWFTask_Wftaskaaptaskcod_Z = 0;
		}

		public bool gxTv_SdtTWFTask_Wftaskaaptaskcod_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskAAULW_Z")]
		[SoapElement(ElementName="WFTaskAAULW_Z")]
		public string gxTpr_Wftaskaaulw_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskaaulw_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskaaulw_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskaaulw_Z_SetNull()
		{
			// Clearing yields "", which still serializes as an empty element.
			gxTv_SdtTWFTask_Wftaskaaulw_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskaaulw_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskAAA_Z")]
		[SoapElement(ElementName="WFTaskAAA_Z")]
		public string gxTpr_Wftaskaaa_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskaaa_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskaaa_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskaaa_Z_SetNull()
		{
			// Resets to the empty string.
			gxTv_SdtTWFTask_Wftaskaaa_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskaaa_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskAAAttId_Z")]
		[SoapElement(ElementName="WFTaskAAAttId_Z")]
		public string gxTpr_Wftaskaaattid_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskaaattid_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskaaattid_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskaaattid_Z_SetNull()
		{
			// Empty string after clearing; no separate null flag exists here.
			gxTv_SdtTWFTask_Wftaskaaattid_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskaaattid_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskLevAsd_Z")]
		[SoapElement(ElementName="WFTaskLevAsd_Z")]
		public string gxTpr_Wftasklevasd_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftasklevasd_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftasklevasd_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftasklevasd_Z_SetNull()
		{
			// Cleared to the empty string.
			gxTv_SdtTWFTask_Wftasklevasd_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftasklevasd_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskPCApp_Z")]
		[SoapElement(ElementName="WFTaskPCApp_Z")]
		public string gxTpr_Wftaskpcapp_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskpcapp_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskpcapp_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskpcapp_Z_SetNull()
		{
			// Resets to "".
			gxTv_SdtTWFTask_Wftaskpcapp_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskpcapp_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskPCMsg_Z")]
		[SoapElement(ElementName="WFTaskPCMsg_Z")]
		public string gxTpr_Wftaskpcmsg_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskpcmsg_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskpcmsg_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskpcmsg_Z_SetNull()
		{
			// Empty string after clearing.
			gxTv_SdtTWFTask_Wftaskpcmsg_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskpcmsg_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskMasOp_Z")]
		[SoapElement(ElementName="WFTaskMasOp_Z")]
		public string gxTpr_Wftaskmasop_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskmasop_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskmasop_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskmasop_Z_SetNull()
		{
			// Cleared to the empty string.
			gxTv_SdtTWFTask_Wftaskmasop_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskmasop_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskAloClb_Z")]
		[SoapElement(ElementName="WFTaskAloClb_Z")]
		public string gxTpr_Wftaskaloclb_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskaloclb_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskaloclb_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskaloclb_Z_SetNull()
		{
			// Resets to "".
			gxTv_SdtTWFTask_Wftaskaloclb_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskaloclb_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskAAOne_Z")]
		[SoapElement(ElementName="WFTaskAAOne_Z")]
		public string gxTpr_Wftaskaaone_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskaaone_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskaaone_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskaaone_Z_SetNull()
		{
			// Empty string marks cleared.
			gxTv_SdtTWFTask_Wftaskaaone_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskaaone_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskWait_Z")]
		[SoapElement(ElementName="WFTaskWait_Z")]
		public string gxTpr_Wftaskwait_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskwait_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskwait_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskwait_Z_SetNull()
		{
			// Cleared to the empty string.
			gxTv_SdtTWFTask_Wftaskwait_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskwait_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskVisible_Z")]
		[SoapElement(ElementName="WFTaskVisible_Z")]
		public string gxTpr_Wftaskvisible_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskvisible_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskvisible_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskvisible_Z_SetNull()
		{
			// Resets to "".
			gxTv_SdtTWFTask_Wftaskvisible_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskvisible_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskVisType_Z")]
		[SoapElement(ElementName="WFTaskVisType_Z")]
		public string gxTpr_Wftaskvistype_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskvistype_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskvistype_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskvistype_Z_SetNull()
		{
			// Empty string after clearing.
			gxTv_SdtTWFTask_Wftaskvistype_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskvistype_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskAloDlg_Z")]
		[SoapElement(ElementName="WFTaskAloDlg_Z")]
		public string gxTpr_Wftaskalodlg_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskalodlg_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskalodlg_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskalodlg_Z_SetNull()
		{
			// Cleared to the empty string.
			gxTv_SdtTWFTask_Wftaskalodlg_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskalodlg_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskDlgPRst_Z")]
		[SoapElement(ElementName="WFTaskDlgPRst_Z")]
		public string gxTpr_Wftaskdlgprst_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskdlgprst_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskdlgprst_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskdlgprst_Z_SetNull()
		{
			// Resets to "".
			gxTv_SdtTWFTask_Wftaskdlgprst_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskdlgprst_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskDlgType_Z")]
		[SoapElement(ElementName="WFTaskDlgType_Z")]
		public string gxTpr_Wftaskdlgtype_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskdlgtype_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskdlgtype_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskdlgtype_Z_SetNull()
		{
			// Empty string after clearing.
			gxTv_SdtTWFTask_Wftaskdlgtype_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskdlgtype_Z_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// A long value: the element accepts the full 64-bit range, and text beyond it fails to
		/// deserialize.
		/// </summary>
		[XmlElement(ElementName="WFTaskEstDur_Z")]
		[SoapElement(ElementName="WFTaskEstDur_Z")]
		public long gxTpr_Wftaskestdur_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskestdur_Z ;
			}
			set {
				// Any long is stored, negatives and zero included; no narrower range is enforced.
				gxTv_SdtTWFTask_Wftaskestdur_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskestdur_Z_SetNull()
		{
			// Cleared to 0, so a cleared value and a stored zero read the same.
			gxTv_SdtTWFTask_Wftaskestdur_Z = 0;
		}

		public bool gxTv_SdtTWFTask_Wftaskestdur_Z_IsNull()
		{
			// Always false, whatever number is stored.
			return false ;
		}
		[XmlElement(ElementName="WFTaskAdHoc_Z")]
		[SoapElement(ElementName="WFTaskAdHoc_Z")]
		public string gxTpr_Wftaskadhoc_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskadhoc_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskadhoc_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskadhoc_Z_SetNull()
		{
			// Resets to the empty string.
			gxTv_SdtTWFTask_Wftaskadhoc_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskadhoc_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskAHSel_Z")]
		[SoapElement(ElementName="WFTaskAHSel_Z")]
		public string gxTpr_Wftaskahsel_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskahsel_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskahsel_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskahsel_Z_SetNull()
		{
			// Cleared to "".
			gxTv_SdtTWFTask_Wftaskahsel_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskahsel_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskAHApp_Z")]
		[SoapElement(ElementName="WFTaskAHApp_Z")]
		public string gxTpr_Wftaskahapp_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskahapp_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskahapp_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskahapp_Z_SetNull()
		{
			// Empty string after clearing.
			gxTv_SdtTWFTask_Wftaskahapp_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskahapp_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskAHHTMLApp_Z")]
		[SoapElement(ElementName="WFTaskAHHTMLApp_Z")]
		public string gxTpr_Wftaskahhtmlapp_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskahhtmlapp_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskahhtmlapp_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskahhtmlapp_Z_SetNull()
		{
			// Resets to the empty string.
			gxTv_SdtTWFTask_Wftaskahhtmlapp_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskahhtmlapp_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskAssApp_Z")]
		[SoapElement(ElementName="WFTaskAssApp_Z")]
		public string gxTpr_Wftaskassapp_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskassapp_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskassapp_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskassapp_Z_SetNull()
		{
			// Cleared to "".
			gxTv_SdtTWFTask_Wftaskassapp_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskassapp_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskAssHTMLApp_Z")]
		[SoapElement(ElementName="WFTaskAssHTMLApp_Z")]
		public string gxTpr_Wftaskasshtmlapp_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskasshtmlapp_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskasshtmlapp_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskasshtmlapp_Z_SetNull()
		{
			// Empty string after clearing.
			gxTv_SdtTWFTask_Wftaskasshtmlapp_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskasshtmlapp_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskMulChoice_Z")]
		[SoapElement(ElementName="WFTaskMulChoice_Z")]
		public string gxTpr_Wftaskmulchoice_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskmulchoice_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskmulchoice_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskmulchoice_Z_SetNull()
		{
			// Resets to the empty string.
			gxTv_SdtTWFTask_Wftaskmulchoice_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskmulchoice_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskClbType_Z")]
		[SoapElement(ElementName="WFTaskClbType_Z")]
		public string gxTpr_Wftaskclbtype_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskclbtype_Z ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskclbtype_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskclbtype_Z_SetNull()
		{
			// Cleared to "".
			gxTv_SdtTWFTask_Wftaskclbtype_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskclbtype_Z_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="WFTaskClbPRst_Z")]
		[SoapElement(ElementName="WFTaskClbPRst_Z")]
		public string gxTpr_Wftaskclbprst_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskclbprst_Z ;
			}
			set {
				// Stored exactly as given, null included; with XmlSerializer a null here drops the
				// WFTaskClbPRst_Z element from output.
				gxTv_SdtTWFTask_Wftaskclbprst_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskclbprst_Z_SetNull()
		{
			// Empty string after clearing, which keeps the element present but empty.
			gxTv_SdtTWFTask_Wftaskclbprst_Z = "";
		}

		public bool gxTv_SdtTWFTask_Wftaskclbprst_Z_IsNull()
		{
			// Like every IsNull in this group, returns false regardless of the field's content.
			return false ;
		}
	}
}
