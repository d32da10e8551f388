/*
 * Exposes workflow-task fields of a GxSilentTrnSdt object as properties whose XML and SOAP element
 * names are fixed by attributes, so serialized output uses names such as WFPrcId and WFTaskCod
 * rather than the gxTpr_ property names. Only two setters, the int WFPrcId and the short
 * WFTaskCod, do more than store: when the incoming value differs, they switch the object's mode to
 * "INS", clear every _Z companion through its _Z_SetNull method, and flag each row of the four
 * child collections Level1 to Level4 as "INS" and modified. Most of the other properties reset an
 * _N flag to 0 when written, while a matching _SetNull method sets that flag to 1 and puts an
 * empty string or zero in the value. Each _IsNull method below returns false whatever the flag
 * holds. All state lives in the backing fields of this partial class, so call order matters only
 * around the two resetting setters.
 */
using System;
using System.Web;
using GeneXus.Utils;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;


namespace GXflow.Programs
{
	public partial class SdtTWFTask : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The attributes fix the element name to WFPrcId for both XmlSerializer and SOAP output,
		/// so renaming the property does not change the wire name, but editing ElementName does.
		/// </summary>
		[XmlElement(ElementName="WFPrcId")]
		[SoapElement(ElementName="WFPrcId")]
		public int gxTpr_Wfprcid
		{
			get {
				return gxTv_SdtTWFTask_Wfprcid ;
			}
			set {
				// The comparison runs before the assignment at the end, so it sees the old value;
				// assigning the same value again skips the whole reset, e.g. 5 to 5 only re-stores
				// 5, while 5 to 6 runs every step below.
				if (gxTv_SdtTWFTask_Wfprcid != value)
				{
					// Switching the parent mode to "INS" is paired with the child loops below,
					// which put every existing row into the same mode, so parent and rows stay
					// consistent.
					gxTv_SdtTWFTask_Mode = "INS";
					// Every _Z companion is cleared here, including the one for this property,
					// through its own _Z_SetNull method; the list matches the one in the WFTaskCod
					// setter, so a field added to one list needs adding to the other.
					this.gxTv_SdtTWFTask_Wfprcid_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskcod_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wfprcname_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskname_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskdsc_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftasktype_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskundo_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskcomtrn_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskskip_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftasknrol_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskwhonot_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskprehtmlapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskpreapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskcnshtmlapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskcnsapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskcns_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskmsvapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskhtmlapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskcomm_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskcls_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskobj_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskemail_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskexeauto_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftasknxtauto_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskdesnxt_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskamtroles_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskdead_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftasksbmcal_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskcalid_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftasktimunt_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskwrn_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskdln_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskdlndata_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskdlniddata_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskincpty_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskconaftdln_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskautrsgn_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftasksndeml_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskrolup_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskloc_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskprcdefurn_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskstarttask_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskprcnested_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskaapo_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskaapusr_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskaap_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskaaptaskcod_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskaaulw_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskaaa_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskaaattid_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftasklevasd_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskpcapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskpcmsg_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskmasop_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskaloclb_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskaaone_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskwait_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskvisible_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskvistype_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskalodlg_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskdlgprst_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskdlgtype_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskestdur_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskadhoc_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskahsel_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskahapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskahhtmlapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskassapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskasshtmlapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskmulchoice_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskclbtype_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskclbprst_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskclbapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskclbhtmlapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskdlgapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskdlghtmlapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskdlgmax_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskdim_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskcnt_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskcntdata_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskbchasync_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskasyncmaxwait_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskcmpasync_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskcmpapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskuid_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskevntype_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskevnthr_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskparentid_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskloptype_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftasklooptesttime_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftasklopapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftasklopmax_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskhasattevn_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskevntarget_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskevnint_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskevnerror_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskgattype_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskgatexctype_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskisforcomp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskissubtrn_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskmiord_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskmiflowcond_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskmicpxflowcnd_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskcpxinccond_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskcpxoutcond_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskahord_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskevntimtype_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskevncmptarget_Z_SetNull( );
					// A null collection is skipped, so a task whose Level1 rows were never created
					// takes no work here and stays null instead of being created.
					if ( gxTv_SdtTWFTask_Level1 != null )
					{
						GxSilentTrnGridCollection collectionLevel1 = gxTv_SdtTWFTask_Level1 ;
						// The loop runs the index from 1 up to and including Count, so an empty
						// collection runs no pass, and three rows give passes for 1, 2 and 3.
						short idx = 1 ;
						while ( idx <= collectionLevel1.Count )
						{
							// Each row is cast to its Level1 item type; a row of another type in
							// this collection would throw InvalidCastException and stop the setter
							// before the new value is stored.
							SdtTWFTask_Level1Item currItemLevel1 = (SdtTWFTask_Level1Item)((SdtTWFTask_Level1Item)collectionLevel1.Item(idx));
							// The row is put in "INS" mode and flagged modified with 1 whatever
							// its earlier mode, so rows that were unchanged are also marked for
							// writing together with the parent.
							currItemLevel1.gxTpr_Mode = "INS";
							currItemLevel1.gxTpr_Modified = 1;
							idx = (short)(idx+1) ;
						}
					}
					// The Level2 block repeats the Level1 treatment with its own item type; each
					// of the four collections is null-checked on its own, so any mix of present
					// and absent levels works.
					if ( gxTv_SdtTWFTask_Level2 != null )
					{
						GxSilentTrnGridCollection collectionLevel2 = gxTv_SdtTWFTask_Level2 ;
						short idx = 1 ;
						while ( idx <= collectionLevel2.Count )
						{
							SdtTWFTask_Level2Item currItemLevel2 = (SdtTWFTask_Level2Item)((SdtTWFTask_Level2Item)collectionLevel2.Item(idx));
							currItemLevel2.gxTpr_Mode = "INS";
							currItemLevel2.gxTpr_Modified = 1;
							idx = (short)(idx+1) ;
						}
					}
					// Level3 rows get the same "INS" mode and modified flag as the other levels.
					if ( gxTv_SdtTWFTask_Level3 != null )
					{
						GxSilentTrnGridCollection collectionLevel3 = gxTv_SdtTWFTask_Level3 ;
						short idx = 1 ;
						while ( idx <= collectionLevel3.Count )
						{
							SdtTWFTask_Level3Item currItemLevel3 = (SdtTWFTask_Level3Item)((SdtTWFTask_Level3Item)collectionLevel3.Item(idx));
							currItemLevel3.gxTpr_Mode = "INS";
							currItemLevel3.gxTpr_Modified = 1;
							idx = (short)(idx+1) ;
						}
					}
					// Level4 is the last collection reset before the value is stored.
					if ( gxTv_SdtTWFTask_Level4 != null )
					{
						GxSilentTrnGridCollection collectionLevel4 = gxTv_SdtTWFTask_Level4 ;
						short idx = 1 ;
						while ( idx <= collectionLevel4.Count )
						{
							SdtTWFTask_Level4Item currItemLevel4 = (SdtTWFTask_Level4Item)((SdtTWFTask_Level4Item)collectionLevel4.Item(idx));
							currItemLevel4.gxTpr_Mode = "INS";
							currItemLevel4.gxTpr_Modified = 1;
							idx = (short)(idx+1) ;
						}
					}
				}
				// The value is stored on every set, whether or not the reset above ran.
				gxTv_SdtTWFTask_Wfprcid = value;
			}
		}

