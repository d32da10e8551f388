/*
 * Loads an SdtTWFTask's state from an XML string. The object itself is updated, so callers keep
 * the same reference. FromXml first turns the text into a separate, temporary instance using an
 * XmlSerializer for the runtime type, with "GXflow" as the default namespace. It then copies that
 * instance's property values onto the current object in three passes: the plain task properties,
 * the _Z-suffixed set, and the shorter _N-suffixed set. Blank input leaves the object untouched. A
 * parse failure throws before any copying starts, so the object is never left partly overwritten.
 */
using System;
using System.Data.SqlTypes;
using System.IO;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using System.Web.SessionState;
using GeneXus.XML;
namespace GXflow.Programs
{
	public partial class SdtTWFTask : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Overrides the base class's XML loader by assigning property values onto this instance
		/// rather than returning a new object. Only properties named below are transferred;
		/// anything else on this object keeps whatever value it had before the call.
		/// Deserialization builds a temporary object, so the cost is one extra instance plus one
		/// serializer construction per call.
		/// </summary>
		public override void FromXml(string s ,string name)
		{
			// Trim makes input made only of spaces, tabs or line breaks count as empty. For
			// example, "  \r\n" trims to length 0 and hits the early return. A null s is not
			// caught here: calling Trim on it throws NullReferenceException before anything else
			// runs.
			if ( s.Trim().Length == 0 )
			{
				// Leaves every property exactly as it was, so an empty payload does not reset the
				// object.
				return ;
			}
			// Holds the temporary object the serializer builds; it is only read from below and is
			// not kept after the method returns.
			SdtTWFTask deserialized;
			// Uses this.GetType() rather than typeof(SdtTWFTask), so a subclass instance is read
			// with its own runtime type's mapping. The second argument makes "GXflow" the default
			// XML namespace. Elements with no namespace of their own are matched in it, so XML
			// written under a different namespace will not match the expected root and Deserialize
			// throws. A new serializer is created on every call; nothing is cached here.
			XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
			// Wraps the in-memory string so the serializer can read it as a stream of characters;
			// no file or network access is involved.
			StringReader sr = new StringReader(s);
			// Deserialize returns object, so the cast is required. Because the serializer was
			// built for this object's runtime type, the result is that type and the cast to
			// SdtTWFTask holds. Malformed XML or an unexpected root element raises
			// InvalidOperationException here. That exception passes to the caller before the
			// copying below starts, which is why a failed parse cannot leave this object
			// half-updated.
			deserialized = (SdtTWFTask)(ser.Deserialize(sr));
			// Releases the reader once parsing is done; the copy steps below read only from the
			// deserialized object, not from the text.
			sr.Close();
			// First pass: copies the plain task values, starting with Wfprcid and Wftaskcod, from
			// the temporary object onto this one. Each line is a straight property-to-property
			// assignment with no checks, so a value missing from the XML arrives as whatever the
			// temporary instance holds for it after deserialization.
			gxTpr_Wfprcid = deserialized.gxTpr_Wfprcid;
			gxTpr_Wftaskcod = deserialized.gxTpr_Wftaskcod;
			gxTpr_Wfprcname = deserialized.gxTpr_Wfprcname;
			gxTpr_Wftaskname = deserialized.gxTpr_Wftaskname;
			gxTpr_Wftaskdsc = deserialized.gxTpr_Wftaskdsc;
			gxTpr_Wftasktype = deserialized.gxTpr_Wftasktype;
			gxTpr_Wftaskapp = deserialized.gxTpr_Wftaskapp;
			gxTpr_Wftaskundo = deserialized.gxTpr_Wftaskundo;
			gxTpr_Wftaskcomtrn = deserialized.gxTpr_Wftaskcomtrn;
			gxTpr_Wftaskskip = deserialized.gxTpr_Wftaskskip;
			gxTpr_Wftasknrol = deserialized.gxTpr_Wftasknrol;
			gxTpr_Wftaskwhonot = deserialized.gxTpr_Wftaskwhonot;
			gxTpr_Wftaskprehtmlapp = deserialized.gxTpr_Wftaskprehtmlapp;
			gxTpr_Wftaskpreapp = deserialized.gxTpr_Wftaskpreapp;
			gxTpr_Wftaskcnshtmlapp = deserialized.gxTpr_Wftaskcnshtmlapp;
			gxTpr_Wftaskcnsapp = deserialized.gxTpr_Wftaskcnsapp;
			gxTpr_Wftaskcns = deserialized.gxTpr_Wftaskcns;
			gxTpr_Wftaskmsvapp = deserialized.gxTpr_Wftaskmsvapp;
			gxTpr_Wftaskhtmlapp = deserialized.gxTpr_Wftaskhtmlapp;
			gxTpr_Wftaskcomm = deserialized.gxTpr_Wftaskcomm;
			gxTpr_Wftaskcls = deserialized.gxTpr_Wftaskcls;
			gxTpr_Wftaskobj = deserialized.gxTpr_Wftaskobj;
			gxTpr_Wftaskemail = deserialized.gxTpr_Wftaskemail;
			gxTpr_Wftaskexeauto = deserialized.gxTpr_Wftaskexeauto;
			gxTpr_Wftasknxtauto = deserialized.gxTpr_Wftasknxtauto;
			gxTpr_Wftaskdesnxt = deserialized.gxTpr_Wftaskdesnxt;
			gxTpr_Wftaskamtroles = deserialized.gxTpr_Wftaskamtroles;
			// The deadline, calendar, time-unit and warning values from here to Wftaskincpty are
			// copied like the others; no relation between them is checked or recomputed during the
			// copy.
			gxTpr_Wftaskdead = deserialized.gxTpr_Wftaskdead;
			gxTpr_Wftasksbmcal = deserialized.gxTpr_Wftasksbmcal;
			gxTpr_Wftaskcalid = deserialized.gxTpr_Wftaskcalid;
			gxTpr_Wftasktimunt = deserialized.gxTpr_Wftasktimunt;
			gxTpr_Wftaskwrn = deserialized.gxTpr_Wftaskwrn;
			gxTpr_Wftaskdln = deserialized.gxTpr_Wftaskdln;
			gxTpr_Wftaskdlndata = deserialized.gxTpr_Wftaskdlndata;
			gxTpr_Wftaskdlniddata = deserialized.gxTpr_Wftaskdlniddata;
			gxTpr_Wftaskincpty = deserialized.gxTpr_Wftaskincpty;
			gxTpr_Wftaskconaftdln = deserialized.gxTpr_Wftaskconaftdln;
			gxTpr_Wftaskautrsgn = deserialized.gxTpr_Wftaskautrsgn;
			gxTpr_Wftasksndeml = deserialized.gxTpr_Wftasksndeml;
			gxTpr_Wftaskrolup = deserialized.gxTpr_Wftaskrolup;
			gxTpr_Wftaskloc = deserialized.gxTpr_Wftaskloc;
			gxTpr_Wftaskprcdefurn = deserialized.gxTpr_Wftaskprcdefurn;
			gxTpr_Wftaskstarttask = deserialized.gxTpr_Wftaskstarttask;
			gxTpr_Wftaskprcnested = deserialized.gxTpr_Wftaskprcnested;
			gxTpr_Wftaskaapo = deserialized.gxTpr_Wftaskaapo;
			gxTpr_Wftaskaapusr = deserialized.gxTpr_Wftaskaapusr;
			gxTpr_Wftaskaap = deserialized.gxTpr_Wftaskaap;
			gxTpr_Wftaskaaptaskcod = deserialized.gxTpr_Wftaskaaptaskcod;
			gxTpr_Wftaskaaulw = deserialized.gxTpr_Wftaskaaulw;
			gxTpr_Wftaskaaa = deserialized.gxTpr_Wftaskaaa;
			gxTpr_Wftaskaaattid = deserialized.gxTpr_Wftaskaaattid;
			gxTpr_Wftasklevasd = deserialized.gxTpr_Wftasklevasd;
			gxTpr_Wftaskpcapp = deserialized.gxTpr_Wftaskpcapp;
			gxTpr_Wftaskpcmsg = deserialized.gxTpr_Wftaskpcmsg;
			gxTpr_Wftaskmasop = deserialized.gxTpr_Wftaskmasop;
			gxTpr_Wftaskaloclb = deserialized.gxTpr_Wftaskaloclb;
			gxTpr_Wftaskaaone = deserialized.gxTpr_Wftaskaaone;
			gxTpr_Wftaskwait = deserialized.gxTpr_Wftaskwait;
			gxTpr_Wftaskvisible = deserialized.gxTpr_Wftaskvisible;
			gxTpr_Wftaskvistype = deserialized.gxTpr_Wftaskvistype;
			gxTpr_Wftaskalodlg = deserialized.gxTpr_Wftaskalodlg;
			gxTpr_Wftaskdlgprst = deserialized.gxTpr_Wftaskdlgprst;
			gxTpr_Wftaskdlgtype = deserialized.gxTpr_Wftaskdlgtype;
			// Copied as-is; no conversion or range check is applied to the estimated-duration
			// value or to any other numeric field in this method.
			gxTpr_Wftaskestdur = deserialized.gxTpr_Wftaskestdur;
			gxTpr_Wftaskadhoc = deserialized.gxTpr_Wftaskadhoc;
			gxTpr_Wftaskahsel = deserialized.gxTpr_Wftaskahsel;
			gxTpr_Wftaskahapp = deserialized.gxTpr_Wftaskahapp;
			gxTpr_Wftaskahhtmlapp = deserialized.gxTpr_Wftaskahhtmlapp;
			gxTpr_Wftaskassapp = deserialized.gxTpr_Wftaskassapp;
			gxTpr_Wftaskasshtmlapp = deserialized.gxTpr_Wftaskasshtmlapp;
			gxTpr_Wftaskmulchoice = deserialized.gxTpr_Wftaskmulchoice;
			gxTpr_Wftaskclbtype = deserialized.gxTpr_Wftaskclbtype;
			gxTpr_Wftaskclbprst = deserialized.gxTpr_Wftaskclbprst;
			gxTpr_Wftaskclbapp = deserialized.gxTpr_Wftaskclbapp;
			gxTpr_Wftaskclbhtmlapp = deserialized.gxTpr_Wftaskclbhtmlapp;
			gxTpr_Wftaskdlgapp = deserialized.gxTpr_Wftaskdlgapp;
			gxTpr_Wftaskdlghtmlapp = deserialized.gxTpr_Wftaskdlghtmlapp;
			gxTpr_Wftaskdlgmax = deserialized.gxTpr_Wftaskdlgmax;
			gxTpr_Wftaskdim = deserialized.gxTpr_Wftaskdim;
			gxTpr_Wftaskcnt = deserialized.gxTpr_Wftaskcnt;
			gxTpr_Wftaskcntdata = deserialized.gxTpr_Wftaskcntdata;
			gxTpr_Wftaskbchasync = deserialized.gxTpr_Wftaskbchasync;
			gxTpr_Wftaskasyncmaxwait = deserialized.gxTpr_Wftaskasyncmaxwait;
			gxTpr_Wftaskcmpasync = deserialized.gxTpr_Wftaskcmpasync;
			gxTpr_Wftaskcmpapp = deserialized.gxTpr_Wftaskcmpapp;
			// The pass continues through the event, loop, gateway and condition values down to
			// Wftaskevncmptarget. The order is simply the order of assignment; no line reads a
			// value set by an earlier one.
			gxTpr_Wftaskuid = deserialized.gxTpr_Wftaskuid;
			gxTpr_Wftaskevntype = deserialized.gxTpr_Wftaskevntype;
			gxTpr_Wftaskevnthr = deserialized.gxTpr_Wftaskevnthr;
			gxTpr_Wftaskparentid = deserialized.gxTpr_Wftaskparentid;
			gxTpr_Wftaskloptype = deserialized.gxTpr_Wftaskloptype;
			gxTpr_Wftasklooptesttime = deserialized.gxTpr_Wftasklooptesttime;
			gxTpr_Wftasklopapp = deserialized.gxTpr_Wftasklopapp;
			gxTpr_Wftasklopmax = deserialized.gxTpr_Wftasklopmax;
			gxTpr_Wftaskhasattevn = deserialized.gxTpr_Wftaskhasattevn;
			gxTpr_Wftaskevntarget = deserialized.gxTpr_Wftaskevntarget;
			gxTpr_Wftaskevnint = deserialized.gxTpr_Wftaskevnint;
			gxTpr_Wftaskevnerror = deserialized.gxTpr_Wftaskevnerror;
			gxTpr_Wftaskgattype = deserialized.gxTpr_Wftaskgattype;
			gxTpr_Wftaskgatexctype = deserialized.gxTpr_Wftaskgatexctype;
			gxTpr_Wftaskisforcomp = deserialized.gxTpr_Wftaskisforcomp;
			gxTpr_Wftaskissubtrn = deserialized.gxTpr_Wftaskissubtrn;
			gxTpr_Wftaskmiord = deserialized.gxTpr_Wftaskmiord;
			gxTpr_Wftaskmiflowcond = deserialized.gxTpr_Wftaskmiflowcond;
			gxTpr_Wftaskmicpxflowcnd = deserialized.gxTpr_Wftaskmicpxflowcnd;
			gxTpr_Wftaskcpxinccond = deserialized.gxTpr_Wftaskcpxinccond;
			gxTpr_Wftaskcpxoutcond = deserialized.gxTpr_Wftaskcpxoutcond;
			gxTpr_Wftaskahord = deserialized.gxTpr_Wftaskahord;
			gxTpr_Wftaskevntimtype = deserialized.gxTpr_Wftaskevntimtype;
			gxTpr_Wftaskevncmptarget = deserialized.gxTpr_Wftaskevncmptarget;
			// Level1 to Level4 are copied alongside the task values, so whatever the XML carried
			// for them replaces this object's current contents for those properties.
			gxTpr_Level1 = deserialized.gxTpr_Level1;
			gxTpr_Level2 = deserialized.gxTpr_Level2;
			gxTpr_Level3 = deserialized.gxTpr_Level3;
			gxTpr_Level4 = deserialized.gxTpr_Level4;
			// Mode and Initialized are overwritten too, so after loading, this object reports the
			// mode and initialized flag recorded in the XML rather than the ones it had before the
			// call.
			gxTpr_Mode = deserialized.gxTpr_Mode;
			gxTpr_Initialized = deserialized.gxTpr_Initialized;
			// Second pass: copies the _Z-suffixed counterparts. This list mirrors the first pass
			// one to one, from Wfprcid_Z through Wftaskevncmptarget_Z. A property added to the
			// first pass would need its _Z line here to stay in step.
			gxTpr_Wfprcid_Z = deserialized.gxTpr_Wfprcid_Z;
			gxTpr_Wftaskcod_Z = deserialized.gxTpr_Wftaskcod_Z;
			gxTpr_Wfprcname_Z = deserialized.gxTpr_Wfprcname_Z;
			gxTpr_Wftaskname_Z = deserialized.gxTpr_Wftaskname_Z;
			gxTpr_Wftaskdsc_Z = deserialized.gxTpr_Wftaskdsc_Z;
			gxTpr_Wftasktype_Z = deserialized.gxTpr_Wftasktype_Z;
			gxTpr_Wftaskapp_Z = deserialized.gxTpr_Wftaskapp_Z;
			gxTpr_Wftaskundo_Z = deserialized.gxTpr_Wftaskundo_Z;
			gxTpr_Wftaskcomtrn_Z = deserialized.gxTpr_Wftaskcomtrn_Z;
			gxTpr_Wftaskskip_Z = deserialized.gxTpr_Wftaskskip_Z;
			gxTpr_Wftasknrol_Z = deserialized.gxTpr_Wftasknrol_Z;
			gxTpr_Wftaskwhonot_Z = deserialized.gxTpr_Wftaskwhonot_Z;
			gxTpr_Wftaskprehtmlapp_Z = deserialized.gxTpr_Wftaskprehtmlapp_Z;
			gxTpr_Wftaskpreapp_Z = deserialized.gxTpr_Wftaskpreapp_Z;
			gxTpr_Wftaskcnshtmlapp_Z = deserialized.gxTpr_Wftaskcnshtmlapp_Z;
			gxTpr_Wftaskcnsapp_Z = deserialized.gxTpr_Wftaskcnsapp_Z;
			gxTpr_Wftaskcns_Z = deserialized.gxTpr_Wftaskcns_Z;
			gxTpr_Wftaskmsvapp_Z = deserialized.gxTpr_Wftaskmsvapp_Z;
			gxTpr_Wftaskhtmlapp_Z = deserialized.gxTpr_Wftaskhtmlapp_Z;
			gxTpr_Wftaskcomm_Z = deserialized.gxTpr_Wftaskcomm_Z;
			gxTpr_Wftaskcls_Z = deserialized.gxTpr_Wftaskcls_Z;
			gxTpr_Wftaskobj_Z = deserialized.gxTpr_Wftaskobj_Z;
			gxTpr_Wftaskemail_Z = deserialized.gxTpr_Wftaskemail_Z;
			gxTpr_Wftaskexeauto_Z = deserialized.gxTpr_Wftaskexeauto_Z;
			gxTpr_Wftasknxtauto_Z = deserialized.gxTpr_Wftasknxtauto_Z;
			gxTpr_Wftaskdesnxt_Z = deserialized.gxTpr_Wftaskdesnxt_Z;
			gxTpr_Wftaskamtroles_Z = deserialized.gxTpr_Wftaskamtroles_Z;
			gxTpr_Wftaskdead_Z = deserialized.gxTpr_Wftaskdead_Z;
			gxTpr_Wftasksbmcal_Z = deserialized.gxTpr_Wftasksbmcal_Z;
			gxTpr_Wftaskcalid_Z = deserialized.gxTpr_Wftaskcalid_Z;
			gxTpr_Wftasktimunt_Z = deserialized.gxTpr_Wftasktimunt_Z;
			gxTpr_Wftaskwrn_Z = deserialized.gxTpr_Wftaskwrn_Z;
			gxTpr_Wftaskdln_Z = deserialized.gxTpr_Wftaskdln_Z;
			gxTpr_Wftaskdlndata_Z = deserialized.gxTpr_Wftaskdlndata_Z;
			gxTpr_Wftaskdlniddata_Z = deserialized.gxTpr_Wftaskdlniddata_Z;
			gxTpr_Wftaskincpty_Z = deserialized.gxTpr_Wftaskincpty_Z;
			gxTpr_Wftaskconaftdln_Z = deserialized.gxTpr_Wftaskconaftdln_Z;
			gxTpr_Wftaskautrsgn_Z = deserialized.gxTpr_Wftaskautrsgn_Z;
			gxTpr_Wftasksndeml_Z = deserialized.gxTpr_Wftasksndeml_Z;
			gxTpr_Wftaskrolup_Z = deserialized.gxTpr_Wftaskrolup_Z;
			gxTpr_Wftaskloc_Z = deserialized.gxTpr_Wftaskloc_Z;
			gxTpr_Wftaskprcdefurn_Z = deserialized.gxTpr_Wftaskprcdefurn_Z;
			gxTpr_Wftaskstarttask_Z = deserialized.gxTpr_Wftaskstarttask_Z;
			gxTpr_Wftaskprcnested_Z = deserialized.gxTpr_Wftaskprcnested_Z;
			gxTpr_Wftaskaapo_Z = deserialized.gxTpr_Wftaskaapo_Z;
			gxTpr_Wftaskaapusr_Z = deserialized.gxTpr_Wftaskaapusr_Z;
			gxTpr_Wftaskaap_Z = deserialized.gxTpr_Wftaskaap_Z;
			gxTpr_Wftaskaaptaskcod_Z = deserialized.gxTpr_Wftaskaaptaskcod_Z;
			gxTpr_Wftaskaaulw_Z = deserialized.gxTpr_Wftaskaaulw_Z;
			gxTpr_Wftaskaaa_Z = deserialized.gxTpr_Wftaskaaa_Z;
			gxTpr_Wftaskaaattid_Z = deserialized.gxTpr_Wftaskaaattid_Z;
			gxTpr_Wftasklevasd_Z = deserialized.gxTpr_Wftasklevasd_Z;
			gxTpr_Wftaskpcapp_Z = deserialized.gxTpr_Wftaskpcapp_Z;
			gxTpr_Wftaskpcmsg_Z = deserialized.gxTpr_Wftaskpcmsg_Z;
			gxTpr_Wftaskmasop_Z = deserialized.gxTpr_Wftaskmasop_Z;
			gxTpr_Wftaskaloclb_Z = deserialized.gxTpr_Wftaskaloclb_Z;
			gxTpr_Wftaskaaone_Z = deserialized.gxTpr_Wftaskaaone_Z;
			gxTpr_Wftaskwait_Z = deserialized.gxTpr_Wftaskwait_Z;
			gxTpr_Wftaskvisible_Z = deserialized.gxTpr_Wftaskvisible_Z;
			gxTpr_Wftaskvistype_Z = deserialized.gxTpr_Wftaskvistype_Z;
			gxTpr_Wftaskalodlg_Z = deserialized.gxTpr_Wftaskalodlg_Z;
			gxTpr_Wftaskdlgprst_Z = deserialized.gxTpr_Wftaskdlgprst_Z;
			gxTpr_Wftaskdlgtype_Z = deserialized.gxTpr_Wftaskdlgtype_Z;
			gxTpr_Wftaskestdur_Z = deserialized.gxTpr_Wftaskestdur_Z;
			gxTpr_Wftaskadhoc_Z = deserialized.gxTpr_Wftaskadhoc_Z;
			gxTpr_Wftaskahsel_Z = deserialized.gxTpr_Wftaskahsel_Z;
			gxTpr_Wftaskahapp_Z = deserialized.gxTpr_Wftaskahapp_Z;
			gxTpr_Wftaskahhtmlapp_Z = deserialized.gxTpr_Wftaskahhtmlapp_Z;
			gxTpr_Wftaskassapp_Z = deserialized.gxTpr_Wftaskassapp_Z;
			gxTpr_Wftaskasshtmlapp_Z = deserialized.gxTpr_Wftaskasshtmlapp_Z;
			gxTpr_Wftaskmulchoice_Z = deserialized.gxTpr_Wftaskmulchoice_Z;
			gxTpr_Wftaskclbtype_Z = deserialized.gxTpr_Wftaskclbtype_Z;
			gxTpr_Wftaskclbprst_Z = deserialized.gxTpr_Wftaskclbprst_Z;
			gxTpr_Wftaskclbapp_Z = deserialized.gxTpr_Wftaskclbapp_Z;
			gxTpr_Wftaskclbhtmlapp_Z = deserialized.gxTpr_Wftaskclbhtmlapp_Z;
			gxTpr_Wftaskdlgapp_Z = deserialized.gxTpr_Wftaskdlgapp_Z;
			gxTpr_Wftaskdlghtmlapp_Z = deserialized.gxTpr_Wftaskdlghtmlapp_Z;
			gxTpr_Wftaskdlgmax_Z = deserialized.gxTpr_Wftaskdlgmax_Z;
			gxTpr_Wftaskdim_Z = deserialized.gxTpr_Wftaskdim_Z;
			gxTpr_Wftaskcnt_Z = deserialized.gxTpr_Wftaskcnt_Z;
			gxTpr_Wftaskcntdata_Z = deserialized.gxTpr_Wftaskcntdata_Z;
			gxTpr_Wftaskbchasync_Z = deserialized.gxTpr_Wftaskbchasync_Z;
			gxTpr_Wftaskasyncmaxwait_Z = deserialized.gxTpr_Wftaskasyncmaxwait_Z;
			gxTpr_Wftaskcmpasync_Z = deserialized.gxTpr_Wftaskcmpasync_Z;
			gxTpr_Wftaskcmpapp_Z = deserialized.gxTpr_Wftaskcmpapp_Z;
			gxTpr_Wftaskuid_Z = deserialized.gxTpr_Wftaskuid_Z;
			gxTpr_Wftaskevntype_Z = deserialized.gxTpr_Wftaskevntype_Z;
			gxTpr_Wftaskevnthr_Z = deserialized.gxTpr_Wftaskevnthr_Z;
			gxTpr_Wftaskparentid_Z = deserialized.gxTpr_Wftaskparentid_Z;
			gxTpr_Wftaskloptype_Z = deserialized.gxTpr_Wftaskloptype_Z;
			gxTpr_Wftasklooptesttime_Z = deserialized.gxTpr_Wftasklooptesttime_Z;
			gxTpr_Wftasklopapp_Z = deserialized.gxTpr_Wftasklopapp_Z;
			gxTpr_Wftasklopmax_Z = deserialized.gxTpr_Wftasklopmax_Z;
			gxTpr_Wftaskhasattevn_Z = deserialized.gxTpr_Wftaskhasattevn_Z;
			gxTpr_Wftaskevntarget_Z = deserialized.gxTpr_Wftaskevntarget_Z;
			gxTpr_Wftaskevnint_Z = deserialized.gxTpr_Wftaskevnint_Z;
			gxTpr_Wftaskevnerror_Z = deserialized.gxTpr_Wftaskevnerror_Z;
			gxTpr_Wftaskgattype_Z = deserialized.gxTpr_Wftaskgattype_Z;
			gxTpr_Wftaskgatexctype_Z = deserialized.gxTpr_Wftaskgatexctype_Z;
			gxTpr_Wftaskisforcomp_Z = deserialized.gxTpr_Wftaskisforcomp_Z;
			gxTpr_Wftaskissubtrn_Z = deserialized.gxTpr_Wftaskissubtrn_Z;
			gxTpr_Wftaskmiord_Z = deserialized.gxTpr_Wftaskmiord_Z;
			gxTpr_Wftaskmiflowcond_Z = deserialized.gxTpr_Wftaskmiflowcond_Z;
			gxTpr_Wftaskmicpxflowcnd_Z = deserialized.gxTpr_Wftaskmicpxflowcnd_Z;
			gxTpr_Wftaskcpxinccond_Z = deserialized.gxTpr_Wftaskcpxinccond_Z;
			gxTpr_Wftaskcpxoutcond_Z = deserialized.gxTpr_Wftaskcpxoutcond_Z;
			gxTpr_Wftaskahord_Z = deserialized.gxTpr_Wftaskahord_Z;
			gxTpr_Wftaskevntimtype_Z = deserialized.gxTpr_Wftaskevntimtype_Z;
			gxTpr_Wftaskevncmptarget_Z = deserialized.gxTpr_Wftaskevncmptarget_Z;
			// Third pass: copies the _N-suffixed counterparts. This list is shorter than the other
			// two. For example, Wfprcid, Wftaskcod, Wfprcname and Wftasktype have no _N line, and
			// the list stops at Wftaskuid_N, so later properties such as Wftaskevntype get no _N
			// copy here.
			gxTpr_Wftaskname_N = deserialized.gxTpr_Wftaskname_N;
			gxTpr_Wftaskdsc_N = deserialized.gxTpr_Wftaskdsc_N;
			gxTpr_Wftaskapp_N = deserialized.gxTpr_Wftaskapp_N;
			gxTpr_Wftaskundo_N = deserialized.gxTpr_Wftaskundo_N;
			gxTpr_Wftaskcomtrn_N = deserialized.gxTpr_Wftaskcomtrn_N;
			gxTpr_Wftaskskip_N = deserialized.gxTpr_Wftaskskip_N;
			gxTpr_Wftasknrol_N = deserialized.gxTpr_Wftasknrol_N;
			gxTpr_Wftaskwhonot_N = deserialized.gxTpr_Wftaskwhonot_N;
			gxTpr_Wftaskprehtmlapp_N = deserialized.gxTpr_Wftaskprehtmlapp_N;
			gxTpr_Wftaskpreapp_N = deserialized.gxTpr_Wftaskpreapp_N;
			gxTpr_Wftaskcnshtmlapp_N = deserialized.gxTpr_Wftaskcnshtmlapp_N;
			gxTpr_Wftaskcnsapp_N = deserialized.gxTpr_Wftaskcnsapp_N;
			gxTpr_Wftaskmsvapp_N = deserialized.gxTpr_Wftaskmsvapp_N;
			gxTpr_Wftaskhtmlapp_N = deserialized.gxTpr_Wftaskhtmlapp_N;
			gxTpr_Wftaskcalid_N = deserialized.gxTpr_Wftaskcalid_N;
			gxTpr_Wftaskdlndata_N = deserialized.gxTpr_Wftaskdlndata_N;
			gxTpr_Wftaskdlniddata_N = deserialized.gxTpr_Wftaskdlniddata_N;
			gxTpr_Wftaskincpty_N = deserialized.gxTpr_Wftaskincpty_N;
			gxTpr_Wftaskloc_N = deserialized.gxTpr_Wftaskloc_N;
			gxTpr_Wftaskstarttask_N = deserialized.gxTpr_Wftaskstarttask_N;
			gxTpr_Wftaskprcnested_N = deserialized.gxTpr_Wftaskprcnested_N;
			gxTpr_Wftaskaapo_N = deserialized.gxTpr_Wftaskaapo_N;
			gxTpr_Wftaskaapusr_N = deserialized.gxTpr_Wftaskaapusr_N;
			gxTpr_Wftaskaap_N = deserialized.gxTpr_Wftaskaap_N;
			gxTpr_Wftaskaaptaskcod_N = deserialized.gxTpr_Wftaskaaptaskcod_N;
			gxTpr_Wftaskaaulw_N = deserialized.gxTpr_Wftaskaaulw_N;
			gxTpr_Wftaskaaa_N = deserialized.gxTpr_Wftaskaaa_N;
			gxTpr_Wftaskaaattid_N = deserialized.gxTpr_Wftaskaaattid_N;
			gxTpr_Wftaskpcapp_N = deserialized.gxTpr_Wftaskpcapp_N;
			gxTpr_Wftaskpcmsg_N = deserialized.gxTpr_Wftaskpcmsg_N;
			gxTpr_Wftaskmasop_N = deserialized.gxTpr_Wftaskmasop_N;
			gxTpr_Wftaskaaone_N = deserialized.gxTpr_Wftaskaaone_N;
			gxTpr_Wftaskwait_N = deserialized.gxTpr_Wftaskwait_N;
			gxTpr_Wftaskvistype_N = deserialized.gxTpr_Wftaskvistype_N;
			gxTpr_Wftaskdlgprst_N = deserialized.gxTpr_Wftaskdlgprst_N;
			gxTpr_Wftaskdlgtype_N = deserialized.gxTpr_Wftaskdlgtype_N;
			gxTpr_Wftaskestdur_N = deserialized.gxTpr_Wftaskestdur_N;
			gxTpr_Wftaskadhoc_N = deserialized.gxTpr_Wftaskadhoc_N;
			gxTpr_Wftaskahsel_N = deserialized.gxTpr_Wftaskahsel_N;
			gxTpr_Wftaskahapp_N = deserialized.gxTpr_Wftaskahapp_N;
			gxTpr_Wftaskahhtmlapp_N = deserialized.gxTpr_Wftaskahhtmlapp_N;
			gxTpr_Wftaskassapp_N = deserialized.gxTpr_Wftaskassapp_N;
			gxTpr_Wftaskasshtmlapp_N = deserialized.gxTpr_Wftaskasshtmlapp_N;
			gxTpr_Wftaskmulchoice_N = deserialized.gxTpr_Wftaskmulchoice_N;
			gxTpr_Wftaskclbtype_N = deserialized.gxTpr_Wftaskclbtype_N;
			gxTpr_Wftaskclbprst_N = deserialized.gxTpr_Wftaskclbprst_N;
			gxTpr_Wftaskclbapp_N = deserialized.gxTpr_Wftaskclbapp_N;
			gxTpr_Wftaskclbhtmlapp_N = deserialized.gxTpr_Wftaskclbhtmlapp_N;
			gxTpr_Wftaskdlgapp_N = deserialized.gxTpr_Wftaskdlgapp_N;
			gxTpr_Wftaskdlghtmlapp_N = deserialized.gxTpr_Wftaskdlghtmlapp_N;
			gxTpr_Wftaskdlgmax_N = deserialized.gxTpr_Wftaskdlgmax_N;
			gxTpr_Wftaskdim_N = deserialized.gxTpr_Wftaskdim_N;
			gxTpr_Wftaskcnt_N = deserialized.gxTpr_Wftaskcnt_N;
			gxTpr_Wftaskcntdata_N = deserialized.gxTpr_Wftaskcntdata_N;
			gxTpr_Wftaskbchasync_N = deserialized.gxTpr_Wftaskbchasync_N;
			gxTpr_Wftaskasyncmaxwait_N = deserialized.gxTpr_Wftaskasyncmaxwait_N;
			gxTpr_Wftaskcmpasync_N = deserialized.gxTpr_Wftaskcmpasync_N;
			gxTpr_Wftaskcmpapp_N = deserialized.gxTpr_Wftaskcmpapp_N;
			// Last assignment. After it, the temporary instance and its reader are no longer
			// referenced, and this object holds the loaded values.
			gxTpr_Wftaskuid_N = deserialized.gxTpr_Wftaskuid_N;
		}
	}
}
