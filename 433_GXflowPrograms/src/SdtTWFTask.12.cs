/*
 * Exposes a series of short-valued fields of the task record as public properties, each serialized
 * under an explicit XML and SOAP element name ending in _N. Each field comes with three members: a
 * property whose getter returns the backing field and whose setter stores the given value
 * unchanged, a SetNull method that writes 0 into that same field, and an IsNull method that
 * returns false. No member reads or writes another member's field, so these calls need no
 * particular order. The class also carries the ASP.NET marker interface that requests read-write
 * session state.
 */
using System.Security.Permissions;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GXflow.Programs
{
	public partial class SdtTWFTask : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
			/// <summary>
			/// XML and SOAP serialization use the names in these attributes, not the C# property
			/// name. Renaming the property leaves the wire format unchanged, while editing
			/// ElementName changes it for every reader of stored or transmitted data.
			/// </summary>
			[XmlElement(ElementName="WFTaskWhoNot_N" )]
			[SoapElement(ElementName="WFTaskWhoNot_N" )]
			public short gxTpr_Wftaskwhonot_N
			{
				// The getter does no conversion or check and returns exactly what the field holds.
				get{
					return gxTv_SdtTWFTask_Wftaskwhonot_N ;
				}
				// The setter accepts any short from -32768 to 32767 with no range check. For
				// example, assigning 5 makes the getter return 5 and serializes as
				// <WFTaskWhoNot_N>5</WFTaskWhoNot_N>.
				set{ 
					gxTv_SdtTWFTask_Wftaskwhonot_N = value;

				}
			}

			/// <summary>
			/// SetNull stores no separate null marker; it overwrites the field with 0. After
			/// gxTpr_Wftaskwhonot_N = 1 followed by this call, the getter returns 0.
			/// </summary>
			public void gxTv_SdtTWFTask_Wftaskwhonot_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskwhonot_N = 0;
			}

			/// <summary>
			/// IsNull does not look at the field and returns false for every stored value,
			/// including the 0 written by SetNull. Its result therefore never reflects whether
			/// SetNull was called.
			/// </summary>
			public bool gxTv_SdtTWFTask_Wftaskwhonot_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// This member follows the same pattern, bound to the WFTaskPreHTMLApp_N element. Its
			/// accessors touch only gxTv_SdtTWFTask_Wftaskprehtmlapp_N, so writing it leaves every
			/// other field unchanged.
			/// </summary>
			[XmlElement(ElementName="WFTaskPreHTMLApp_N" )]
			[SoapElement(ElementName="WFTaskPreHTMLApp_N" )]
			public short gxTpr_Wftaskprehtmlapp_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskprehtmlapp_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskprehtmlapp_N = value;

				}
			}

			/// <summary>
			/// Resetting writes 0 only to this field. A caller that resets several fields must call
			/// each SetNull in turn, because no member here clears them together.
			/// </summary>
			public void gxTv_SdtTWFTask_Wftaskprehtmlapp_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskprehtmlapp_N = 0;
			}

			/// <summary>
			/// The result is a constant false, independent of the stored value.
			/// </summary>
			public bool gxTv_SdtTWFTask_Wftaskprehtmlapp_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// The property is public with both accessors, which is what lets XmlSerializer both
			/// write this element on output and assign it on input.
			/// </summary>
			[XmlElement(ElementName="WFTaskPreApp_N" )]
			[SoapElement(ElementName="WFTaskPreApp_N" )]
			public short gxTpr_Wftaskpreapp_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskpreapp_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskpreapp_N = value;

				}
			}

			/// <summary>
			/// After this call, the value 0 cannot be told apart from an explicit assignment of 0
			/// through the setter.
			/// </summary>
			public void gxTv_SdtTWFTask_Wftaskpreapp_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskpreapp_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskpreapp_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// Element matching in XML is case-sensitive, so incoming documents must spell
			/// WFTaskCnsHTMLApp_N exactly as in the attribute, not as the lower-case property name.
			/// </summary>
			[XmlElement(ElementName="WFTaskCnsHTMLApp_N" )]
			[SoapElement(ElementName="WFTaskCnsHTMLApp_N" )]
			public short gxTpr_Wftaskcnshtmlapp_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskcnshtmlapp_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskcnshtmlapp_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskcnshtmlapp_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskcnshtmlapp_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskcnshtmlapp_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// When deserializing, the setter runs only if the WFTaskCnsApp_N element is present.
			/// If the element is absent, this field keeps whatever value it held before.
			/// </summary>
			[XmlElement(ElementName="WFTaskCnsApp_N" )]
			[SoapElement(ElementName="WFTaskCnsApp_N" )]
			public short gxTpr_Wftaskcnsapp_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskcnsapp_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskcnsapp_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskcnsapp_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskcnsapp_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskcnsapp_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// A stored -1 serializes as &lt;WFTaskMsvApp_N&gt;-1&lt;/WFTaskMsvApp_N&gt; and reads
			/// back as -1. Element text outside the short range, such as 40000, makes
			/// deserialization fail instead of wrapping.
			/// </summary>
			[XmlElement(ElementName="WFTaskMsvApp_N" )]
			[SoapElement(ElementName="WFTaskMsvApp_N" )]
			public short gxTpr_Wftaskmsvapp_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskmsvapp_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskmsvapp_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskmsvapp_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskmsvapp_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskmsvapp_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// This member is bound to WFTaskHTMLApp_N and shares nothing with the
			/// WFTaskPreHTMLApp_N or WFTaskCnsHTMLApp_N members above, even though the element
			/// names overlap.
			/// </summary>
			[XmlElement(ElementName="WFTaskHTMLApp_N" )]
			[SoapElement(ElementName="WFTaskHTMLApp_N" )]
			public short gxTpr_Wftaskhtmlapp_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskhtmlapp_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskhtmlapp_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskhtmlapp_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskhtmlapp_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskhtmlapp_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// The setter's value goes straight to gxTv_SdtTWFTask_Wftaskcalid_N. Assigning 3 and
			/// then reading twice returns 3 both times, since the getter has no side effects.
			/// </summary>
			[XmlElement(ElementName="WFTaskCalId_N" )]
			[SoapElement(ElementName="WFTaskCalId_N" )]
			public short gxTpr_Wftaskcalid_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskcalid_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskcalid_N = value;

				}
			}

			/// <summary>
			/// The reset value is 0 here as for every other SetNull in this class.
			/// </summary>
			public void gxTv_SdtTWFTask_Wftaskcalid_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskcalid_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskcalid_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// This member is serialized as WFTaskDlnData_N; the following member uses the separate
			/// element WFTaskDlnIdData_N, and neither writes the other's field.
			/// </summary>
			[XmlElement(ElementName="WFTaskDlnData_N" )]
			[SoapElement(ElementName="WFTaskDlnData_N" )]
			public short gxTpr_Wftaskdlndata_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskdlndata_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskdlndata_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskdlndata_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskdlndata_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskdlndata_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// The getter and setter read and write only gxTv_SdtTWFTask_Wftaskdlniddata_N and
			/// perform no validation.
			/// </summary>
			[XmlElement(ElementName="WFTaskDlnIdData_N" )]
			[SoapElement(ElementName="WFTaskDlnIdData_N" )]
			public short gxTpr_Wftaskdlniddata_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskdlniddata_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskdlniddata_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskdlniddata_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskdlniddata_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskdlniddata_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// Any short is stored without clamping, so 0, negative and positive values all read
			/// back unchanged.
			/// </summary>
			[XmlElement(ElementName="WFTaskIncPty_N" )]
			[SoapElement(ElementName="WFTaskIncPty_N" )]
			public short gxTpr_Wftaskincpty_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskincpty_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskincpty_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskincpty_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskincpty_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskincpty_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// This member is serialized as WFTaskLoc_N. Changing that attribute text would stop
			/// existing XML containing WFTaskLoc_N from populating this field.
			/// </summary>
			[XmlElement(ElementName="WFTaskLoc_N" )]
			[SoapElement(ElementName="WFTaskLoc_N" )]
			public short gxTpr_Wftaskloc_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskloc_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskloc_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskloc_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskloc_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskloc_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// Assignment replaces the previous value outright. Setting 2 after 7 leaves 2, with
			/// nothing recorded about the earlier value.
			/// </summary>
			[XmlElement(ElementName="WFTaskStartTask_N" )]
			[SoapElement(ElementName="WFTaskStartTask_N" )]
			public short gxTpr_Wftaskstarttask_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskstarttask_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskstarttask_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskstarttask_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskstarttask_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskstarttask_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// This member is bound to WFTaskPrcNested_N and follows the same pattern.
			/// </summary>
			[XmlElement(ElementName="WFTaskPrcNested_N" )]
			[SoapElement(ElementName="WFTaskPrcNested_N" )]
			public short gxTpr_Wftaskprcnested_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskprcnested_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskprcnested_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskprcnested_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskprcnested_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskprcnested_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// This member and the next five all map to element names beginning with WFTaskAA, yet
			/// each keeps its own backing field and shares no state with the others.
			/// </summary>
			[XmlElement(ElementName="WFTaskAAPO_N" )]
			[SoapElement(ElementName="WFTaskAAPO_N" )]
			public short gxTpr_Wftaskaapo_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskaapo_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskaapo_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskaapo_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskaapo_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskaapo_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// Reading this property has no effect on WFTaskAAPO_N or WFTaskAAP_N, whose values
			/// live in separate fields.
			/// </summary>
			[XmlElement(ElementName="WFTaskAAPUsr_N" )]
			[SoapElement(ElementName="WFTaskAAPUsr_N" )]
			public short gxTpr_Wftaskaapusr_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskaapusr_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskaapusr_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskaapusr_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskaapusr_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskaapusr_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// The setter takes the value as given. Assigning 1 serializes as
			/// &lt;WFTaskAAP_N&gt;1&lt;/WFTaskAAP_N&gt;.
			/// </summary>
			[XmlElement(ElementName="WFTaskAAP_N" )]
			[SoapElement(ElementName="WFTaskAAP_N" )]
			public short gxTpr_Wftaskaap_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskaap_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskaap_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskaap_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskaap_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskaap_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// SetNull on this member resets only gxTv_SdtTWFTask_Wftaskaaptaskcod_N and leaves
			/// WFTaskAAP_N untouched.
			/// </summary>
			[XmlElement(ElementName="WFTaskAAPTaskCod_N" )]
			[SoapElement(ElementName="WFTaskAAPTaskCod_N" )]
			public short gxTpr_Wftaskaaptaskcod_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskaaptaskcod_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskaaptaskcod_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskaaptaskcod_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskaaptaskcod_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskaaptaskcod_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// This member is bound to WFTaskAAULW_N with the same accessor, reset and IsNull
			/// behavior as the others.
			/// </summary>
			[XmlElement(ElementName="WFTaskAAULW_N" )]
			[SoapElement(ElementName="WFTaskAAULW_N" )]
			public short gxTpr_Wftaskaaulw_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskaaulw_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskaaulw_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskaaulw_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskaaulw_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskaaulw_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// WFTaskAAA_N and the following WFTaskAAAttId_N are independent fields; setting one
			/// does not change the other.
			/// </summary>
			[XmlElement(ElementName="WFTaskAAA_N" )]
			[SoapElement(ElementName="WFTaskAAA_N" )]
			public short gxTpr_Wftaskaaa_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskaaa_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskaaa_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskaaa_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskaaa_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskaaa_N_IsNull()
			{
				return false;
			}
			[XmlElement(ElementName="WFTaskAAAttId_N" )]
			[SoapElement(ElementName="WFTaskAAAttId_N" )]
			public short gxTpr_Wftaskaaattid_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskaaattid_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskaaattid_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskaaattid_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskaaattid_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskaaattid_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// This member and the next one, WFTaskPCMsg_N, are separate fields, each serialized
			/// under its own element.
			/// </summary>
			[XmlElement(ElementName="WFTaskPCApp_N" )]
			[SoapElement(ElementName="WFTaskPCApp_N" )]
			public short gxTpr_Wftaskpcapp_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskpcapp_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskpcapp_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskpcapp_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskpcapp_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskpcapp_N_IsNull()
			{
				return false;
			}
			[XmlElement(ElementName="WFTaskPCMsg_N" )]
			[SoapElement(ElementName="WFTaskPCMsg_N" )]
			public short gxTpr_Wftaskpcmsg_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskpcmsg_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskpcmsg_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskpcmsg_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskpcmsg_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskpcmsg_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// This member is bound to WFTaskMasOp_N and stores any short unchanged.
			/// </summary>
			[XmlElement(ElementName="WFTaskMasOp_N" )]
			[SoapElement(ElementName="WFTaskMasOp_N" )]
			public short gxTpr_Wftaskmasop_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskmasop_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskmasop_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskmasop_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskmasop_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskmasop_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// Assigning 0 here gives the same state that SetNull produces.
			/// </summary>
			[XmlElement(ElementName="WFTaskAAOne_N" )]
			[SoapElement(ElementName="WFTaskAAOne_N" )]
			public short gxTpr_Wftaskaaone_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskaaone_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskaaone_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskaaone_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskaaone_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskaaone_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// The getter returns the field directly, so reads are cheap and can be repeated
			/// without changing state.
			/// </summary>
			[XmlElement(ElementName="WFTaskWait_N" )]
			[SoapElement(ElementName="WFTaskWait_N" )]
			public short gxTpr_Wftaskwait_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskwait_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskwait_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskwait_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskwait_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskwait_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// This member is bound to WFTaskVisType_N; IsNull below returns false for it as well.
			/// </summary>
			[XmlElement(ElementName="WFTaskVisType_N" )]
			[SoapElement(ElementName="WFTaskVisType_N" )]
			public short gxTpr_Wftaskvistype_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskvistype_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskvistype_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskvistype_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskvistype_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskvistype_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// This member and the following ones (DlgType, DlgApp, DlgHTMLApp and DlgMax) all
			/// begin with WFTaskDlg but each keeps a separate field.
			/// </summary>
			[XmlElement(ElementName="WFTaskDlgPRst_N" )]
			[SoapElement(ElementName="WFTaskDlgPRst_N" )]
			public short gxTpr_Wftaskdlgprst_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskdlgprst_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskdlgprst_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskdlgprst_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskdlgprst_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskdlgprst_N_IsNull()
			{
				return false;
			}
			[XmlElement(ElementName="WFTaskDlgType_N" )]
			[SoapElement(ElementName="WFTaskDlgType_N" )]
			public short gxTpr_Wftaskdlgtype_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskdlgtype_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskdlgtype_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskdlgtype_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskdlgtype_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskdlgtype_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// This member is bound to WFTaskEstDur_N. The short range caps stored values at 32767.
			/// </summary>
			[XmlElement(ElementName="WFTaskEstDur_N" )]
			[SoapElement(ElementName="WFTaskEstDur_N" )]
			public short gxTpr_Wftaskestdur_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskestdur_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskestdur_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskestdur_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskestdur_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskestdur_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// Members from here through WFTaskAssHTMLApp_N map to WFTaskAH and WFTaskAss elements,
			/// each with its own independent field.
			/// </summary>
			[XmlElement(ElementName="WFTaskAdHoc_N" )]
			[SoapElement(ElementName="WFTaskAdHoc_N" )]
			public short gxTpr_Wftaskadhoc_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskadhoc_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskadhoc_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskadhoc_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskadhoc_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskadhoc_N_IsNull()
			{
				return false;
			}
			[XmlElement(ElementName="WFTaskAHSel_N" )]
			[SoapElement(ElementName="WFTaskAHSel_N" )]
			public short gxTpr_Wftaskahsel_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskahsel_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskahsel_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskahsel_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskahsel_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskahsel_N_IsNull()
			{
				return false;
			}
			[XmlElement(ElementName="WFTaskAHApp_N" )]
			[SoapElement(ElementName="WFTaskAHApp_N" )]
			public short gxTpr_Wftaskahapp_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskahapp_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskahapp_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskahapp_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskahapp_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskahapp_N_IsNull()
			{
				return false;
			}
			[XmlElement(ElementName="WFTaskAHHTMLApp_N" )]
			[SoapElement(ElementName="WFTaskAHHTMLApp_N" )]
			public short gxTpr_Wftaskahhtmlapp_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskahhtmlapp_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskahhtmlapp_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskahhtmlapp_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskahhtmlapp_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskahhtmlapp_N_IsNull()
			{
				return false;
			}
			[XmlElement(ElementName="WFTaskAssApp_N" )]
			[SoapElement(ElementName="WFTaskAssApp_N" )]
			public short gxTpr_Wftaskassapp_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskassapp_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskassapp_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskassapp_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskassapp_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskassapp_N_IsNull()
			{
				return false;
			}
			[XmlElement(ElementName="WFTaskAssHTMLApp_N" )]
			[SoapElement(ElementName="WFTaskAssHTMLApp_N" )]
			public short gxTpr_Wftaskasshtmlapp_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskasshtmlapp_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskasshtmlapp_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskasshtmlapp_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskasshtmlapp_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskasshtmlapp_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// This member is bound to WFTaskMulChoice_N; the setter stores the value unchanged.
			/// </summary>
			[XmlElement(ElementName="WFTaskMulChoice_N" )]
			[SoapElement(ElementName="WFTaskMulChoice_N" )]
			public short gxTpr_Wftaskmulchoice_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskmulchoice_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskmulchoice_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskmulchoice_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskmulchoice_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskmulchoice_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// This member and the next three map to WFTaskClb elements, and each reset clears only
			/// its own field.
			/// </summary>
			[XmlElement(ElementName="WFTaskClbType_N" )]
			[SoapElement(ElementName="WFTaskClbType_N" )]
			public short gxTpr_Wftaskclbtype_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskclbtype_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskclbtype_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskclbtype_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskclbtype_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskclbtype_N_IsNull()
			{
				return false;
			}
			[XmlElement(ElementName="WFTaskClbPRst_N" )]
			[SoapElement(ElementName="WFTaskClbPRst_N" )]
			public short gxTpr_Wftaskclbprst_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskclbprst_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskclbprst_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskclbprst_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskclbprst_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskclbprst_N_IsNull()
			{
				return false;
			}
			[XmlElement(ElementName="WFTaskClbApp_N" )]
			[SoapElement(ElementName="WFTaskClbApp_N" )]
			public short gxTpr_Wftaskclbapp_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskclbapp_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskclbapp_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskclbapp_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskclbapp_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskclbapp_N_IsNull()
			{
				return false;
			}
			[XmlElement(ElementName="WFTaskClbHTMLApp_N" )]
			[SoapElement(ElementName="WFTaskClbHTMLApp_N" )]
			public short gxTpr_Wftaskclbhtmlapp_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskclbhtmlapp_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskclbhtmlapp_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskclbhtmlapp_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskclbhtmlapp_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskclbhtmlapp_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// WFTaskDlgApp_N and WFTaskDlgHTMLApp_N are separate elements and fields, not two
			/// views of one value.
			/// </summary>
			[XmlElement(ElementName="WFTaskDlgApp_N" )]
			[SoapElement(ElementName="WFTaskDlgApp_N" )]
			public short gxTpr_Wftaskdlgapp_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskdlgapp_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskdlgapp_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskdlgapp_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskdlgapp_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskdlgapp_N_IsNull()
			{
				return false;
			}
			[XmlElement(ElementName="WFTaskDlgHTMLApp_N" )]
			[SoapElement(ElementName="WFTaskDlgHTMLApp_N" )]
			public short gxTpr_Wftaskdlghtmlapp_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskdlghtmlapp_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskdlghtmlapp_N = value;

				}
			}

			public void gxTv_SdtTWFTask_Wftaskdlghtmlapp_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskdlghtmlapp_N = 0;
			}

			public bool gxTv_SdtTWFTask_Wftaskdlghtmlapp_N_IsNull()
			{
				return false;
			}
			/// <summary>
			/// The getter returns, and the setter stores, gxTv_SdtTWFTask_Wftaskdlgmax_N without
			/// checks, under the element name WFTaskDlgMax_N.
			/// </summary>
			[XmlElement(ElementName="WFTaskDlgMax_N" )]
			[SoapElement(ElementName="WFTaskDlgMax_N" )]
			public short gxTpr_Wftaskdlgmax_N
			{
				get{
					return gxTv_SdtTWFTask_Wftaskdlgmax_N ;
				}
				set{ 
					gxTv_SdtTWFTask_Wftaskdlgmax_N = value;

				}
			}

			/// <summary>
			/// Resetting to 0 makes this field indistinguishable from one explicitly set to 0
			/// through the property.
			/// </summary>
			public void gxTv_SdtTWFTask_Wftaskdlgmax_N_SetNull()
			{
				gxTv_SdtTWFTask_Wftaskdlgmax_N = 0;
			}
		}
}