		/// <summary>
		/// WFTaskCod is the second property whose change resets the whole object; it is a short,
		/// unlike the int WFPrcId.
		/// </summary>
		[XmlElement(ElementName="WFTaskCod")]
		[SoapElement(ElementName="WFTaskCod")]
		public short gxTpr_Wftaskcod
		{
			get {
				return gxTv_SdtTWFTask_Wftaskcod ;
			}
			set {
				// As in the WFPrcId setter, this is compared with the stored value first, so
				// setting either of the two properties to a new value clears the same _Z
				// companions and flags the same child rows.
				if (gxTv_SdtTWFTask_Wftaskcod != value)
				{
					gxTv_SdtTWFTask_Mode = "INS";
					this.gxTv_SdtTWFTask_Wfprcid_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskcod_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wfprcname_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskname_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskdsc_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftasktype_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskundo_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskcomtrn_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskskip_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftasknrol_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskwhonot_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskprehtmlapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskpreapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskcnshtmlapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskcnsapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskcns_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskmsvapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskhtmlapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskcomm_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskcls_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskobj_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskemail_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskexeauto_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftasknxtauto_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskdesnxt_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskamtroles_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskdead_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftasksbmcal_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskcalid_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftasktimunt_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskwrn_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskdln_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskdlndata_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskdlniddata_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskincpty_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskconaftdln_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskautrsgn_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftasksndeml_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskrolup_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskloc_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskprcdefurn_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskstarttask_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskprcnested_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskaapo_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskaapusr_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskaap_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskaaptaskcod_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskaaulw_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskaaa_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskaaattid_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftasklevasd_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskpcapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskpcmsg_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskmasop_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskaloclb_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskaaone_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskwait_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskvisible_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskvistype_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskalodlg_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskdlgprst_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskdlgtype_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskestdur_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskadhoc_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskahsel_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskahapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskahhtmlapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskassapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskasshtmlapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskmulchoice_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskclbtype_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskclbprst_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskclbapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskclbhtmlapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskdlgapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskdlghtmlapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskdlgmax_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskdim_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskcnt_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskcntdata_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskbchasync_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskasyncmaxwait_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskcmpasync_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskcmpapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskuid_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskevntype_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskevnthr_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskparentid_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskloptype_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftasklooptesttime_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftasklopapp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftasklopmax_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskhasattevn_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskevntarget_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskevnint_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskevnerror_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskgattype_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskgatexctype_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskisforcomp_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskissubtrn_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskmiord_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskmiflowcond_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskmicpxflowcnd_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskcpxinccond_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskcpxoutcond_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskahord_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskevntimtype_Z_SetNull( );
					this.gxTv_SdtTWFTask_Wftaskevncmptarget_Z_SetNull( );
					// This block and the three after it match the WFPrcId setter step for step:
					// null collections are skipped, and the rows of those that exist become "INS"
					// and modified.
					if ( gxTv_SdtTWFTask_Level1 != null )
					{
						GxSilentTrnGridCollection collectionLevel1 = gxTv_SdtTWFTask_Level1 ;
						short idx = 1 ;
						while ( idx <= collectionLevel1.Count )
						{
							SdtTWFTask_Level1Item currItemLevel1 = (SdtTWFTask_Level1Item)((SdtTWFTask_Level1Item)collectionLevel1.Item(idx));
							currItemLevel1.gxTpr_Mode = "INS";
							currItemLevel1.gxTpr_Modified = 1;
							idx = (short)(idx+1) ;
						}
					}
					if ( gxTv_SdtTWFTask_Level2 != null )
					{
						GxSilentTrnGridCollection collectionLevel2 = gxTv_SdtTWFTask_Level2 ;
						short idx = 1 ;
						while ( idx <= collectionLevel2.Count )
						{
							SdtTWFTask_Level2Item currItemLevel2 = (SdtTWFTask_Level2Item)((SdtTWFTask_Level2Item)collectionLevel2.Item(idx));
							currItemLevel2.gxTpr_Mode = "INS";
							currItemLevel2.gxTpr_Modified = 1;
							idx = (short)(idx+1) ;
						}
					}
					if ( gxTv_SdtTWFTask_Level3 != null )
					{
						GxSilentTrnGridCollection collectionLevel3 = gxTv_SdtTWFTask_Level3 ;
						short idx = 1 ;
						while ( idx <= collectionLevel3.Count )
						{
							SdtTWFTask_Level3Item currItemLevel3 = (SdtTWFTask_Level3Item)((SdtTWFTask_Level3Item)collectionLevel3.Item(idx));
							currItemLevel3.gxTpr_Mode = "INS";
							currItemLevel3.gxTpr_Modified = 1;
							idx = (short)(idx+1) ;
						}
					}
					if ( gxTv_SdtTWFTask_Level4 != null )
					{
						GxSilentTrnGridCollection collectionLevel4 = gxTv_SdtTWFTask_Level4 ;
						short idx = 1 ;
						while ( idx <= collectionLevel4.Count )
						{
							SdtTWFTask_Level4Item currItemLevel4 = (SdtTWFTask_Level4Item)((SdtTWFTask_Level4Item)collectionLevel4.Item(idx));
							currItemLevel4.gxTpr_Mode = "INS";
							currItemLevel4.gxTpr_Modified = 1;
							idx = (short)(idx+1) ;
						}
					}
				}
				// The new short is stored after all rows are flagged, so code reading
				// gxTpr_Wftaskcod while the loops run still sees the old value.
				gxTv_SdtTWFTask_Wftaskcod = value;
			}
		}

