/*
 * Holds a large group of task attributes for SdtTWFTask as public properties, each backed by a
 * private field and tagged so that XmlSerializer and SOAP-encoded serialization use a fixed
 * element name such as WFTaskDlgType. Most properties pair their value with an _N flag: the setter
 * puts the flag at 0 and stores the value, while the matching SetNull method puts it at 1 and
 * resets the value to an empty string or zero. WFTaskAloDlg and every property from WFTaskEvnType
 * onward only store and return the field, with no flag and no SetNull. Every IsNull method here
 * returns the constant false, so the _N field alone records whether SetNull was the last call.
 */
using GeneXus.Application;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace GXflow.Programs
{
	public partial class SdtTWFTask : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Puts the flag at 1 and the text at "", so a cleared value and an explicitly assigned
		/// empty string hold the same text and differ only in the _N flag.
		/// </summary>
		public void gxTv_SdtTWFTask_Wftaskvistype_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskvistype_N = 1;
			gxTv_SdtTWFTask_Wftaskvistype = "";
		}
		/// <summary>
		/// Returns false whatever the flag holds, so a caller that must tell a cleared value from
		/// an assigned one has to read the _N field itself.
		/// </summary>
		public bool gxTv_SdtTWFTask_Wftaskvistype_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Plain pass-through to the field. Unlike most neighbouring setters, this one leaves any
		/// null flag as it is, so an assignment here does not mark the value as present.
		/// </summary>
		[XmlElement(ElementName = "WFTaskAloDlg")]
		[SoapElement(ElementName = "WFTaskAloDlg")]
		public string gxTpr_Wftaskalodlg
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskalodlg;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskalodlg = value;
			}
		}

		/// <summary>
		/// XmlElement and SoapElement carry the same name, so plain XML and SOAP output spell this
		/// member identically and the C# property name never reaches the serialized form.
		/// </summary>
		[XmlElement(ElementName = "WFTaskDlgPRst")]
		[SoapElement(ElementName = "WFTaskDlgPRst")]
		public string gxTpr_Wftaskdlgprst
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskdlgprst;
			}
			set
			{
				// Clearing the flag before storing means any assignment counts as present. After
				// SetNull and then a set of "A", the flag is 0 and the value is "A".
				gxTv_SdtTWFTask_Wftaskdlgprst_N = 0;
				gxTv_SdtTWFTask_Wftaskdlgprst = value;
			}
		}
		/// <summary>
		/// After this call the getter returns "" rather than null, so readers see an empty string
		/// whether the value was cleared or assigned empty.
		/// </summary>
		public void gxTv_SdtTWFTask_Wftaskdlgprst_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskdlgprst_N = 1;
			gxTv_SdtTWFTask_Wftaskdlgprst = "";
		}
		public bool gxTv_SdtTWFTask_Wftaskdlgprst_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Same shape as WFTaskDlgPRst: the setter clears the flag, and SetNull raises it to 1 and
		/// empties the text.
		/// </summary>
		[XmlElement(ElementName = "WFTaskDlgType")]
		[SoapElement(ElementName = "WFTaskDlgType")]
		public string gxTpr_Wftaskdlgtype
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskdlgtype;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskdlgtype_N = 0;
				gxTv_SdtTWFTask_Wftaskdlgtype = value;
			}
		}
		public void gxTv_SdtTWFTask_Wftaskdlgtype_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskdlgtype_N = 1;
			gxTv_SdtTWFTask_Wftaskdlgtype = "";
		}
		public bool gxTv_SdtTWFTask_Wftaskdlgtype_IsNull()
		{
			return false;
		}

		/// <summary>
		/// A 64-bit field. The setter accepts any long, negatives included, because nothing here
		/// checks the range.
		/// </summary>
		[XmlElement(ElementName = "WFTaskEstDur")]
		[SoapElement(ElementName = "WFTaskEstDur")]
		public long gxTpr_Wftaskestdur
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskestdur;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskestdur_N = 0;
				gxTv_SdtTWFTask_Wftaskestdur = value;
			}
		}
		public void gxTv_SdtTWFTask_Wftaskestdur_SetNull()
		{
			// Example: a set of 45 leaves flag 0 and value 45. SetNull then leaves flag 1 and
			// value 0L, so the getter returns 0, the same as an explicit 0.
			gxTv_SdtTWFTask_Wftaskestdur_N = 1;
			gxTv_SdtTWFTask_Wftaskestdur = 0L;
		}
		public bool gxTv_SdtTWFTask_Wftaskestdur_IsNull()
		{
			return false;
		}

		/// <summary>
		/// The string is stored as given. Assigning null stores null and still puts the flag at 0,
		/// so a present flag does not guarantee a non-null string.
		/// </summary>
		[XmlElement(ElementName = "WFTaskAdHoc")]
		[SoapElement(ElementName = "WFTaskAdHoc")]
		public string gxTpr_Wftaskadhoc
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskadhoc;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskadhoc_N = 0;
				gxTv_SdtTWFTask_Wftaskadhoc = value;
			}
		}
		public void gxTv_SdtTWFTask_Wftaskadhoc_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskadhoc_N = 1;
			gxTv_SdtTWFTask_Wftaskadhoc = "";
		}
		public bool gxTv_SdtTWFTask_Wftaskadhoc_IsNull()
		{
			return false;
		}

		/// <summary>
		/// XmlSerializer leaves a null string element out of its output, while the "" written by
		/// SetNull produces an empty WFTaskAHSel element.
		/// </summary>
		[XmlElement(ElementName = "WFTaskAHSel")]
		[SoapElement(ElementName = "WFTaskAHSel")]
		public string gxTpr_Wftaskahsel
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskahsel;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskahsel_N = 0;
				gxTv_SdtTWFTask_Wftaskahsel = value;
			}
		}
		public void gxTv_SdtTWFTask_Wftaskahsel_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskahsel_N = 1;
			gxTv_SdtTWFTask_Wftaskahsel = "";
		}
		public bool gxTv_SdtTWFTask_Wftaskahsel_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Independent of WFTaskAHSel and WFTaskAdHoc: each has its own flag, and setting one does
		/// not change the others.
		/// </summary>
		[XmlElement(ElementName = "WFTaskAHApp")]
		[SoapElement(ElementName = "WFTaskAHApp")]
		public string gxTpr_Wftaskahapp
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskahapp;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskahapp_N = 0;
				gxTv_SdtTWFTask_Wftaskahapp = value;
			}
		}
		public void gxTv_SdtTWFTask_Wftaskahapp_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskahapp_N = 1;
			gxTv_SdtTWFTask_Wftaskahapp = "";
		}
		public bool gxTv_SdtTWFTask_Wftaskahapp_IsNull()
		{
			return false;
		}

		/// <summary>
		/// No length or markup check is made here, so whatever text is assigned comes back
		/// unchanged from the getter.
		/// </summary>
		[XmlElement(ElementName = "WFTaskAHHTMLApp")]
		[SoapElement(ElementName = "WFTaskAHHTMLApp")]
		public string gxTpr_Wftaskahhtmlapp
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskahhtmlapp;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskahhtmlapp_N = 0;
				gxTv_SdtTWFTask_Wftaskahhtmlapp = value;
			}
		}
		public void gxTv_SdtTWFTask_Wftaskahhtmlapp_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskahhtmlapp_N = 1;
			gxTv_SdtTWFTask_Wftaskahhtmlapp = "";
		}
		public bool gxTv_SdtTWFTask_Wftaskahhtmlapp_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Same flag protocol as the other flagged strings. SetNull followed by no further
		/// assignment leaves flag 1 and "" in the field.
		/// </summary>
		[XmlElement(ElementName = "WFTaskAssApp")]
		[SoapElement(ElementName = "WFTaskAssApp")]
		public string gxTpr_Wftaskassapp
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskassapp;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskassapp_N = 0;
				gxTv_SdtTWFTask_Wftaskassapp = value;
			}
		}
		public void gxTv_SdtTWFTask_Wftaskassapp_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskassapp_N = 1;
			gxTv_SdtTWFTask_Wftaskassapp = "";
		}
		public bool gxTv_SdtTWFTask_Wftaskassapp_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Stored verbatim with no validation. The flag goes to 0 even when the assigned text is
		/// empty.
		/// </summary>
		[XmlElement(ElementName = "WFTaskAssHTMLApp")]
		[SoapElement(ElementName = "WFTaskAssHTMLApp")]
		public string gxTpr_Wftaskasshtmlapp
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskasshtmlapp;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskasshtmlapp_N = 0;
				gxTv_SdtTWFTask_Wftaskasshtmlapp = value;
			}
		}
		public void gxTv_SdtTWFTask_Wftaskasshtmlapp_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskasshtmlapp_N = 1;
			gxTv_SdtTWFTask_Wftaskasshtmlapp = "";
		}
		public bool gxTv_SdtTWFTask_Wftaskasshtmlapp_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Held as a string, not a bool, so any text is accepted and no mapping to true or false
		/// happens in these members.
		/// </summary>
		[XmlElement(ElementName = "WFTaskMulChoice")]
		[SoapElement(ElementName = "WFTaskMulChoice")]
		public string gxTpr_Wftaskmulchoice
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskmulchoice;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskmulchoice_N = 0;
				gxTv_SdtTWFTask_Wftaskmulchoice = value;
			}
		}
		public void gxTv_SdtTWFTask_Wftaskmulchoice_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskmulchoice_N = 1;
			gxTv_SdtTWFTask_Wftaskmulchoice = "";
		}
		public bool gxTv_SdtTWFTask_Wftaskmulchoice_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Flag 0 after any set, and flag 1 with "" after SetNull. The last of the two calls
		/// decides the state.
		/// </summary>
		[XmlElement(ElementName = "WFTaskClbType")]
		[SoapElement(ElementName = "WFTaskClbType")]
		public string gxTpr_Wftaskclbtype
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskclbtype;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskclbtype_N = 0;
				gxTv_SdtTWFTask_Wftaskclbtype = value;
			}
		}
		public void gxTv_SdtTWFTask_Wftaskclbtype_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskclbtype_N = 1;
			gxTv_SdtTWFTask_Wftaskclbtype = "";
		}
		public bool gxTv_SdtTWFTask_Wftaskclbtype_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Stored and returned unchanged. The flag changes only through this setter or its SetNull.
		/// </summary>
		[XmlElement(ElementName = "WFTaskClbPRst")]
		[SoapElement(ElementName = "WFTaskClbPRst")]
		public string gxTpr_Wftaskclbprst
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskclbprst;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskclbprst_N = 0;
				gxTv_SdtTWFTask_Wftaskclbprst = value;
			}
		}
		public void gxTv_SdtTWFTask_Wftaskclbprst_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskclbprst_N = 1;
			gxTv_SdtTWFTask_Wftaskclbprst = "";
		}
		public bool gxTv_SdtTWFTask_Wftaskclbprst_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Same pattern: the setter clears the flag, and SetNull raises it and resets the text to
		/// "".
		/// </summary>
		[XmlElement(ElementName = "WFTaskClbApp")]
		[SoapElement(ElementName = "WFTaskClbApp")]
		public string gxTpr_Wftaskclbapp
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskclbapp;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskclbapp_N = 0;
				gxTv_SdtTWFTask_Wftaskclbapp = value;
			}
		}
		public void gxTv_SdtTWFTask_Wftaskclbapp_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskclbapp_N = 1;
			gxTv_SdtTWFTask_Wftaskclbapp = "";
		}
		public bool gxTv_SdtTWFTask_Wftaskclbapp_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Reads return the last assigned text, or "" after SetNull. Either way the getter never
		/// substitutes a default of its own.
		/// </summary>
		[XmlElement(ElementName = "WFTaskClbHTMLApp")]
		[SoapElement(ElementName = "WFTaskClbHTMLApp")]
		public string gxTpr_Wftaskclbhtmlapp
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskclbhtmlapp;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskclbhtmlapp_N = 0;
				gxTv_SdtTWFTask_Wftaskclbhtmlapp = value;
			}
		}
		public void gxTv_SdtTWFTask_Wftaskclbhtmlapp_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskclbhtmlapp_N = 1;
			gxTv_SdtTWFTask_Wftaskclbhtmlapp = "";
		}
		public bool gxTv_SdtTWFTask_Wftaskclbhtmlapp_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Independent of WFTaskDlgType and WFTaskDlgPRst. Each keeps its own _N flag and backing
		/// field.
		/// </summary>
		[XmlElement(ElementName = "WFTaskDlgApp")]
		[SoapElement(ElementName = "WFTaskDlgApp")]
		public string gxTpr_Wftaskdlgapp
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskdlgapp;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskdlgapp_N = 0;
				gxTv_SdtTWFTask_Wftaskdlgapp = value;
			}
		}
		public void gxTv_SdtTWFTask_Wftaskdlgapp_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskdlgapp_N = 1;
			gxTv_SdtTWFTask_Wftaskdlgapp = "";
		}
		public bool gxTv_SdtTWFTask_Wftaskdlgapp_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Stored verbatim. Assigning null here also leaves the flag at 0, as with the other string
		/// setters.
		/// </summary>
		[XmlElement(ElementName = "WFTaskDlgHTMLApp")]
		[SoapElement(ElementName = "WFTaskDlgHTMLApp")]
		public string gxTpr_Wftaskdlghtmlapp
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskdlghtmlapp;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskdlghtmlapp_N = 0;
				gxTv_SdtTWFTask_Wftaskdlghtmlapp = value;
			}
		}
		public void gxTv_SdtTWFTask_Wftaskdlghtmlapp_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskdlghtmlapp_N = 1;
			gxTv_SdtTWFTask_Wftaskdlghtmlapp = "";
		}
		public bool gxTv_SdtTWFTask_Wftaskdlghtmlapp_IsNull()
		{
			return false;
		}

		/// <summary>
		/// A 16-bit field, so values are limited to -32768 through 32767, and SetNull resets it to
		/// 0.
		/// </summary>
		[XmlElement(ElementName = "WFTaskDlgMax")]
		[SoapElement(ElementName = "WFTaskDlgMax")]
		public short gxTpr_Wftaskdlgmax
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskdlgmax;
			}
			set
			{
				// Setting 0 and calling SetNull leave the same value. Only the flag, 0 or 1, tells
				// them apart.
				gxTv_SdtTWFTask_Wftaskdlgmax_N = 0;
				gxTv_SdtTWFTask_Wftaskdlgmax = value;
			}
		}
		public void gxTv_SdtTWFTask_Wftaskdlgmax_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskdlgmax_N = 1;
			gxTv_SdtTWFTask_Wftaskdlgmax = 0;
		}
		public bool gxTv_SdtTWFTask_Wftaskdlgmax_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Short field with the same null protocol. XmlSerializer writes it as a decimal integer
		/// element.
		/// </summary>
		[XmlElement(ElementName = "WFTaskDim")]
		[SoapElement(ElementName = "WFTaskDim")]
		public short gxTpr_Wftaskdim
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskdim;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskdim_N = 0;
				gxTv_SdtTWFTask_Wftaskdim = value;
			}
		}
		public void gxTv_SdtTWFTask_Wftaskdim_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskdim_N = 1;
			gxTv_SdtTWFTask_Wftaskdim = 0;
		}
		public bool gxTv_SdtTWFTask_Wftaskdim_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Short value with its own flag. No range or sign check is made before storing.
		/// </summary>
		[XmlElement(ElementName = "WFTaskCnt")]
		[SoapElement(ElementName = "WFTaskCnt")]
		public short gxTpr_Wftaskcnt
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskcnt;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskcnt_N = 0;
				gxTv_SdtTWFTask_Wftaskcnt = value;
			}
		}
		public void gxTv_SdtTWFTask_Wftaskcnt_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskcnt_N = 1;
			gxTv_SdtTWFTask_Wftaskcnt = 0;
		}
		public bool gxTv_SdtTWFTask_Wftaskcnt_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Text paired with WFTaskCnt by name only. These members do not keep the two consistent.
		/// </summary>
		[XmlElement(ElementName = "WFTaskCntData")]
		[SoapElement(ElementName = "WFTaskCntData")]
		public string gxTpr_Wftaskcntdata
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskcntdata;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskcntdata_N = 0;
				gxTv_SdtTWFTask_Wftaskcntdata = value;
			}
		}
		public void gxTv_SdtTWFTask_Wftaskcntdata_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskcntdata_N = 1;
			gxTv_SdtTWFTask_Wftaskcntdata = "";
		}
		public bool gxTv_SdtTWFTask_Wftaskcntdata_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Held as a string, so any text is accepted. SetNull resets it to "" and puts the flag at
		/// 1.
		/// </summary>
		[XmlElement(ElementName = "WFTaskBchAsync")]
		[SoapElement(ElementName = "WFTaskBchAsync")]
		public string gxTpr_Wftaskbchasync
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskbchasync;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskbchasync_N = 0;
				gxTv_SdtTWFTask_Wftaskbchasync = value;
			}
		}
		public void gxTv_SdtTWFTask_Wftaskbchasync_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskbchasync_N = 1;
			gxTv_SdtTWFTask_Wftaskbchasync = "";
		}
		public bool gxTv_SdtTWFTask_Wftaskbchasync_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Another 64-bit field. After SetNull it reads 0L, and after a set of 120 it reads 120
		/// with the flag at 0.
		/// </summary>
		[XmlElement(ElementName = "WFTaskAsyncMaxWait")]
		[SoapElement(ElementName = "WFTaskAsyncMaxWait")]
		public long gxTpr_Wftaskasyncmaxwait
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskasyncmaxwait;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskasyncmaxwait_N = 0;
				gxTv_SdtTWFTask_Wftaskasyncmaxwait = value;
			}
		}
		public void gxTv_SdtTWFTask_Wftaskasyncmaxwait_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskasyncmaxwait_N = 1;
			gxTv_SdtTWFTask_Wftaskasyncmaxwait = 0L;
		}
		public bool gxTv_SdtTWFTask_Wftaskasyncmaxwait_IsNull()
		{
			return false;
		}

		/// <summary>
		/// String with the usual flag pair. Nothing links its value to WFTaskBchAsync or
		/// WFTaskAsyncMaxWait.
		/// </summary>
		[XmlElement(ElementName = "WFTaskCmpAsync")]
		[SoapElement(ElementName = "WFTaskCmpAsync")]
		public string gxTpr_Wftaskcmpasync
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskcmpasync;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskcmpasync_N = 0;
				gxTv_SdtTWFTask_Wftaskcmpasync = value;
			}
		}
		public void gxTv_SdtTWFTask_Wftaskcmpasync_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskcmpasync_N = 1;
			gxTv_SdtTWFTask_Wftaskcmpasync = "";
		}
		public bool gxTv_SdtTWFTask_Wftaskcmpasync_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Stored and returned unchanged. The flag follows the last call to the setter or to
		/// SetNull.
		/// </summary>
		[XmlElement(ElementName = "WFTaskCmpApp")]
		[SoapElement(ElementName = "WFTaskCmpApp")]
		public string gxTpr_Wftaskcmpapp
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskcmpapp;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskcmpapp_N = 0;
				gxTv_SdtTWFTask_Wftaskcmpapp = value;
			}
		}
		public void gxTv_SdtTWFTask_Wftaskcmpapp_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskcmpapp_N = 1;
			gxTv_SdtTWFTask_Wftaskcmpapp = "";
		}
		public bool gxTv_SdtTWFTask_Wftaskcmpapp_IsNull()
		{
			return false;
		}

		/// <summary>
		/// No format check is applied, so an empty or arbitrary string is accepted and marked
		/// present.
		/// </summary>
		[XmlElement(ElementName = "WFTaskUID")]
		[SoapElement(ElementName = "WFTaskUID")]
		public string gxTpr_Wftaskuid
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskuid;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskuid_N = 0;
				gxTv_SdtTWFTask_Wftaskuid = value;
			}
		}
		public void gxTv_SdtTWFTask_Wftaskuid_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskuid_N = 1;
			gxTv_SdtTWFTask_Wftaskuid = "";
		}
		public bool gxTv_SdtTWFTask_Wftaskuid_IsNull()
		{
			return false;
		}

		/// <summary>
		/// From here on the setters only assign the field: there is no _N flag and no SetNull, and
		/// a value can only be overwritten.
		/// </summary>
		[XmlElement(ElementName = "WFTaskEvnType")]
		[SoapElement(ElementName = "WFTaskEvnType")]
		public string gxTpr_Wftaskevntype
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskevntype;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskevntype = value;
			}
		}

		/// <summary>
		/// Short field with no null flag, so 0 is the only value it holds before any assignment.
		/// </summary>
		[XmlElement(ElementName = "WFTaskEvnThr")]
		[SoapElement(ElementName = "WFTaskEvnThr")]
		public short gxTpr_Wftaskevnthr
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskevnthr;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskevnthr = value;
			}
		}

		/// <summary>
		/// Limited to the 16-bit short range. The setter stores the number without checking it.
		/// </summary>
		[XmlElement(ElementName = "WFTaskParentId")]
		[SoapElement(ElementName = "WFTaskParentId")]
		public short gxTpr_Wftaskparentid
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskparentid;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskparentid = value;
			}
		}

		[XmlElement(ElementName = "WFTaskLopType")]
		[SoapElement(ElementName = "WFTaskLopType")]
		public string gxTpr_Wftaskloptype
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskloptype;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskloptype = value;
			}
		}

		/// <summary>
		/// Kept as text rather than a DateTime, so no parsing or validation of the time happens in
		/// this property.
		/// </summary>
		[XmlElement(ElementName = "WFTaskLoopTestTime")]
		[SoapElement(ElementName = "WFTaskLoopTestTime")]
		public string gxTpr_Wftasklooptesttime
		{
			get
			{
				return gxTv_SdtTWFTask_Wftasklooptesttime;
			}
			set
			{
				gxTv_SdtTWFTask_Wftasklooptesttime = value;
			}
		}

		[XmlElement(ElementName = "WFTaskLopApp")]
		[SoapElement(ElementName = "WFTaskLopApp")]
		public string gxTpr_Wftasklopapp
		{
			get
			{
				return gxTv_SdtTWFTask_Wftasklopapp;
			}
			set
			{
				gxTv_SdtTWFTask_Wftasklopapp = value;
			}
		}

		/// <summary>
		/// A short with no flag. A negative or zero value is stored as given.
		/// </summary>
		[XmlElement(ElementName = "WFTaskLopMax")]
		[SoapElement(ElementName = "WFTaskLopMax")]
		public short gxTpr_Wftasklopmax
		{
			get
			{
				return gxTv_SdtTWFTask_Wftasklopmax;
			}
			set
			{
				gxTv_SdtTWFTask_Wftasklopmax = value;
			}
		}

		/// <summary>
		/// Typed short rather than bool, so values other than 0 and 1 are accepted and returned
		/// unchanged.
		/// </summary>
		[XmlElement(ElementName = "WFTaskHasAttEvn")]
		[SoapElement(ElementName = "WFTaskHasAttEvn")]
		public short gxTpr_Wftaskhasattevn
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskhasattevn;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskhasattevn = value;
			}
		}

		[XmlElement(ElementName = "WFTaskEvnTarget")]
		[SoapElement(ElementName = "WFTaskEvnTarget")]
		public short gxTpr_Wftaskevntarget
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskevntarget;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskevntarget = value;
			}
		}

		[XmlElement(ElementName = "WFTaskEvnInt")]
		[SoapElement(ElementName = "WFTaskEvnInt")]
		public short gxTpr_Wftaskevnint
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskevnint;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskevnint = value;
			}
		}

		/// <summary>
		/// A plain string with no flag. A null assignment is stored, and XmlSerializer then omits
		/// the element.
		/// </summary>
		[XmlElement(ElementName = "WFTaskEvnError")]
		[SoapElement(ElementName = "WFTaskEvnError")]
		public string gxTpr_Wftaskevnerror
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskevnerror;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskevnerror = value;
			}
		}

		[XmlElement(ElementName = "WFTaskGatType")]
		[SoapElement(ElementName = "WFTaskGatType")]
		public string gxTpr_Wftaskgattype
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskgattype;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskgattype = value;
			}
		}

		[XmlElement(ElementName = "WFTaskGatExcType")]
		[SoapElement(ElementName = "WFTaskGatExcType")]
		public string gxTpr_Wftaskgatexctype
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskgatexctype;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskgatexctype = value;
			}
		}

		/// <summary>
		/// Like WFTaskHasAttEvn, this short is not restricted to 0 or 1 by these members.
		/// </summary>
		[XmlElement(ElementName = "WFTaskIsForComp")]
		[SoapElement(ElementName = "WFTaskIsForComp")]
		public short gxTpr_Wftaskisforcomp
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskisforcomp;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskisforcomp = value;
			}
		}

		/// <summary>
		/// Same: any short is stored. Interpreting the number is left to the code that reads it.
		/// </summary>
		[XmlElement(ElementName = "WFTaskIsSubTrn")]
		[SoapElement(ElementName = "WFTaskIsSubTrn")]
		public short gxTpr_Wftaskissubtrn
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskissubtrn;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskissubtrn = value;
			}
		}

		[XmlElement(ElementName = "WFTaskMIOrd")]
		[SoapElement(ElementName = "WFTaskMIOrd")]
		public string gxTpr_Wftaskmiord
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskmiord;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskmiord = value;
			}
		}

		/// <summary>
		/// Condition text is stored verbatim. These members never evaluate or parse it.
		/// </summary>
		[XmlElement(ElementName = "WFTaskMIFlowCond")]
		[SoapElement(ElementName = "WFTaskMIFlowCond")]
		public string gxTpr_Wftaskmiflowcond
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskmiflowcond;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskmiflowcond = value;
			}
		}

		[XmlElement(ElementName = "WFTaskMICpxFlowCnd")]
		[SoapElement(ElementName = "WFTaskMICpxFlowCnd")]
		public string gxTpr_Wftaskmicpxflowcnd
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskmicpxflowcnd;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskmicpxflowcnd = value;
			}
		}

		/// <summary>
		/// Incoming and outgoing complex conditions have separate fields, so setting one leaves the
		/// other as it was.
		/// </summary>
		[XmlElement(ElementName = "WFTaskCpxIncCond")]
		[SoapElement(ElementName = "WFTaskCpxIncCond")]
		public string gxTpr_Wftaskcpxinccond
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskcpxinccond;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskcpxinccond = value;
			}
		}

		[XmlElement(ElementName = "WFTaskCpxOutCond")]
		[SoapElement(ElementName = "WFTaskCpxOutCond")]
		public string gxTpr_Wftaskcpxoutcond
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskcpxoutcond;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskcpxoutcond = value;
			}
		}

		/// <summary>
		/// A plain string property with no flag. The last assignment wins.
		/// </summary>
		[XmlElement(ElementName = "WFTaskAHOrd")]
		[SoapElement(ElementName = "WFTaskAHOrd")]
		public string gxTpr_Wftaskahord
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskahord;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskahord = value;
			}
		}

		[XmlElement(ElementName = "WFTaskEvnTimType")]
		[SoapElement(ElementName = "WFTaskEvnTimType")]
		public string gxTpr_Wftaskevntimtype
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskevntimtype;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskevntimtype = value;
			}
		}

		/// <summary>
		/// Last property in this group: a short stored without a flag or range check, serialized as
		/// WFTaskEvnCmpTarget.
		/// </summary>
		[XmlElement(ElementName = "WFTaskEvnCmpTarget")]
		[SoapElement(ElementName = "WFTaskEvnCmpTarget")]
		public short gxTpr_Wftaskevncmptarget
		{
			get
			{
				return gxTv_SdtTWFTask_Wftaskevncmptarget;
			}
			set
			{
				gxTv_SdtTWFTask_Wftaskevncmptarget = value;
			}
		}

	}
}
