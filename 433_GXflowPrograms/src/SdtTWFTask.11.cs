/*
 * Exposes one block of the SdtTWFTask partial class's fields as public read/write properties, each
 * backed by a gxTv_SdtTWFTask_ field of the same class, with element names fixed for SOAP and
 * XmlSerializer output. Each property has a matching SetNull method and a matching IsNull method.
 * SetNull resets the field to an empty string or to zero, depending on its type. IsNull answers
 * false unconditionally. Getters and setters only read and write their own field, so all state
 * lives in those backing fields and no order of calls is required.
 */
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Web.SessionState;
namespace GXflow.Programs
{
	public partial class SdtTWFTask : GxSilentTrnSdt, IRequiresSessionState
	{
		#region Property accessors
		/// <summary>
		/// SoapElement and XmlElement carry the same name, so SOAP and plain XML output agree. The
		/// wire name comes from ElementName, not from the property name. Renaming
		/// gxTpr_Wftaskclbapp_Z therefore leaves the serialized form unchanged, while editing only
		/// one of the two ElementName values would make the formats differ.
		/// </summary>
		[SoapElement(ElementName="WFTaskClbApp_Z" )]
		[XmlElement(ElementName="WFTaskClbApp_Z" )]
		public string gxTpr_Wftaskclbapp_Z
		{
			// Returns the backing field directly, with no copying or formatting. For strings the
			// same reference is handed back, and because .NET strings are immutable a caller
			// cannot alter the stored text through it.
			get { 
				return gxTv_SdtTWFTask_Wftaskclbapp_Z ;
			}
			// Stores the value exactly as given, with no trimming, length check or null
			// substitution. Assigning null therefore keeps null, which XmlSerializer omits from
			// output, whereas SetNull below writes an empty string, which serializes as an empty
			// element.
			set { 
				gxTv_SdtTWFTask_Wftaskclbapp_Z = value;
			}
		}

		/// <summary>
		/// Resets the field to an empty string rather than to null. Afterwards the getter returns
		/// "" and the WFTaskClbApp_Z element is still written, just with no content.
		/// </summary>
		public void gxTv_SdtTWFTask_Wftaskclbapp_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskclbapp_Z = "";
			return  ;
		}

		/// <summary>
		/// Returns false whatever the field holds, including right after SetNull. Callers cannot
		/// use it to tell a cleared field from one assigned an empty string, and every IsNull
		/// method in this region behaves the same way.
		/// </summary>
		public bool gxTv_SdtTWFTask_Wftaskclbapp_Z_IsNull()
		{
			return false;
		}