		/// <summary>
		/// WFPrcName has no _N flag and no _SetNull here; writing it only replaces the string and
		/// never triggers the reset done by the two setters above.
		/// </summary>
		[XmlElement(ElementName="WFPrcName")]
		[SoapElement(ElementName="WFPrcName")]
		public string gxTpr_Wfprcname
		{
			get {
				return gxTv_SdtTWFTask_Wfprcname ;
			}
			set {
				gxTv_SdtTWFTask_Wfprcname = value;
			}
		}

		/// <summary>
		/// The WFTaskName setter and its _SetNull method keep the _N flag and the string together:
		/// a write means present, a null call means absent.
		/// </summary>
		[XmlElement(ElementName="WFTaskName")]
		[SoapElement(ElementName="WFTaskName")]
		public string gxTpr_Wftaskname
		{
			get {
				return gxTv_SdtTWFTask_Wftaskname ;
			}
			set {
				// Writing any value, an empty string included, clears the flag to 0, so a value
				// set after _SetNull is treated as present again.
				gxTv_SdtTWFTask_Wftaskname_N = 0;
				gxTv_SdtTWFTask_Wftaskname = value;
			}
		}

		/// <summary>
		/// It sets the _N flag to 1 and stores an empty string rather than a null reference, so the
		/// getter returns "" after this call, not null.
		/// </summary>
		public void gxTv_SdtTWFTask_Wftaskname_SetNull( )
		{
			gxTv_SdtTWFTask_Wftaskname_N = 1;
			gxTv_SdtTWFTask_Wftaskname = (string)("");
			return  ;
		}

