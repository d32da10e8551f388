/*
 * Holds the stored state of SdtTWFTask, a serializable type whose XML form uses the root and type
 * name TWFTask in the GXflow namespace, and which WCF exchanges through XmlSerializer because of
 * the XmlSerializerFormat attribute. The four XmlInclude attributes let XmlSerializer recognize
 * SdtTWFTask_Level1Item through SdtTWFTask_Level4Item wherever they occur in the object graph
 * being written or read. Most values are declared as a plain field plus a field of the same type
 * and stem ending in _Z, and many stems also carry a short field ending in _N. The
 * IRequiresSessionState marker asks ASP.NET for read and write session access, which takes effect
 * only where an instance serves as an HTTP handler.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace GXflow.Programs {
	[Serializable]
	[System.Xml.Serialization.XmlRoot(ElementName="TWFTask")]
	[System.Xml.Serialization.XmlType(TypeName="TWFTask" , Namespace="GXflow" )]
	[XmlSerializerFormat]
	[XmlInclude( typeof(SdtTWFTask_Level4Item))]
	[XmlInclude( typeof(SdtTWFTask_Level3Item))]
	[XmlInclude( typeof(SdtTWFTask_Level2Item))]
	[XmlInclude( typeof(SdtTWFTask_Level1Item))]
	public partial class SdtTWFTask : GeneXus.Utils.GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Static, so a single table is shared by every SdtTWFTask instance instead of one per
		/// object, and it stays null until something assigns it. Runtime serialization under
		/// [Serializable] covers instance fields only, so this table is never written as part of a
		/// task. Hashtable keys and values are typed as object, so any read needs a cast.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// The short value fields hold -32768 to 32767, and a field of a new instance is 0 until
		/// assigned. A default 0 therefore looks the same as a stored 0 unless some other field
		/// records the difference.
		/// </summary>
		private short gxTv_SdtTWFTask_Wftaskcod ;
		private short gxTv_SdtTWFTask_Wftaskwhonot ;
		private short gxTv_SdtTWFTask_Wftaskamtroles ;
		private short gxTv_SdtTWFTask_Wftaskcalid ;
		private short gxTv_SdtTWFTask_Wftaskincpty ;
		private short gxTv_SdtTWFTask_Wftaskprcdefurn ;
		private short gxTv_SdtTWFTask_Wftaskstarttask ;
		private short gxTv_SdtTWFTask_Wftaskaaptaskcod ;
		private short gxTv_SdtTWFTask_Wftaskdlgmax ;
		private short gxTv_SdtTWFTask_Wftaskdim ;
		private short gxTv_SdtTWFTask_Wftaskcnt ;
		private short gxTv_SdtTWFTask_Wftaskevnthr ;
		private short gxTv_SdtTWFTask_Wftaskparentid ;
		private short gxTv_SdtTWFTask_Wftasklopmax ;
		private short gxTv_SdtTWFTask_Wftaskhasattevn ;
		private short gxTv_SdtTWFTask_Wftaskevntarget ;
		private short gxTv_SdtTWFTask_Wftaskevnint ;
		private short gxTv_SdtTWFTask_Wftaskisforcomp ;
		private short gxTv_SdtTWFTask_Wftaskissubtrn ;
		private short gxTv_SdtTWFTask_Wftaskevncmptarget ;
		/// <summary>
		/// Declared among the short values, but it has neither a _Z nor an _N partner, unlike the
		/// fields around it.
		/// </summary>
		private short gxTv_SdtTWFTask_Initialized ;
		/// <summary>
		/// Each _Z field here repeats the type and stem of one plain short field above. For
		/// example, gxTv_SdtTWFTask_Wftaskcod and gxTv_SdtTWFTask_Wftaskcod_Z are both short. The
		/// pairing holds for all twenty stems from Wftaskcod to Wftaskevncmptarget, so adding or
		/// retyping one of those stems means changing both declarations to keep the two sets
		/// aligned.
		/// </summary>
		private short gxTv_SdtTWFTask_Wftaskcod_Z ;
		private short gxTv_SdtTWFTask_Wftaskwhonot_Z ;
		private short gxTv_SdtTWFTask_Wftaskamtroles_Z ;
		private short gxTv_SdtTWFTask_Wftaskcalid_Z ;
		private short gxTv_SdtTWFTask_Wftaskincpty_Z ;
		private short gxTv_SdtTWFTask_Wftaskprcdefurn_Z ;
		private short gxTv_SdtTWFTask_Wftaskstarttask_Z ;
		private short gxTv_SdtTWFTask_Wftaskaaptaskcod_Z ;
		private short gxTv_SdtTWFTask_Wftaskdlgmax_Z ;
		private short gxTv_SdtTWFTask_Wftaskdim_Z ;
		private short gxTv_SdtTWFTask_Wftaskcnt_Z ;
		private short gxTv_SdtTWFTask_Wftaskevnthr_Z ;
		private short gxTv_SdtTWFTask_Wftaskparentid_Z ;
		private short gxTv_SdtTWFTask_Wftasklopmax_Z ;
		private short gxTv_SdtTWFTask_Wftaskhasattevn_Z ;
		private short gxTv_SdtTWFTask_Wftaskevntarget_Z ;
		private short gxTv_SdtTWFTask_Wftaskevnint_Z ;
		private short gxTv_SdtTWFTask_Wftaskisforcomp_Z ;
		private short gxTv_SdtTWFTask_Wftaskissubtrn_Z ;
		private short gxTv_SdtTWFTask_Wftaskevncmptarget_Z ;
		/// <summary>
		/// The _N fields are short whatever type the value beside them has. Wftaskname is a string,
		/// Wftasknrol an int and Wftaskestdur a long, yet Wftaskname_N, Wftasknrol_N and
		/// Wftaskestdur_N are all short. Only 59 stems have one; Wftaskcod, Wfprcid and Wftasktype,
		/// among others, have none. Each starts at 0 on a new instance.
		/// </summary>
		private short gxTv_SdtTWFTask_Wftaskname_N ;
		private short gxTv_SdtTWFTask_Wftaskdsc_N ;
		private short gxTv_SdtTWFTask_Wftaskapp_N ;
		private short gxTv_SdtTWFTask_Wftaskundo_N ;
		private short gxTv_SdtTWFTask_Wftaskcomtrn_N ;
		private short gxTv_SdtTWFTask_Wftaskskip_N ;
		private short gxTv_SdtTWFTask_Wftasknrol_N ;
		private short gxTv_SdtTWFTask_Wftaskwhonot_N ;
		private short gxTv_SdtTWFTask_Wftaskprehtmlapp_N ;
		private short gxTv_SdtTWFTask_Wftaskpreapp_N ;
		private short gxTv_SdtTWFTask_Wftaskcnshtmlapp_N ;
		private short gxTv_SdtTWFTask_Wftaskcnsapp_N ;
		private short gxTv_SdtTWFTask_Wftaskmsvapp_N ;
		private short gxTv_SdtTWFTask_Wftaskhtmlapp_N ;
		private short gxTv_SdtTWFTask_Wftaskcalid_N ;
		private short gxTv_SdtTWFTask_Wftaskdlndata_N ;
		private short gxTv_SdtTWFTask_Wftaskdlniddata_N ;
		private short gxTv_SdtTWFTask_Wftaskincpty_N ;
		private short gxTv_SdtTWFTask_Wftaskloc_N ;
		private short gxTv_SdtTWFTask_Wftaskstarttask_N ;
		private short gxTv_SdtTWFTask_Wftaskprcnested_N ;
		private short gxTv_SdtTWFTask_Wftaskaapo_N ;
		private short gxTv_SdtTWFTask_Wftaskaapusr_N ;
		private short gxTv_SdtTWFTask_Wftaskaap_N ;
		private short gxTv_SdtTWFTask_Wftaskaaptaskcod_N ;
		private short gxTv_SdtTWFTask_Wftaskaaulw_N ;
		private short gxTv_SdtTWFTask_Wftaskaaa_N ;
		private short gxTv_SdtTWFTask_Wftaskaaattid_N ;
		private short gxTv_SdtTWFTask_Wftaskpcapp_N ;
		private short gxTv_SdtTWFTask_Wftaskpcmsg_N ;
		private short gxTv_SdtTWFTask_Wftaskmasop_N ;
		private short gxTv_SdtTWFTask_Wftaskaaone_N ;
		private short gxTv_SdtTWFTask_Wftaskwait_N ;
		private short gxTv_SdtTWFTask_Wftaskvistype_N ;
		private short gxTv_SdtTWFTask_Wftaskdlgprst_N ;
		private short gxTv_SdtTWFTask_Wftaskdlgtype_N ;
		private short gxTv_SdtTWFTask_Wftaskestdur_N ;
		private short gxTv_SdtTWFTask_Wftaskadhoc_N ;
		private short gxTv_SdtTWFTask_Wftaskahsel_N ;
		private short gxTv_SdtTWFTask_Wftaskahapp_N ;
		private short gxTv_SdtTWFTask_Wftaskahhtmlapp_N ;
		private short gxTv_SdtTWFTask_Wftaskassapp_N ;
		private short gxTv_SdtTWFTask_Wftaskasshtmlapp_N ;
		private short gxTv_SdtTWFTask_Wftaskmulchoice_N ;
		private short gxTv_SdtTWFTask_Wftaskclbtype_N ;
		private short gxTv_SdtTWFTask_Wftaskclbprst_N ;
		private short gxTv_SdtTWFTask_Wftaskclbapp_N ;
		private short gxTv_SdtTWFTask_Wftaskclbhtmlapp_N ;
		private short gxTv_SdtTWFTask_Wftaskdlgapp_N ;
		private short gxTv_SdtTWFTask_Wftaskdlghtmlapp_N ;
		private short gxTv_SdtTWFTask_Wftaskdlgmax_N ;
		private short gxTv_SdtTWFTask_Wftaskdim_N ;
		private short gxTv_SdtTWFTask_Wftaskcnt_N ;
		private short gxTv_SdtTWFTask_Wftaskcntdata_N ;
		private short gxTv_SdtTWFTask_Wftaskbchasync_N ;
		private short gxTv_SdtTWFTask_Wftaskasyncmaxwait_N ;
		private short gxTv_SdtTWFTask_Wftaskcmpasync_N ;
		private short gxTv_SdtTWFTask_Wftaskcmpapp_N ;
		private short gxTv_SdtTWFTask_Wftaskuid_N ;
		/// <summary>
		/// Neither this field nor nOutParmCount has a _Z or _N partner, which sets them apart from
		/// the value fields around them.
		/// </summary>
		private short readOk;
		private short nOutParmCount;
		/// <summary>
		/// Wfprcid and Wftasknrol are the only int values, with a range of about plus or minus 2.1
		/// billion. Each has an int _Z partner, but only Wftasknrol also has a short _N field.
		/// </summary>
		private int gxTv_SdtTWFTask_Wfprcid ;
		private int gxTv_SdtTWFTask_Wftasknrol ;
		private int gxTv_SdtTWFTask_Wfprcid_Z ;
		private int gxTv_SdtTWFTask_Wftasknrol_Z ;
		/// <summary>
		/// Wftaskestdur and Wftaskasyncmaxwait are the only long values. Each has both a long _Z
		/// partner and a short _N field.
		/// </summary>
		private long gxTv_SdtTWFTask_Wftaskestdur ;
		private long gxTv_SdtTWFTask_Wftaskasyncmaxwait ;
		private long gxTv_SdtTWFTask_Wftaskestdur_Z ;
		private long gxTv_SdtTWFTask_Wftaskasyncmaxwait_Z ;
		/// <summary>
		/// decimal keeps base-10 fractions exact, so a value such as 0.1 in Wftaskwrn or Wftaskdln
		/// is stored without binary rounding. Neither field has an _N partner, only a decimal _Z
		/// one.
		/// </summary>
		private decimal gxTv_SdtTWFTask_Wftaskwrn ;
		private decimal gxTv_SdtTWFTask_Wftaskdln ;
		private decimal gxTv_SdtTWFTask_Wftaskwrn_Z ;
		private decimal gxTv_SdtTWFTask_Wftaskdln_Z ;
		/// <summary>
		/// String fields on a new instance are null, not empty, until assigned. Code that reads
		/// them before any assignment must expect null; a call such as Trim on one would throw
		/// NullReferenceException.
		/// </summary>
		private string gxTv_SdtTWFTask_Wfprcname ;
		private string gxTv_SdtTWFTask_Wftaskname ;
		private string gxTv_SdtTWFTask_Wftaskdsc ;
		private string gxTv_SdtTWFTask_Wftasktype ;
		private string gxTv_SdtTWFTask_Wftaskapp ;
		private string gxTv_SdtTWFTask_Wftaskundo ;
		private string gxTv_SdtTWFTask_Wftaskcomtrn ;
		private string gxTv_SdtTWFTask_Wftaskskip ;
		private string gxTv_SdtTWFTask_Wftaskprehtmlapp ;
		private string gxTv_SdtTWFTask_Wftaskpreapp ;
		private string gxTv_SdtTWFTask_Wftaskcnshtmlapp ;
		private string gxTv_SdtTWFTask_Wftaskcnsapp ;
		private string gxTv_SdtTWFTask_Wftaskcns ;
		private string gxTv_SdtTWFTask_Wftaskmsvapp ;
		private string gxTv_SdtTWFTask_Wftaskhtmlapp ;
		private string gxTv_SdtTWFTask_Wftaskcomm ;
		private string gxTv_SdtTWFTask_Wftaskcls ;
		private string gxTv_SdtTWFTask_Wftaskobj ;
		private string gxTv_SdtTWFTask_Wftaskemail ;
		private string gxTv_SdtTWFTask_Wftaskexeauto ;
		private string gxTv_SdtTWFTask_Wftasknxtauto ;
		private string gxTv_SdtTWFTask_Wftaskdesnxt ;
		private string gxTv_SdtTWFTask_Wftaskdead ;
		private string gxTv_SdtTWFTask_Wftasksbmcal ;
		private string gxTv_SdtTWFTask_Wftasktimunt ;
		private string gxTv_SdtTWFTask_Wftaskdlndata ;
		private string gxTv_SdtTWFTask_Wftaskdlniddata ;
		private string gxTv_SdtTWFTask_Wftaskconaftdln ;
		private string gxTv_SdtTWFTask_Wftaskautrsgn ;
		private string gxTv_SdtTWFTask_Wftasksndeml ;
		private string gxTv_SdtTWFTask_Wftaskrolup ;
		private string gxTv_SdtTWFTask_Wftaskloc ;
		private string gxTv_SdtTWFTask_Wftaskprcnested ;
		private string gxTv_SdtTWFTask_Wftaskaapo ;
		private string gxTv_SdtTWFTask_Wftaskaapusr ;
		private string gxTv_SdtTWFTask_Wftaskaap ;
		private string gxTv_SdtTWFTask_Wftaskaaulw ;
		private string gxTv_SdtTWFTask_Wftaskaaa ;
		private string gxTv_SdtTWFTask_Wftaskaaattid ;
		private string gxTv_SdtTWFTask_Wftasklevasd ;
		private string gxTv_SdtTWFTask_Wftaskpcapp ;
		private string gxTv_SdtTWFTask_Wftaskpcmsg ;
		private string gxTv_SdtTWFTask_Wftaskmasop ;
		private string gxTv_SdtTWFTask_Wftaskaloclb ;
		private string gxTv_SdtTWFTask_Wftaskaaone ;
		private string gxTv_SdtTWFTask_Wftaskwait ;
		private string gxTv_SdtTWFTask_Wftaskvisible ;
		private string gxTv_SdtTWFTask_Wftaskvistype ;
		private string gxTv_SdtTWFTask_Wftaskalodlg ;
		private string gxTv_SdtTWFTask_Wftaskdlgprst ;
		private string gxTv_SdtTWFTask_Wftaskdlgtype ;
		private string gxTv_SdtTWFTask_Wftaskadhoc ;
		private string gxTv_SdtTWFTask_Wftaskahsel ;
		private string gxTv_SdtTWFTask_Wftaskahapp ;
		private string gxTv_SdtTWFTask_Wftaskahhtmlapp ;
		private string gxTv_SdtTWFTask_Wftaskassapp ;
		private string gxTv_SdtTWFTask_Wftaskasshtmlapp ;
		private string gxTv_SdtTWFTask_Wftaskmulchoice ;
		private string gxTv_SdtTWFTask_Wftaskclbtype ;
		private string gxTv_SdtTWFTask_Wftaskclbprst ;
		private string gxTv_SdtTWFTask_Wftaskclbapp ;
		private string gxTv_SdtTWFTask_Wftaskclbhtmlapp ;
		private string gxTv_SdtTWFTask_Wftaskdlgapp ;
		private string gxTv_SdtTWFTask_Wftaskdlghtmlapp ;
		private string gxTv_SdtTWFTask_Wftaskcntdata ;
		private string gxTv_SdtTWFTask_Wftaskbchasync ;
		private string gxTv_SdtTWFTask_Wftaskcmpasync ;
		private string gxTv_SdtTWFTask_Wftaskcmpapp ;
		private string gxTv_SdtTWFTask_Wftaskuid ;
		private string gxTv_SdtTWFTask_Wftaskevntype ;
		private string gxTv_SdtTWFTask_Wftaskloptype ;
		private string gxTv_SdtTWFTask_Wftasklooptesttime ;
		private string gxTv_SdtTWFTask_Wftasklopapp ;
		private string gxTv_SdtTWFTask_Wftaskevnerror ;
		private string gxTv_SdtTWFTask_Wftaskgattype ;
		private string gxTv_SdtTWFTask_Wftaskgatexctype ;
		private string gxTv_SdtTWFTask_Wftaskmiord ;
		private string gxTv_SdtTWFTask_Wftaskmiflowcond ;
		private string gxTv_SdtTWFTask_Wftaskmicpxflowcnd ;
		private string gxTv_SdtTWFTask_Wftaskcpxinccond ;
		private string gxTv_SdtTWFTask_Wftaskcpxoutcond ;
		private string gxTv_SdtTWFTask_Wftaskahord ;
		private string gxTv_SdtTWFTask_Wftaskevntimtype ;
		/// <summary>
		/// Unlike the strings before and after it, Mode has neither a _Z nor an _N partner.
		/// </summary>
		private string gxTv_SdtTWFTask_Mode ;
		/// <summary>
		/// Each string from Wfprcname to Wftaskevntimtype has a _Z string declared here in the same
		/// order, 83 in all. For example, Wftaskdsc pairs with Wftaskdsc_Z. Each _Z string also
		/// starts as null, independently of its partner.
		/// </summary>
		private string gxTv_SdtTWFTask_Wfprcname_Z ;
		private string gxTv_SdtTWFTask_Wftaskname_Z ;
		private string gxTv_SdtTWFTask_Wftaskdsc_Z ;
		private string gxTv_SdtTWFTask_Wftasktype_Z ;
		private string gxTv_SdtTWFTask_Wftaskapp_Z ;
		private string gxTv_SdtTWFTask_Wftaskundo_Z ;
		private string gxTv_SdtTWFTask_Wftaskcomtrn_Z ;
		private string gxTv_SdtTWFTask_Wftaskskip_Z ;
		private string gxTv_SdtTWFTask_Wftaskprehtmlapp_Z ;
		private string gxTv_SdtTWFTask_Wftaskpreapp_Z ;
		private string gxTv_SdtTWFTask_Wftaskcnshtmlapp_Z ;
		private string gxTv_SdtTWFTask_Wftaskcnsapp_Z ;
		private string gxTv_SdtTWFTask_Wftaskcns_Z ;
		private string gxTv_SdtTWFTask_Wftaskmsvapp_Z ;
		private string gxTv_SdtTWFTask_Wftaskhtmlapp_Z ;
		private string gxTv_SdtTWFTask_Wftaskcomm_Z ;
		private string gxTv_SdtTWFTask_Wftaskcls_Z ;
		private string gxTv_SdtTWFTask_Wftaskobj_Z ;
		private string gxTv_SdtTWFTask_Wftaskemail_Z ;
		private string gxTv_SdtTWFTask_Wftaskexeauto_Z ;
		private string gxTv_SdtTWFTask_Wftasknxtauto_Z ;
		private string gxTv_SdtTWFTask_Wftaskdesnxt_Z ;
		private string gxTv_SdtTWFTask_Wftaskdead_Z ;
		private string gxTv_SdtTWFTask_Wftasksbmcal_Z ;
		private string gxTv_SdtTWFTask_Wftasktimunt_Z ;
		private string gxTv_SdtTWFTask_Wftaskdlndata_Z ;
		private string gxTv_SdtTWFTask_Wftaskdlniddata_Z ;
		private string gxTv_SdtTWFTask_Wftaskconaftdln_Z ;
		private string gxTv_SdtTWFTask_Wftaskautrsgn_Z ;
		private string gxTv_SdtTWFTask_Wftasksndeml_Z ;
		private string gxTv_SdtTWFTask_Wftaskrolup_Z ;
		private string gxTv_SdtTWFTask_Wftaskloc_Z ;
		private string gxTv_SdtTWFTask_Wftaskprcnested_Z ;
		private string gxTv_SdtTWFTask_Wftaskaapo_Z ;
		private string gxTv_SdtTWFTask_Wftaskaapusr_Z ;
		private string gxTv_SdtTWFTask_Wftaskaap_Z ;
		private string gxTv_SdtTWFTask_Wftaskaaulw_Z ;
		private string gxTv_SdtTWFTask_Wftaskaaa_Z ;
		private string gxTv_SdtTWFTask_Wftaskaaattid_Z ;
		private string gxTv_SdtTWFTask_Wftasklevasd_Z ;
		private string gxTv_SdtTWFTask_Wftaskpcapp_Z ;
		private string gxTv_SdtTWFTask_Wftaskpcmsg_Z ;
		private string gxTv_SdtTWFTask_Wftaskmasop_Z ;
		private string gxTv_SdtTWFTask_Wftaskaloclb_Z ;
		private string gxTv_SdtTWFTask_Wftaskaaone_Z ;
		private string gxTv_SdtTWFTask_Wftaskwait_Z ;
		private string gxTv_SdtTWFTask_Wftaskvisible_Z ;
		private string gxTv_SdtTWFTask_Wftaskvistype_Z ;
		private string gxTv_SdtTWFTask_Wftaskalodlg_Z ;
		private string gxTv_SdtTWFTask_Wftaskdlgprst_Z ;
		private string gxTv_SdtTWFTask_Wftaskdlgtype_Z ;
		private string gxTv_SdtTWFTask_Wftaskadhoc_Z ;
		private string gxTv_SdtTWFTask_Wftaskahsel_Z ;
		private string gxTv_SdtTWFTask_Wftaskahapp_Z ;
		private string gxTv_SdtTWFTask_Wftaskahhtmlapp_Z ;
		private string gxTv_SdtTWFTask_Wftaskassapp_Z ;
		private string gxTv_SdtTWFTask_Wftaskasshtmlapp_Z ;
		private string gxTv_SdtTWFTask_Wftaskmulchoice_Z ;
		private string gxTv_SdtTWFTask_Wftaskclbtype_Z ;
		private string gxTv_SdtTWFTask_Wftaskclbprst_Z ;
		private string gxTv_SdtTWFTask_Wftaskclbapp_Z ;
		private string gxTv_SdtTWFTask_Wftaskclbhtmlapp_Z ;
		private string gxTv_SdtTWFTask_Wftaskdlgapp_Z ;
		private string gxTv_SdtTWFTask_Wftaskdlghtmlapp_Z ;
		private string gxTv_SdtTWFTask_Wftaskcntdata_Z ;
		private string gxTv_SdtTWFTask_Wftaskbchasync_Z ;
		private string gxTv_SdtTWFTask_Wftaskcmpasync_Z ;
		private string gxTv_SdtTWFTask_Wftaskcmpapp_Z ;
		private string gxTv_SdtTWFTask_Wftaskuid_Z ;
		private string gxTv_SdtTWFTask_Wftaskevntype_Z ;
		private string gxTv_SdtTWFTask_Wftaskloptype_Z ;
		private string gxTv_SdtTWFTask_Wftasklooptesttime_Z ;
		private string gxTv_SdtTWFTask_Wftasklopapp_Z ;
		private string gxTv_SdtTWFTask_Wftaskevnerror_Z ;
		private string gxTv_SdtTWFTask_Wftaskgattype_Z ;
		private string gxTv_SdtTWFTask_Wftaskgatexctype_Z ;
		private string gxTv_SdtTWFTask_Wftaskmiord_Z ;
		private string gxTv_SdtTWFTask_Wftaskmiflowcond_Z ;
		private string gxTv_SdtTWFTask_Wftaskmicpxflowcnd_Z ;
		private string gxTv_SdtTWFTask_Wftaskcpxinccond_Z ;
		private string gxTv_SdtTWFTask_Wftaskcpxoutcond_Z ;
		private string gxTv_SdtTWFTask_Wftaskahord_Z ;
		private string gxTv_SdtTWFTask_Wftaskevntimtype_Z ;
		/// <summary>
		/// A lone string with no _Z or _N partner, null until assigned.
		/// </summary>
		private string sTagName;
		/// <summary>
		/// Holds a reference to a loaded assembly. Like the other reference fields, it is null on a
		/// new instance until assigned, so any use of it before assignment has to allow for null.
		/// </summary>
		private System.Reflection.Assembly constructorCallingAssembly ;
	}
}