		/// <summary>
		/// The tag spells HTML in upper case, while the property name spells it Clbhtmlapp. XML
		/// element names are case-sensitive, so an element written as WFTaskClbHtmlApp_Z would not
		/// bind to this property on deserialization.
		/// </summary>
		[SoapElement(ElementName="WFTaskClbHTMLApp_Z" )]
		[XmlElement(ElementName="WFTaskClbHTMLApp_Z" )]
		public string gxTpr_Wftaskclbhtmlapp_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskclbhtmlapp_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskclbhtmlapp_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskclbhtmlapp_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskclbhtmlapp_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskclbhtmlapp_Z_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Every field in this region follows one shape: an attributed property, then SetNull, then
		/// IsNull. A new field needs all three, with the ElementName spelled exactly as the XML
		/// uses it.
		/// </summary>
		[SoapElement(ElementName="WFTaskDlgApp_Z" )]
		[XmlElement(ElementName="WFTaskDlgApp_Z" )]
		public string gxTpr_Wftaskdlgapp_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskdlgapp_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskdlgapp_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskdlgapp_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskdlgapp_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskdlgapp_Z_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName="WFTaskDlgHTMLApp_Z" )]
		[XmlElement(ElementName="WFTaskDlgHTMLApp_Z" )]
		public string gxTpr_Wftaskdlghtmlapp_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskdlghtmlapp_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskdlghtmlapp_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskdlghtmlapp_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskdlghtmlapp_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskdlghtmlapp_Z_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Backed by a short, so the range is -32768 to 32767. A wider int needs an explicit cast
		/// by the caller, and in an unchecked context (short)40000 wraps to -25536 before it ever
		/// reaches this setter.
		/// </summary>
		[SoapElement(ElementName="WFTaskDlgMax_Z" )]
		[XmlElement(ElementName="WFTaskDlgMax_Z" )]
		public short gxTpr_Wftaskdlgmax_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskdlgmax_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskdlgmax_Z = value;
			}
		}

		/// <summary>
		/// For numeric fields SetNull writes 0, so a cleared WFTaskDlgMax_Z and one deliberately
		/// set to 0 look identical to the getter, to serialization and to IsNull. For example,
		/// assign 5, call SetNull, and the getter returns 0.
		/// </summary>
		public void gxTv_SdtTWFTask_Wftaskdlgmax_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskdlgmax_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskdlgmax_Z_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName="WFTaskDim_Z" )]
		[XmlElement(ElementName="WFTaskDim_Z" )]
		public short gxTpr_Wftaskdim_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskdim_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskdim_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskdim_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskdim_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskdim_Z_IsNull()
		{
			return false;
		}

		/// <summary>
		/// WFTaskCnt_Z is a short, while the following WFTaskCntData_Z is a string. They are
		/// separate fields, and neither setter touches the other.
		/// </summary>
		[SoapElement(ElementName="WFTaskCnt_Z" )]
		[XmlElement(ElementName="WFTaskCnt_Z" )]
		public short gxTpr_Wftaskcnt_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskcnt_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskcnt_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskcnt_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskcnt_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskcnt_Z_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName="WFTaskCntData_Z" )]
		[XmlElement(ElementName="WFTaskCntData_Z" )]
		public string gxTpr_Wftaskcntdata_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskcntdata_Z ;
			}
			set { 
				// The text is stored verbatim. XmlSerializer escapes characters such as < and &
				// when it writes the element, so callers pass plain text, not pre-escaped markup.
				gxTv_SdtTWFTask_Wftaskcntdata_Z = value;
			}
		}

		/// <summary>
		/// Clearing gives a string of length 0, not null. Reading .Length on the getter result
		/// after SetNull yields 0 instead of throwing.
		/// </summary>
		public void gxTv_SdtTWFTask_Wftaskcntdata_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskcntdata_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskcntdata_Z_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName="WFTaskBchAsync_Z" )]
		[XmlElement(ElementName="WFTaskBchAsync_Z" )]
		public string gxTpr_Wftaskbchasync_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskbchasync_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskbchasync_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskbchasync_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskbchasync_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskbchasync_Z_IsNull()
		{
			return false;
		}

		/// <summary>
		/// This is the only long in the region. A value above short.MaxValue, such as 40000, fits
		/// here without the wrap the short properties would undergo.
		/// </summary>
		[SoapElement(ElementName="WFTaskAsyncMaxWait_Z" )]
		[XmlElement(ElementName="WFTaskAsyncMaxWait_Z" )]
		public long gxTpr_Wftaskasyncmaxwait_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskasyncmaxwait_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskasyncmaxwait_Z = value;
			}
		}

		/// <summary>
		/// Writes 0. As with the short fields, zero is both the cleared state and an ordinary
		/// value.
		/// </summary>
		public void gxTv_SdtTWFTask_Wftaskasyncmaxwait_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskasyncmaxwait_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskasyncmaxwait_Z_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName="WFTaskCmpAsync_Z" )]
		[XmlElement(ElementName="WFTaskCmpAsync_Z" )]
		public string gxTpr_Wftaskcmpasync_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskcmpasync_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskcmpasync_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskcmpasync_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskcmpasync_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskcmpasync_Z_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName="WFTaskCmpApp_Z" )]
		[XmlElement(ElementName="WFTaskCmpApp_Z" )]
		public string gxTpr_Wftaskcmpapp_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskcmpapp_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskcmpapp_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskcmpapp_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskcmpapp_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskcmpapp_Z_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Held as a plain string. The setter checks neither format nor length, so any text,
		/// including an empty string, is accepted.
		/// </summary>
		[SoapElement(ElementName="WFTaskUID_Z" )]
		[XmlElement(ElementName="WFTaskUID_Z" )]
		public string gxTpr_Wftaskuid_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskuid_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskuid_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskuid_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskuid_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskuid_Z_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Stored as free text. The setter does not compare it against any list of allowed values,
		/// so an unexpected code passes through unchanged.
		/// </summary>
		[SoapElement(ElementName="WFTaskEvnType_Z" )]
		[XmlElement(ElementName="WFTaskEvnType_Z" )]
		public string gxTpr_Wftaskevntype_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskevntype_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskevntype_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskevntype_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskevntype_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskevntype_Z_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName="WFTaskEvnThr_Z" )]
		[XmlElement(ElementName="WFTaskEvnThr_Z" )]
		public short gxTpr_Wftaskevnthr_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskevnthr_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskevnthr_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskevnthr_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskevnthr_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskevnthr_Z_IsNull()
		{
			return false;
		}

		/// <summary>
		/// A short, so it can hold identifiers only up to 32767. SetNull writes 0, which nothing
		/// here distinguishes from a real value of 0.
		/// </summary>
		[SoapElement(ElementName="WFTaskParentId_Z" )]
		[XmlElement(ElementName="WFTaskParentId_Z" )]
		public short gxTpr_Wftaskparentid_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskparentid_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskparentid_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskparentid_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskparentid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskparentid_Z_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName="WFTaskLopType_Z" )]
		[XmlElement(ElementName="WFTaskLopType_Z" )]
		public string gxTpr_Wftaskloptype_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskloptype_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskloptype_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskloptype_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskloptype_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskloptype_Z_IsNull()
		{
			return false;
		}

		/// <summary>
		/// This is a string, not a date or time type, regardless of its name. No parsing or
		/// formatting happens here, so whatever text is assigned is exactly what serializes.
		/// </summary>
		[SoapElement(ElementName="WFTaskLoopTestTime_Z" )]
		[XmlElement(ElementName="WFTaskLoopTestTime_Z" )]
		public string gxTpr_Wftasklooptesttime_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftasklooptesttime_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftasklooptesttime_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftasklooptesttime_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftasklooptesttime_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftasklooptesttime_Z_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName="WFTaskLopApp_Z" )]
		[XmlElement(ElementName="WFTaskLopApp_Z" )]
		public string gxTpr_Wftasklopapp_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftasklopapp_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftasklopapp_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftasklopapp_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftasklopapp_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftasklopapp_Z_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName="WFTaskLopMax_Z" )]
		[XmlElement(ElementName="WFTaskLopMax_Z" )]
		public short gxTpr_Wftasklopmax_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftasklopmax_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftasklopmax_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftasklopmax_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftasklopmax_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftasklopmax_Z_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Stored as a short, not a bool. Any value in the short range is accepted, and nothing
		/// here restricts it to 0 and 1.
		/// </summary>
		[SoapElement(ElementName="WFTaskHasAttEvn_Z" )]
		[XmlElement(ElementName="WFTaskHasAttEvn_Z" )]
		public short gxTpr_Wftaskhasattevn_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskhasattevn_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskhasattevn_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskhasattevn_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskhasattevn_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskhasattevn_Z_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Held as a short. When reading XML, a value that does not fit in 16 bits, such as 70000,
		/// makes deserialization fail rather than being clipped.
		/// </summary>
		[SoapElement(ElementName="WFTaskEvnTarget_Z" )]
		[XmlElement(ElementName="WFTaskEvnTarget_Z" )]
		public short gxTpr_Wftaskevntarget_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskevntarget_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskevntarget_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskevntarget_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskevntarget_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskevntarget_Z_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName="WFTaskEvnInt_Z" )]
		[XmlElement(ElementName="WFTaskEvnInt_Z" )]
		public short gxTpr_Wftaskevnint_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskevnint_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskevnint_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskevnint_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskevnint_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskevnint_Z_IsNull()
		{
			return false;
		}

		/// <summary>
		/// An empty string here is also what SetNull produces, so "no text" and "cleared" are the
		/// same state.
		/// </summary>
		[SoapElement(ElementName="WFTaskEvnError_Z" )]
		[XmlElement(ElementName="WFTaskEvnError_Z" )]
		public string gxTpr_Wftaskevnerror_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskevnerror_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskevnerror_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskevnerror_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskevnerror_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskevnerror_Z_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName="WFTaskGatType_Z" )]
		[XmlElement(ElementName="WFTaskGatType_Z" )]
		public string gxTpr_Wftaskgattype_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskgattype_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskgattype_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskgattype_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskgattype_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskgattype_Z_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName="WFTaskGatExcType_Z" )]
		[XmlElement(ElementName="WFTaskGatExcType_Z" )]
		public string gxTpr_Wftaskgatexctype_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskgatexctype_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskgatexctype_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskgatexctype_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskgatexctype_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskgatexctype_Z_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Like WFTaskHasAttEvn_Z, this property and WFTaskIsSubTrn_Z below are shorts. The setter
		/// accepts 2 or -1 as readily as 0 or 1.
		/// </summary>
		[SoapElement(ElementName="WFTaskIsForComp_Z" )]
		[XmlElement(ElementName="WFTaskIsForComp_Z" )]
		public short gxTpr_Wftaskisforcomp_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskisforcomp_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskisforcomp_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskisforcomp_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskisforcomp_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskisforcomp_Z_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName="WFTaskIsSubTrn_Z" )]
		[XmlElement(ElementName="WFTaskIsSubTrn_Z" )]
		public short gxTpr_Wftaskissubtrn_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskissubtrn_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskissubtrn_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskissubtrn_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskissubtrn_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskissubtrn_Z_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName="WFTaskMIOrd_Z" )]
		[XmlElement(ElementName="WFTaskMIOrd_Z" )]
		public string gxTpr_Wftaskmiord_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskmiord_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskmiord_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskmiord_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskmiord_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskmiord_Z_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Condition text is kept as an opaque string. None of these accessors evaluates or parses
		/// it.
		/// </summary>
		[SoapElement(ElementName="WFTaskMIFlowCond_Z" )]
		[XmlElement(ElementName="WFTaskMIFlowCond_Z" )]
		public string gxTpr_Wftaskmiflowcond_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskmiflowcond_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskmiflowcond_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskmiflowcond_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskmiflowcond_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskmiflowcond_Z_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName="WFTaskMICpxFlowCnd_Z" )]
		[XmlElement(ElementName="WFTaskMICpxFlowCnd_Z" )]
		public string gxTpr_Wftaskmicpxflowcnd_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskmicpxflowcnd_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskmicpxflowcnd_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskmicpxflowcnd_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskmicpxflowcnd_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskmicpxflowcnd_Z_IsNull()
		{
			return false;
		}

		/// <summary>
		/// WFTaskCpxIncCond_Z and WFTaskCpxOutCond_Z are independent strings, and nothing here
		/// keeps them consistent with each other.
		/// </summary>
		[SoapElement(ElementName="WFTaskCpxIncCond_Z" )]
		[XmlElement(ElementName="WFTaskCpxIncCond_Z" )]
		public string gxTpr_Wftaskcpxinccond_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskcpxinccond_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskcpxinccond_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskcpxinccond_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskcpxinccond_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskcpxinccond_Z_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName="WFTaskCpxOutCond_Z" )]
		[XmlElement(ElementName="WFTaskCpxOutCond_Z" )]
		public string gxTpr_Wftaskcpxoutcond_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskcpxoutcond_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskcpxoutcond_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskcpxoutcond_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskcpxoutcond_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskcpxoutcond_Z_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName="WFTaskAHOrd_Z" )]
		[XmlElement(ElementName="WFTaskAHOrd_Z" )]
		public string gxTpr_Wftaskahord_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskahord_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskahord_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskahord_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskahord_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskahord_Z_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName="WFTaskEvnTimType_Z" )]
		[XmlElement(ElementName="WFTaskEvnTimType_Z" )]
		public string gxTpr_Wftaskevntimtype_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskevntimtype_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskevntimtype_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskevntimtype_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskevntimtype_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskevntimtype_Z_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName="WFTaskEvnCmpTarget_Z" )]
		[XmlElement(ElementName="WFTaskEvnCmpTarget_Z" )]
		public short gxTpr_Wftaskevncmptarget_Z
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskevncmptarget_Z ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskevncmptarget_Z = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskevncmptarget_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskevncmptarget_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskevncmptarget_Z_IsNull()
		{
			return false;
		}

		/// <summary>
		/// The last seven properties, WFTaskName_N through WFTaskNRol_N, are all shorts. Each has
		/// its own backing field, and setting one changes no other.
		/// </summary>
		[SoapElement(ElementName="WFTaskName_N" )]
		[XmlElement(ElementName="WFTaskName_N" )]
		public short gxTpr_Wftaskname_N
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskname_N ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskname_N = value;
			}
		}

		/// <summary>
		/// Even for these _N fields, SetNull writes 0 rather than a distinct marker, and IsNull
		/// still returns false. The accessors give no way to tell a SetNull call from an explicit
		/// assignment of 0.
		/// </summary>
		public void gxTv_SdtTWFTask_Wftaskname_N_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskname_N = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskname_N_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName="WFTaskDsc_N" )]
		[XmlElement(ElementName="WFTaskDsc_N" )]
		public short gxTpr_Wftaskdsc_N
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskdsc_N ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskdsc_N = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskdsc_N_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskdsc_N = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskdsc_N_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Any short value is stored as given. The getter returns it unchanged, and serialization
		/// writes it as a decimal integer under WFTaskApp_N.
		/// </summary>
		[SoapElement(ElementName="WFTaskApp_N" )]
		[XmlElement(ElementName="WFTaskApp_N" )]
		public short gxTpr_Wftaskapp_N
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskapp_N ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskapp_N = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskapp_N_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskapp_N = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskapp_N_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName="WFTaskUndo_N" )]
		[XmlElement(ElementName="WFTaskUndo_N" )]
		public short gxTpr_Wftaskundo_N
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskundo_N ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskundo_N = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskundo_N_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskundo_N = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskundo_N_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName="WFTaskComTrn_N" )]
		[XmlElement(ElementName="WFTaskComTrn_N" )]
		public short gxTpr_Wftaskcomtrn_N
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskcomtrn_N ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskcomtrn_N = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskcomtrn_N_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskcomtrn_N = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskcomtrn_N_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName="WFTaskSkip_N" )]
		[XmlElement(ElementName="WFTaskSkip_N" )]
		public short gxTpr_Wftaskskip_N
		{
			get { 
				return gxTv_SdtTWFTask_Wftaskskip_N ;
			}
			set { 
				gxTv_SdtTWFTask_Wftaskskip_N = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskskip_N_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskskip_N = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskskip_N_IsNull()
		{
			return false;
		}

		/// <summary>
		/// In this final accessor group, as everywhere in the region, the setter raises no event
		/// and sets no changed flag. Code that needs to know whether WFTaskNRol_N changed has to
		/// compare values itself.
		/// </summary>
		[SoapElement(ElementName="WFTaskNRol_N" )]
		[XmlElement(ElementName="WFTaskNRol_N" )]
		public short gxTpr_Wftasknrol_N
		{
			get { 
				return gxTv_SdtTWFTask_Wftasknrol_N ;
			}
			set { 
				gxTv_SdtTWFTask_Wftasknrol_N = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftasknrol_N_SetNull()
		{
			gxTv_SdtTWFTask_Wftasknrol_N = 0;
			return  ;
		}

		/// <summary>
		/// Returns false like every other IsNull here, whether or not WFTaskNRol_N_SetNull has been
		/// called.
		/// </summary>
		public bool gxTv_SdtTWFTask_Wftasknrol_N_IsNull()
		{
			return false;
		}
		#endregion
	}
}