		/// <summary>
		/// It returns false even after _SetNull has set the _N flag to 1, so the flag, not this
		/// method, records the null state.
		/// </summary>
		public bool gxTv_SdtTWFTask_Wftaskname_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// WFTaskDsc follows the same pattern: the setter clears _N, _SetNull sets it to 1 and
		/// stores "", and _IsNull returns false.
		/// </summary>
		[XmlElement(ElementName="WFTaskDsc")]
		[SoapElement(ElementName="WFTaskDsc")]
		public string gxTpr_Wftaskdsc
		{
			get {
				return gxTv_SdtTWFTask_Wftaskdsc ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskdsc_N = 0;
				gxTv_SdtTWFTask_Wftaskdsc = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskdsc_SetNull( )
		{
			gxTv_SdtTWFTask_Wftaskdsc_N = 1;
			gxTv_SdtTWFTask_Wftaskdsc = (string)("");
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskdsc_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// WFTaskType, like WFPrcName, has no _N flag here, so a write only replaces the string.
		/// </summary>
		[XmlElement(ElementName="WFTaskType")]
		[SoapElement(ElementName="WFTaskType")]
		public string gxTpr_Wftasktype
		{
			get {
				return gxTv_SdtTWFTask_Wftasktype ;
			}
			set {
				gxTv_SdtTWFTask_Wftasktype = value;
			}
		}

		/// <summary>
		/// WFTaskApp uses the _N flag pattern, so writing even "" marks the value as present.
		/// </summary>
		[XmlElement(ElementName="WFTaskApp")]
		[SoapElement(ElementName="WFTaskApp")]
		public string gxTpr_Wftaskapp
		{
			get {
				return gxTv_SdtTWFTask_Wftaskapp ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskapp_N = 0;
				gxTv_SdtTWFTask_Wftaskapp = value;
			}
		}

		/// <summary>
		/// This resets WFTaskApp to "" and sets its flag to 1; calling it twice leaves the same
		/// state as calling it once.
		/// </summary>
		public void gxTv_SdtTWFTask_Wftaskapp_SetNull( )
		{
			gxTv_SdtTWFTask_Wftaskapp_N = 1;
			gxTv_SdtTWFTask_Wftaskapp = (string)("");
			return  ;
		}

		/// <summary>
		/// It returns false in every case, matching the other _IsNull methods in this class.
		/// </summary>
		public bool gxTv_SdtTWFTask_Wftaskapp_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// WFTaskUndo pairs its string with an _N flag that its setter clears and its _SetNull
		/// method raises.
		/// </summary>
		[XmlElement(ElementName="WFTaskUndo")]
		[SoapElement(ElementName="WFTaskUndo")]
		public string gxTpr_Wftaskundo
		{
			get {
				return gxTv_SdtTWFTask_Wftaskundo ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskundo_N = 0;
				gxTv_SdtTWFTask_Wftaskundo = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskundo_SetNull( )
		{
			gxTv_SdtTWFTask_Wftaskundo_N = 1;
			gxTv_SdtTWFTask_Wftaskundo = (string)("");
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskundo_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// WFTaskComTrn uses the same flag pattern; its _SetNull call stores "" and sets the flag
		/// to 1.
		/// </summary>
		[XmlElement(ElementName="WFTaskComTrn")]
		[SoapElement(ElementName="WFTaskComTrn")]
		public string gxTpr_Wftaskcomtrn
		{
			get {
				return gxTv_SdtTWFTask_Wftaskcomtrn ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskcomtrn_N = 0;
				gxTv_SdtTWFTask_Wftaskcomtrn = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskcomtrn_SetNull( )
		{
			gxTv_SdtTWFTask_Wftaskcomtrn_N = 1;
			gxTv_SdtTWFTask_Wftaskcomtrn = (string)("");
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskcomtrn_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// WFTaskSkip also clears its flag on write and raises it in _SetNull, so the last of the
		/// two calls decides its state.
		/// </summary>
		[XmlElement(ElementName="WFTaskSkip")]
		[SoapElement(ElementName="WFTaskSkip")]
		public string gxTpr_Wftaskskip
		{
			get {
				return gxTv_SdtTWFTask_Wftaskskip ;
			}
			set {
				gxTv_SdtTWFTask_Wftaskskip_N = 0;
				gxTv_SdtTWFTask_Wftaskskip = value;
			}
		}

		public void gxTv_SdtTWFTask_Wftaskskip_SetNull( )
		{
			gxTv_SdtTWFTask_Wftaskskip_N = 1;
			gxTv_SdtTWFTask_Wftaskskip = (string)("");
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskskip_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// WFTaskNRol is the only numeric property here with an _N flag; it holds an int, and its
		/// null state stores 0 instead of "".
		/// </summary>
		[XmlElement(ElementName="WFTaskNRol")]
		[SoapElement(ElementName="WFTaskNRol")]
		public int gxTpr_Wftasknrol
		{
			get {
				return gxTv_SdtTWFTask_Wftasknrol ;
			}
			set {
				// The flag is cleared before the int is stored, so writing 0 still counts as a
				// present value even though it equals what _SetNull leaves behind.
				gxTv_SdtTWFTask_Wftasknrol_N = 0;
				gxTv_SdtTWFTask_Wftasknrol = value;
			}
		}

		/// <summary>
		/// It sets the flag to 1 and stores 0, so a reader of gxTpr_Wftasknrol sees 0 either way
		/// and only the _N flag tells a null from a real zero.
		/// </summary>
		public void gxTv_SdtTWFTask_Wftasknrol_SetNull( )
		{
			gxTv_SdtTWFTask_Wftasknrol_N = 1;
			gxTv_SdtTWFTask_Wftasknrol = 0;
			return  ;
		}

		/// <summary>
		/// Like the string versions, it returns false whatever the _N flag holds, so it cannot tell
		/// a null from a real zero.
		/// </summary>
		public bool gxTv_SdtTWFTask_Wftasknrol_IsNull( )
		{
			return false ;
		}
	}
}
