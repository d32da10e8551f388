/*
               File: PWFinternalCreateProcessInstance
        Description: Engine Create Process Instance (Start Event Action)
             Program type: Callable routine
*/
using System;
using System.IO;
using System.Xml.Serialization;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.Services;
using GeneXus.Procedure;
using GeneXus.Core.genexus;
using GeneXus.Core.genexus.common;
namespace GXflow.Programs {
	public partial class pwfinternalcreateprocessinstance : GXProcedure {
		/// <summary>
		/// Builds its own context and loads the data stores. IsMain is set to true so that cleanup
		/// closes the connections this instance opened.
		/// </summary>
		public pwfinternalcreateprocessinstance( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Runs inside the caller's context, so the caller's connections and transaction are
		/// shared. IsMain is false, which makes cleanup leave those connections open for the
		/// caller.
		/// </summary>
		public pwfinternalcreateprocessinstance(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}
		/// <summary>
		/// Reads the data store name once from the GXflowDataStore configuration key and falls back
		/// to "Default" when the key is absent. The value is cached in a static field, so every
		/// instance in the process sees the first value read.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				// Only null triggers the lookup, so a configured empty value is kept and never
				// re-read.
				if (_GXflowDataStore == null)
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ) ) _GXflowDataStore="Default" ;
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Same lazy static cache as GXflowDataStore, keyed on GXflowDBSchema. When the key is
		/// missing the value becomes the empty string.
		/// </summary>
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ) ) _GXflowDBSchema="" ;
				}
				return _GXflowDBSchema;
			}
		}

		/// <summary>
		/// Cached from the GXflowDeclareRI configuration key and defaults to an empty string. The
		/// key's spelling differs in case from the property name.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ) ) _GXFlowDeclareRI="" ;
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Recomputed on each get from the cached schema. For example, schema "wf" yields "wf." and
		/// an empty schema yields String.Empty, so the prefix can be concatenated unconditionally.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (!String.IsNullOrEmpty(GXflowDBSchema))	return GXflowDBSchema+"." ;
				return String.Empty;
			}
		}

		/// <summary>
		/// Synchronous entry point. It copies the inputs into fields, zeroes both outputs, then
		/// calls initialize and executePrivate in that order. initialize must run first because it
		/// creates the pr_default cursors that executePrivate opens. The outputs are read back from
		/// AV33WFInsPrcId and AV32WFError afterwards.
		/// </summary>
		public void execute( string aP0_WFUsrCod ,
				 int aP1_WFPrcId ,
				 long aP2_WFParURN ,
				 long aP3_WFTskURN ,
				 string aP4_WFNested ,
				 out long aP5_WFInsPrcId ,
				 out short aP6_WFError )
		{
			this.AV39WFUsrCod = aP0_WFUsrCod;
			this.AV37WFPrcId = aP1_WFPrcId;
			this.AV35WFParURN = aP2_WFParURN;
			this.AV38WFTskURN = aP3_WFTskURN;
			this.AV34WFNested = aP4_WFNested;
			this.AV33WFInsPrcId = 0 ;
			this.AV32WFError = 0 ;
			initialize();
			executePrivate();
			aP5_WFInsPrcId=this.AV33WFInsPrcId;
			aP6_WFError=this.AV32WFError;
		}

		/// <summary>
		/// Same sequence as execute, but the error code is also returned as the method result. The
		/// created instance id still comes back through the out parameter.
		/// </summary>
		public short executeUdp( string aP0_WFUsrCod ,
					 int aP1_WFPrcId ,
					 long aP2_WFParURN ,
					 long aP3_WFTskURN ,
					 string aP4_WFNested ,
					 out long aP5_WFInsPrcId )
		{
			this.AV39WFUsrCod = aP0_WFUsrCod;
			this.AV37WFPrcId = aP1_WFPrcId;
			this.AV35WFParURN = aP2_WFParURN;
			this.AV38WFTskURN = aP3_WFTskURN;
			this.AV34WFNested = aP4_WFNested;
			this.AV33WFInsPrcId = 0 ;
			this.AV32WFError = 0 ;
			initialize();
			executePrivate();
			aP5_WFInsPrcId=this.AV33WFInsPrcId;
			aP6_WFError=this.AV32WFError;
			return AV32WFError ;
		}

		/// <summary>
		/// Runs the creation on a separate instance built with the parameterless constructor. That
		/// instance receives the caller's initial configuration and is initialized here, then
		/// executePrivateCatch is queued on the thread pool with the current culture propagated.
		/// The method returns as soon as the work item is queued.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod ,
					   int aP1_WFPrcId ,
					   long aP2_WFParURN ,
					   long aP3_WFTskURN ,
					   string aP4_WFNested ,
					   out long aP5_WFInsPrcId ,
					   out short aP6_WFError )
		{
			pwfinternalcreateprocessinstance objpwfinternalcreateprocessinstance;
			objpwfinternalcreateprocessinstance = new pwfinternalcreateprocessinstance();
			objpwfinternalcreateprocessinstance.AV39WFUsrCod = aP0_WFUsrCod;
			objpwfinternalcreateprocessinstance.AV37WFPrcId = aP1_WFPrcId;
			objpwfinternalcreateprocessinstance.AV35WFParURN = aP2_WFParURN;
			objpwfinternalcreateprocessinstance.AV38WFTskURN = aP3_WFTskURN;
			objpwfinternalcreateprocessinstance.AV34WFNested = aP4_WFNested;
			objpwfinternalcreateprocessinstance.AV33WFInsPrcId = 0 ;
			objpwfinternalcreateprocessinstance.AV32WFError = 0 ;
			objpwfinternalcreateprocessinstance.context.SetSubmitInitialConfig(context);
			objpwfinternalcreateprocessinstance.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfinternalcreateprocessinstance);
			aP5_WFInsPrcId=this.AV33WFInsPrcId;
			aP6_WFError=this.AV32WFError;
		}

		/// <summary>
		/// Thread-pool callback. An exception from the queued run is written to the event log and
		/// then rethrown.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pwfinternalcreateprocessinstance)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		/// <summary>
		/// Creates a process instance row from the process definition, then performs follow-up
		/// work. That work is document propagation and the S121/S131/S141 steps for subprocesses,
		/// or S111 for top-level instances. Every path ends in cleanup, and AV32WFError is the only
		/// failure signal returned to callers.
		/// </summary>
		void executePrivate( )
		{
			new SdtLog(context).debug( AV45Pgmname+"(WFPrcId: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV37WFPrcId), 10, 0))+")", "GXFLOW.STATE_MACHINE");
			AV32WFError = 0 ;
			// The instance counts as a subprocess only when both the parent instance URN and the
			// parent task URN are nonzero. For example, ParURN 5 with TskURN 0 gives a top-level
			// instance.
			if ( AV35WFParURN.Equals( 0 ) || AV38WFTskURN.Equals( 0 ) )
			{
				AV26SubProcess = false ;
			}
			else
			{
				new SdtLog(context).debug( "Subprocess: True, Parent Instance: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV35WFParURN), 10, 0))+", Parent Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV38WFTskURN), 10, 0)), "GXFLOW.STATE_MACHINE");
				AV26SubProcess = true ;
			}
			// A single timestamp is taken so the init time and the warning and deadline
			// calculations all share the same base.
			AV17now = DateTimeUtil.Now( context);
			// Stays 0 unless cursor 0 returns a definition row; it is checked after the loop to
			// detect an unknown process id.
			AV46GXLvl14 = 0;
			/* Using cursor P003H2 */
			pr_default.execute(0, new Object[] {AV37WFPrcId});
			// The loop body ends with an unconditional break, so at most the first definition row
			// for AV37WFPrcId is used, even if several match.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A444WFPrcDsc = P003H2_A444WFPrcDsc[0];
				n444WFPrcDsc = P003H2_n444WFPrcDsc[0];
				A432WFCalId = P003H2_A432WFCalId[0];
				n432WFCalId = P003H2_n432WFCalId[0];
				A457WFPrcAdHoc = P003H2_A457WFPrcAdHoc[0];
				n457WFPrcAdHoc = P003H2_n457WFPrcAdHoc[0];
				A453WFPrcDead = P003H2_A453WFPrcDead[0];
				A454WFPrcSbmCal = P003H2_A454WFPrcSbmCal[0];
				A455WFPrcWrn = P003H2_A455WFPrcWrn[0];
				A452WFPrcTimUnt = P003H2_A452WFPrcTimUnt[0];
				A456WFPrcDln = P003H2_A456WFPrcDln[0];
				A256WFPrcVerId = P003H2_A256WFPrcVerId[0];
				A239WFPrcName = P003H2_A239WFPrcName[0];
				A243WFPrcId = P003H2_A243WFPrcId[0];
				A439WFPrcActInst = P003H2_A439WFPrcActInst[0];
				n439WFPrcActInst = P003H2_n439WFPrcActInst[0];
				// Records that the process definition was found, which selects the success branch
				// after the loop.
				AV46GXLvl14 = 1;
				/*
					INSERT RECORD ON TABLE WFInstPrc

				*/
				A253WFInsPrcInit = AV17now;
				// The end time is MinValue and its paired n flag is false; both are passed to the
				// insert cursor.
				A252WFInsPrcEnd = DateTime.MinValue;
				n252WFInsPrcEnd = false;
				// Priority, status, outer status and the warning and deadline flags all start from
				// fixed initial values for every new instance.
				A291WFInsPrcPty = 2;
				// A blank or all-space user code is stored as owner "N/A". For subprocesses this
				// is overridden again below.
				A255WFInsPrcOwn = (String.IsNullOrEmpty(StringUtil.RTrim( AV39WFUsrCod)) ? "N/A" : AV39WFUsrCod);
				A247WFInsPrcSta = "N";
				A261WFInsPrcOSta = 1;
				A259WFInsPrcWarn = "N";
				A254WFInsPrcDeadline = "N";
				// The subject is the trimmed description cut to 120 characters, or the process
				// name when the description is blank. For example, "  Order approval  " becomes
				// "Order approval".
				A278WFInsPrcSubject = (String.IsNullOrEmpty(StringUtil.RTrim( A444WFPrcDsc)) ? A239WFPrcName : StringUtil.Substring( StringUtil.Trim( A444WFPrcDsc), 1, 120));
				A441WFInsPrcCal = A432WFCalId;
				A353WFInsPrcAdHoc = A457WFPrcAdHoc;
				n353WFInsPrcAdHoc = false;
				// A subprocess is linked to its parent instance and task and is owned by
				// "WFENGINE". It takes its subject and root process id from the parent instance,
				// so the subject computed above is replaced.
				if ( AV26SubProcess )
				{
					A352WFInsPrcSbp = "Y";
					A445WFInsPrcParURN = AV35WFParURN;
					A346WFInsPrcTskURN = AV38WFTskURN;
					A440WFInsPrcNes = AV34WFNested;
					A255WFInsPrcOwn = "WFENGINE";
					// The out parameter is routed through a temporary field, then assigned back to
					// AV19parentProcessInstance.
					GXt_SdtWFSDTProcessInstances_WFSDTProcessInstance1 = AV19parentProcessInstance;
					new pwfinternalgetprocessinstance(context ).execute(  AV35WFParURN, out  GXt_SdtWFSDTProcessInstances_WFSDTProcessInstance1) ;
					AV19parentProcessInstance = GXt_SdtWFSDTProcessInstances_WFSDTProcessInstance1;
					A278WFInsPrcSubject = AV19parentProcessInstance.gxTpr_Subject;
					A301WFInsPrcRootId = AV19parentProcessInstance.gxTpr_Rootprocessid;
				}
				// Warning and deadline times are only computed when the definition's WFPrcDead
				// flag is "Y". The definition calendar is passed only when WFPrcSbmCal is "Y";
				// otherwise calendar 0 is passed to pwfaddcalendartime.
				if ( StringUtil.StrCmp(A453WFPrcDead, "Y") == 0 )
				{
					if ( StringUtil.StrCmp(A454WFPrcSbmCal, "Y") == 0 )
					{
						AV30WFCalId = A432WFCalId;
					}
					else
					{
						AV30WFCalId = 0;
					}
					GXt_dtime2 = A446WFInsPrcWrnTime;
					// Both times are offsets from the same init time in the definition's time
					// unit. The warning uses WFPrcWrn and the deadline uses WFPrcDln.
					new pwfaddcalendartime(context ).execute(  AV30WFCalId,  A253WFInsPrcInit,  A452WFPrcTimUnt,  A455WFPrcWrn, out  GXt_dtime2) ;
					A446WFInsPrcWrnTime = GXt_dtime2;
					n446WFInsPrcWrnTime = false;
					GXt_dtime2 = A447WFInsPrcDlnTime;
					new pwfaddcalendartime(context ).execute(  AV30WFCalId,  A253WFInsPrcInit,  A452WFPrcTimUnt,  A456WFPrcDln, out  GXt_dtime2) ;
					A447WFInsPrcDlnTime = GXt_dtime2;
					n447WFInsPrcDlnTime = false;
				}
				else
				{
					// Without a deadline both times are stored as MinValue, and their n flags are
					// still false.
					A446WFInsPrcWrnTime = DateTime.MinValue;
					n446WFInsPrcWrnTime = false;
					A447WFInsPrcDlnTime = DateTime.MinValue;
					n447WFInsPrcDlnTime = false;
				}
				/* Using cursor P003H3 */
				pr_default.execute(1, new Object[] {A278WFInsPrcSubject, A243WFPrcId, A291WFInsPrcPty, A255WFInsPrcOwn, A247WFInsPrcSta, A253WFInsPrcInit, n252WFInsPrcEnd, A252WFInsPrcEnd, A261WFInsPrcOSta, A352WFInsPrcSbp, A445WFInsPrcParURN, A346WFInsPrcTskURN, A440WFInsPrcNes, A259WFInsPrcWarn, A254WFInsPrcDeadline, n446WFInsPrcWrnTime, A446WFInsPrcWrnTime, n447WFInsPrcDlnTime, A447WFInsPrcDlnTime, A441WFInsPrcCal, n353WFInsPrcAdHoc, A353WFInsPrcAdHoc, A301WFInsPrcRootId, A239WFPrcName, A256WFPrcVerId});
				// The new instance id is read back from cursor 1's output buffer after the insert
				// runs.
				A242WFInsPrcId = P003H3_A242WFInsPrcId[0];
				pr_default.close(1);
				// Marks WFInstPrc as changed in the smart cache so that later cached reads of the
				// table are refreshed.
				dsDefault.SmartCacheProvider.SetUpdated("WFInstPrc") ;
				// Cursor status 1 after the insert sets Gx_err to 1 with the GXM_noupdate message;
				// any other status clears the error. AV32WFError is not changed here.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1 ;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0 ;
					Gx_emsg = "" ;
				}
				/* End Insert */
				AV36WFPrcActInst = A439WFPrcActInst;
				/* End Level If FirstItem */ if (true) break;
			}
			// Cursor 0 is closed whether or not a row was read.
			pr_default.close(0);
			// An unknown process id returns error 101 and instance id 0, and no insert takes
			// place.
			if ( AV46GXLvl14 == 0 )
			{
				AV32WFError = 101 ;
				cleanup();
			}
			else
			{
				// Publishes the id generated by the insert as the output instance id.
				AV33WFInsPrcId = A242WFInsPrcId;
				new SdtLog(context).debug( "Created Instance: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV33WFInsPrcId), 10, 0)), "GXFLOW.STATE_MACHINE");
				// Only top-level instances run cursor 2, with the new id passed in both parameter
				// positions. Subprocesses already took their root id from the parent instance.
				if ( ! AV26SubProcess )
				{
					pr_default.execute(2, new Object[] {AV33WFInsPrcId, AV33WFInsPrcId});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("WFInstPrc") ;
				}
				// The new-instance event is fired with the original user code, not the "WFENGINE"
				// owner used for subprocesses.
				new pwffirenewpievent(context ).execute(  AV33WFInsPrcId,  AV39WFUsrCod) ;
				// AV36WFPrcActInst was read from the definition before this instance existed. A
				// value of 0 there triggers pwfsetprocessactiveinstances with true for the
				// process.
				if ( AV36WFPrcActInst == 0 )
				{
					new pwfsetprocessactiveinstances(context ).execute(  AV37WFPrcId,  true) ;
				}
				// Subprocesses run S121, S131 and S141 in that order, and top-level instances run
				// S111. After each step, returnInSub being set stops the remaining steps, with
				// cleanup called first.
				if ( AV26SubProcess )
				{
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					S141 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else
				{
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				// Normal completion path; cleanup also runs exitApplication.
				cleanup();
			}
		}

		/// <summary>
		/// Copies documents from the parent instance into the new subprocess instance. Cursor 7
		/// walks the parent's document instances. For each one, cursor 8 fetches the matching
		/// document definition of that row's process, by application id and type id, and uses only
		/// the first match. When that definition's propagate flag is "Y", a WFSharedDocs row and a
		/// WFDocInst row are inserted for AV33WFInsPrcId.
		/// </summary>
		protected void S131( )
		{
			/* Using cursor P003H9 */
			pr_default.execute(7, new Object[] {AV35WFParURN});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A242WFInsPrcId = P003H9_A242WFInsPrcId[0];
				A329WFInsDocVer = P003H9_A329WFInsDocVer[0];
				A337WFInsDocLng = P003H9_A337WFInsDocLng[0];
				A421CACtypId = P003H9_A421CACtypId[0];
				n421CACtypId = P003H9_n421CACtypId[0];
				A427CACtypAppId = P003H9_A427CACtypAppId[0];
				n427CACtypAppId = P003H9_n427CACtypAppId[0];
				A327WFInsDocId = P003H9_A327WFInsDocId[0];
				A243WFPrcId = P003H9_A243WFPrcId[0];
				A448CAConLstVer = P003H9_A448CAConLstVer[0];
				n448CAConLstVer = P003H9_n448CAConLstVer[0];
				A243WFPrcId = P003H9_A243WFPrcId[0];
				A421CACtypId = P003H9_A421CACtypId[0];
				n421CACtypId = P003H9_n421CACtypId[0];
				A427CACtypAppId = P003H9_A427CACtypAppId[0];
				n427CACtypAppId = P003H9_n427CACtypAppId[0];
				A448CAConLstVer = P003H9_A448CAConLstVer[0];
				n448CAConLstVer = P003H9_n448CAConLstVer[0];
				// A242WFInsPrcId is overwritten by the inserts below, so the parent row's value is
				// saved here and restored before readNext.
				W242WFInsPrcId = A242WFInsPrcId;
				/* Using cursor P003H10 */
				pr_default.execute(8, new Object[] {A243WFPrcId, n427CACtypAppId, A427CACtypAppId, n421CACtypId, A421CACtypId});
				while ( (pr_default.getStatus(8) != 101) )
				{
					A426WFDocAppId = P003H10_A426WFDocAppId[0];
					A422WFDocId = P003H10_A422WFDocId[0];
					A451WFDocProp = P003H10_A451WFDocProp[0];
					// Documents whose definition does not have WFDocProp "Y" are left only on the
					// parent.
					if ( StringUtil.StrCmp(A451WFDocProp, "Y") == 0 )
					{
						new SdtLog(context).debug( "Propagate documents to Subprocess", "GXFLOW.STATE_MACHINE");
						new SdtLog(context).debug( "Document Instance: "+StringUtil.Trim( StringUtil.Str( (decimal)(A327WFInsDocId), 10, 0))+")", "GXFLOW.STATE_MACHINE");
						/*
							INSERT RECORD ON TABLE WFSharedDocs

						*/
						W242WFInsPrcId = A242WFInsPrcId;
						// The shared-document row pairs the parent's document instance id with the
						// new instance id.
						A242WFInsPrcId = AV33WFInsPrcId;
						A458WFShaInsDocId = A327WFInsDocId;
						pr_default.execute(9, new Object[] {A458WFShaInsDocId, A242WFInsPrcId});
						pr_default.close(9);
						dsDefault.SmartCacheProvider.SetUpdated("WFSharedDocs") ;
						if ( (pr_default.getStatus(9) == 1) )
						{
							context.Gx_err = 1 ;
							Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						}
						else
						{
							context.Gx_err = 0 ;
							Gx_emsg = "" ;
						}
						/* End Insert */
						A242WFInsPrcId = W242WFInsPrcId;
						/*
							INSERT RECORD ON TABLE WFDocInst

						*/
						W242WFInsPrcId = A242WFInsPrcId;
						// The outer cursor's current values are saved and restored around the
						// WFDocInst insert, so the following steps still see the parent row.
						W327WFInsDocId = A327WFInsDocId;
						W337WFInsDocLng = A337WFInsDocLng;
						W329WFInsDocVer = A329WFInsDocVer;
						A242WFInsPrcId = AV33WFInsPrcId;
						// The new instance gets a document row with the same document id, language
						// and version as the parent's.
						pr_default.execute(10, new Object[] {A242WFInsPrcId, A327WFInsDocId, A337WFInsDocLng, A329WFInsDocVer});
						pr_default.close(10);
						dsDefault.SmartCacheProvider.SetUpdated("WFDocInst") ;
						if ( (pr_default.getStatus(10) == 1) )
						{
							context.Gx_err = 1 ;
							Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						}
						else
						{
							context.Gx_err = 0 ;
							Gx_emsg = "" ;
						}
						/* End Insert */
						A242WFInsPrcId = W242WFInsPrcId;
						A327WFInsDocId = W327WFInsDocId;
						A337WFInsDocLng = W337WFInsDocLng;
						A329WFInsDocVer = W329WFInsDocVer;
					}
					/* End Level If FirstItem */ if (true) break;
				}
				// The inner cursor is reopened for each parent document, so it is closed here
				// before moving to the next row of cursor 7.
				pr_default.close(8);
				A242WFInsPrcId = W242WFInsPrcId;
				pr_default.readNext(7);
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Connections are closed only when this object created its own context (IsMain). A
		/// caller-supplied context keeps its connections, and exitApplication runs in both cases.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets every working field and allocates one-element buffers that the cursors fill on
		/// each read. The buffers are registered with pr_default in a fixed order, and must be in
		/// place before executePrivate runs.
		/// </summary>
		public override void initialize( )
		{
			AV45Pgmname = "";
			AV17now = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			P003H2_A444WFPrcDsc = new string[] {""} ;
			P003H2_n444WFPrcDsc = new bool[] {false} ;
			P003H2_A432WFCalId = new short[1] ;
			P003H2_n432WFCalId = new bool[] {false} ;
			P003H2_A457WFPrcAdHoc = new string[] {""} ;
			P003H2_n457WFPrcAdHoc = new bool[] {false} ;
			P003H2_A453WFPrcDead = new string[] {""} ;
			P003H2_A454WFPrcSbmCal = new string[] {""} ;
			P003H2_A455WFPrcWrn = new decimal[1] ;
			P003H2_A452WFPrcTimUnt = new string[] {""} ;
			P003H2_A456WFPrcDln = new decimal[1] ;
			P003H2_A256WFPrcVerId = new int[1] ;
			P003H2_A239WFPrcName = new string[] {""} ;
			P003H2_A243WFPrcId = new int[1] ;
			P003H2_A439WFPrcActInst = new short[1] ;
			P003H2_n439WFPrcActInst = new bool[] {false} ;
			A444WFPrcDsc = "";
			A457WFPrcAdHoc = "";
			A453WFPrcDead = "";
			A454WFPrcSbmCal = "";
			A452WFPrcTimUnt = "";
			A239WFPrcName = "";
			A253WFInsPrcInit = (DateTime)(DateTime.MinValue);
			A252WFInsPrcEnd = (DateTime)(DateTime.MinValue);
			A255WFInsPrcOwn = "";
			A247WFInsPrcSta = "";
			A259WFInsPrcWarn = "";
			A254WFInsPrcDeadline = "";
			A278WFInsPrcSubject = "";
			A353WFInsPrcAdHoc = "";
			A352WFInsPrcSbp = "";
			A440WFInsPrcNes = "";
			AV19parentProcessInstance = new SdtWFSDTProcessInstances_WFSDTProcessInstance(context);
			GXt_SdtWFSDTProcessInstances_WFSDTProcessInstance1 = new SdtWFSDTProcessInstances_WFSDTProcessInstance(context);
			A446WFInsPrcWrnTime = (DateTime)(DateTime.MinValue);
			A447WFInsPrcDlnTime = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			P003H3_A242WFInsPrcId = new long[1] ;
			Gx_emsg = "";
			P003H5_A443WFRstValue = new string[] {""} ;
			P003H5_A442WFRstCod = new string[] {""} ;
			P003H5_A80WFUsrCod = new string[] {""} ;
			P003H5_A449WFRstType = new string[] {""} ;
			A443WFRstValue = "";
			A442WFRstCod = "";
			A80WFUsrCod = "";
			A449WFRstType = "";
			W442WFRstCod = "";
			W443WFRstValue = "";
			P003H7_A242WFInsPrcId = new long[1] ;
			P003H7_A443WFRstValue = new string[] {""} ;
			P003H7_A442WFRstCod = new string[] {""} ;
			P003H7_A449WFRstType = new string[] {""} ;
			P003H9_A242WFInsPrcId = new long[1] ;
			P003H9_A329WFInsDocVer = new int[1] ;
			P003H9_A337WFInsDocLng = new string[] {""} ;
			P003H9_A421CACtypId = new long[1] ;
			P003H9_n421CACtypId = new bool[] {false} ;
			P003H9_A427CACtypAppId = new long[1] ;
			P003H9_n427CACtypAppId = new bool[] {false} ;
			P003H9_A327WFInsDocId = new long[1] ;
			P003H9_A243WFPrcId = new int[1] ;
			P003H9_A448CAConLstVer = new short[1] ;
			P003H9_n448CAConLstVer = new bool[] {false} ;
			A337WFInsDocLng = "";
			P003H10_A243WFPrcId = new int[1] ;
			P003H10_A426WFDocAppId = new long[1] ;
			P003H10_A422WFDocId = new long[1] ;
			P003H10_A451WFDocProp = new string[] {""} ;
			A451WFDocProp = "";
			W337WFInsDocLng = "";
			P003H13_A81WFItemId = new long[1] ;
			P003H13_A243WFPrcId = new int[1] ;
			P003H13_A241WFTaskCod = new short[1] ;
			P003H13_A348WFItemPrvTask = new short[1] ;
			P003H13_n348WFItemPrvTask = new bool[] {false} ;
			P003H14_A436WFNSAttId = new string[] {""} ;
			P003H14_A435WFNetAttId = new string[] {""} ;
			P003H14_A332WFNetPrcId = new int[1] ;
			P003H14_A437WFAttInOut = new string[] {""} ;
			P003H14_A336WFNSTaskCod = new short[1] ;
			P003H14_A335WFNSPrcId = new int[1] ;
			P003H14_A333WFNetTaskCod = new short[1] ;
			P003H14_A334WFNSPty = new string[] {""} ;
			A436WFNSAttId = "";
			A435WFNetAttId = "";
			A437WFAttInOut = "";
			A334WFNSPty = "";
			P003H15_A243WFPrcId = new int[1] ;
			P003H15_A287WFAttId = new string[] {""} ;
			P003H15_A288WFAttLen = new short[1] ;
			P003H15_A290WFAttDim = new short[1] ;
			P003H15_n290WFAttDim = new bool[] {false} ;
			A287WFAttId = "";
			P003H16_A300WFAttSId = new string[] {""} ;
			P003H16_A242WFInsPrcId = new long[1] ;
			P003H16_A299WFAttSVal = new string[] {""} ;
			A300WFAttSId = "";
			A299WFAttSVal = "";
			W300WFAttSId = "";
			W299WFAttSVal = "";
			P003H18_A433WFAttBId = new string[] {""} ;
			P003H18_A242WFInsPrcId = new long[1] ;
			P003H18_A434WFAttBVal = new string[] {""} ;
			A433WFAttBId = "";
			A434WFAttBVal = "";
			W433WFAttBId = "";
			W434WFAttBVal = "";
			// The position of each array is the cursor number used with pr_default. P003H2 is 0
			// and P003H3 is 1; P003H9 is 7 and P003H10 is 8, as used in S131. The empty arrays at
			// 2, 9 and 10 belong to cursors that return no columns, such as the inserts.
			pr_default = new DataStoreProvider(context, new pwfinternalcreateprocessinstance__default(),
				new Object[][] {
					new Object[] {
					P003H2_A444WFPrcDsc, P003H2_n444WFPrcDsc, P003H2_A432WFCalId, P003H2_n432WFCalId, P003H2_A457WFPrcAdHoc, P003H2_n457WFPrcAdHoc, P003H2_A453WFPrcDead, P003H2_A454WFPrcSbmCal, P003H2_A455WFPrcWrn, P003H2_A452WFPrcTimUnt,
					P003H2_A456WFPrcDln, P003H2_A256WFPrcVerId, P003H2_A239WFPrcName, P003H2_A243WFPrcId, P003H2_A439WFPrcActInst, P003H2_n439WFPrcActInst
					}
					, new Object[] {
					P003H3_A242WFInsPrcId
					}
					, new Object[] {
					}
					, new Object[] {
					P003H5_A443WFRstValue, P003H5_A442WFRstCod, P003H5_A80WFUsrCod, P003H5_A449WFRstType
					}
					, new Object[] {
					}
					, new Object[] {
					P003H7_A242WFInsPrcId, P003H7_A443WFRstValue, P003H7_A442WFRstCod, P003H7_A449WFRstType
					}
					, new Object[] {
					}
					, new Object[] {
					P003H9_A242WFInsPrcId, P003H9_A329WFInsDocVer, P003H9_A337WFInsDocLng, P003H9_A421CACtypId, P003H9_n421CACtypId, P003H9_A427CACtypAppId, P003H9_n427CACtypAppId, P003H9_A327WFInsDocId, P003H9_A243WFPrcId, P003H9_A448CAConLstVer,
					P003H9_n448CAConLstVer
					}
					, new Object[] {
					P003H10_A243WFPrcId, P003H10_A426WFDocAppId, P003H10_A422WFDocId, P003H10_A451WFDocProp
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P003H13_A81WFItemId, P003H13_A243WFPrcId, P003H13_A241WFTaskCod, P003H13_A348WFItemPrvTask, P003H13_n348WFItemPrvTask
					}
					, new Object[] {
					P003H14_A436WFNSAttId, P003H14_A435WFNetAttId, P003H14_A332WFNetPrcId, P003H14_A437WFAttInOut, P003H14_A336WFNSTaskCod, P003H14_A335WFNSPrcId, P003H14_A333WFNetTaskCod, P003H14_A334WFNSPty
					}
					, new Object[] {
					P003H15_A243WFPrcId, P003H15_A287WFAttId, P003H15_A288WFAttLen, P003H15_A290WFAttDim, P003H15_n290WFAttDim
					}
					, new Object[] {
					P003H16_A300WFAttSId, P003H16_A242WFInsPrcId, P003H16_A299WFAttSVal
					}
					, new Object[] {
					}
					, new Object[] {
					P003H18_A433WFAttBId, P003H18_A242WFInsPrcId, P003H18_A434WFAttBVal
					}
					, new Object[] {
					}
				}
			);
			// Program name used as the prefix of the first debug log line in executePrivate.
			AV45Pgmname = "PWFInternalCreateProcessInstance";
			/* GeneXus formulas. */
			AV45Pgmname = "PWFInternalCreateProcessInstance";
			context.Gx_err = 0 ;
		}

		/// <summary>
		/// Static caches for the configuration values, shared by all instances and threads for the
		/// life of the process.
		/// </summary>
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		/// <summary>
		/// Output status, 0 on success and 101 when the process definition is not found.
		/// </summary>
		private short AV32WFError ;
		/// <summary>
		/// Found flag for the definition read; 0 means no row.
		/// </summary>
		private short AV46GXLvl14 ;
		private short A432WFCalId ;
		private short A439WFPrcActInst ;
		private short A291WFInsPrcPty ;
		private short A261WFInsPrcOSta ;
		private short A441WFInsPrcCal ;
		private short AV30WFCalId ;
		private short AV36WFPrcActInst ;
		private short A448CAConLstVer ;
		private short A241WFTaskCod ;
		private short A348WFItemPrvTask ;
		private short AV12WFNSTaskCod ;
		private short AV10WFNetTaskCod ;
		private short A336WFNSTaskCod ;
		private short A333WFNetTaskCod ;
		private short A288WFAttLen ;
		private short A290WFAttDim ;
		private short AV41WFAttLen ;
		private short AV42WFAttDim ;
		private int AV37WFPrcId ;
		private int A256WFPrcVerId ;
		private int A243WFPrcId ;
		private int GX_INS28 ;
		private int GX_INS105 ;
		private int A329WFInsDocVer ;
		private int GX_INS147 ;
		private int GX_INS126 ;
		private int W329WFInsDocVer ;
		private int AV11WFNSPrcId ;
		private int AV9WFNetPrcId ;
		private int A332WFNetPrcId ;
		private int A335WFNSPrcId ;
		private int GX_INS68 ;
		private int GX_INS65 ;
		private long AV35WFParURN ;
		private long AV38WFTskURN ;
		private long A445WFInsPrcParURN ;
		private long A346WFInsPrcTskURN ;
		private long A301WFInsPrcRootId ;
		/// <summary>
		/// Holds the new instance id after the insert, then the current parent row's instance id
		/// inside S131.
		/// </summary>
		private long A242WFInsPrcId ;
		/// <summary>
		/// Output instance id, left at 0 when nothing was created.
		/// </summary>
		private long AV33WFInsPrcId ;
		/// <summary>
		/// Save slot used to restore A242WFInsPrcId around the S131 inserts.
		/// </summary>
		private long W242WFInsPrcId ;
		private long A421CACtypId ;
		private long A427CACtypAppId ;
		private long A327WFInsDocId ;
		private long A426WFDocAppId ;
		private long A422WFDocId ;
		private long A458WFShaInsDocId ;
		private long W327WFInsDocId ;
		private long A81WFItemId ;
		private decimal A455WFPrcWrn ;
		private decimal A456WFPrcDln ;
		private string AV39WFUsrCod ;
		private string AV34WFNested ;
		private string AV45Pgmname ;
		private string scmdbuf ;
		private string A444WFPrcDsc ;
		private string A457WFPrcAdHoc ;
		private string A453WFPrcDead ;
		private string A454WFPrcSbmCal ;
		private string A452WFPrcTimUnt ;
		private string A239WFPrcName ;
		private string A255WFInsPrcOwn ;
		private string A247WFInsPrcSta ;
		private string A259WFInsPrcWarn ;
		private string A254WFInsPrcDeadline ;
		private string A278WFInsPrcSubject ;
		private string A353WFInsPrcAdHoc ;
		private string A352WFInsPrcSbp ;
		private string A440WFInsPrcNes ;
		private string Gx_emsg ;
		private string A443WFRstValue ;
		private string A442WFRstCod ;
		private string A80WFUsrCod ;
		private string A449WFRstType ;
		private string W442WFRstCod ;
		private string W443WFRstValue ;
		private string A337WFInsDocLng ;
		private string A451WFDocProp ;
		private string W337WFInsDocLng ;
		private string A436WFNSAttId ;
		private string A435WFNetAttId ;
		private string A437WFAttInOut ;
		private string A334WFNSPty ;
		private string A287WFAttId ;
		private string A300WFAttSId ;
		private string A299WFAttSVal ;
		private string W300WFAttSId ;
		private string W299WFAttSVal ;
		private string A433WFAttBId ;
		private string W433WFAttBId ;
		private string A434WFAttBVal ;
		private string W434WFAttBVal ;
		private DateTime AV17now ;
		private DateTime A253WFInsPrcInit ;
		private DateTime A252WFInsPrcEnd ;
		private DateTime A446WFInsPrcWrnTime ;
		private DateTime A447WFInsPrcDlnTime ;
		private DateTime GXt_dtime2 ;
		/// <summary>
		/// True when both parent URNs are nonzero; it selects the owner, the subject source and
		/// which follow-up steps run.
		/// </summary>
		private bool AV26SubProcess ;
		private bool n444WFPrcDsc ;
		private bool n432WFCalId ;
		private bool n457WFPrcAdHoc ;
		private bool n439WFPrcActInst ;
		private bool n252WFInsPrcEnd ;
		private bool n353WFInsPrcAdHoc ;
		private bool n446WFInsPrcWrnTime ;
		private bool n447WFInsPrcDlnTime ;
		/// <summary>
		/// Checked after each follow-up step to stop executePrivate early.
		/// </summary>
		private bool returnInSub ;
		private bool n421CACtypId ;
		private bool n427CACtypAppId ;
		private bool n448CAConLstVer ;
		private bool n348WFItemPrvTask ;
		private bool n290WFAttDim ;
		private string[] P003H2_A444WFPrcDsc ;
		private bool[] P003H2_n444WFPrcDsc ;
		private short[] P003H2_A432WFCalId ;
		private bool[] P003H2_n432WFCalId ;
		private string[] P003H2_A457WFPrcAdHoc ;
		private bool[] P003H2_n457WFPrcAdHoc ;
		private string[] P003H2_A453WFPrcDead ;
		private string[] P003H2_A454WFPrcSbmCal ;
		private decimal[] P003H2_A455WFPrcWrn ;
		private string[] P003H2_A452WFPrcTimUnt ;
		private decimal[] P003H2_A456WFPrcDln ;
		private int[] P003H2_A256WFPrcVerId ;
		private string[] P003H2_A239WFPrcName ;
		private int[] P003H2_A243WFPrcId ;
		private short[] P003H2_A439WFPrcActInst ;
		private bool[] P003H2_n439WFPrcActInst ;
		private long[] P003H3_A242WFInsPrcId ;
		private string[] P003H5_A443WFRstValue ;
		private string[] P003H5_A442WFRstCod ;
		private string[] P003H5_A80WFUsrCod ;
		private string[] P003H5_A449WFRstType ;
		private long[] P003H7_A242WFInsPrcId ;
		private string[] P003H7_A443WFRstValue ;
		private string[] P003H7_A442WFRstCod ;
		private string[] P003H7_A449WFRstType ;
		private long[] P003H9_A242WFInsPrcId ;
		private int[] P003H9_A329WFInsDocVer ;
		private string[] P003H9_A337WFInsDocLng ;
		private long[] P003H9_A421CACtypId ;
		private bool[] P003H9_n421CACtypId ;
		private long[] P003H9_A427CACtypAppId ;
		private bool[] P003H9_n427CACtypAppId ;
		private long[] P003H9_A327WFInsDocId ;
		private int[] P003H9_A243WFPrcId ;
		private short[] P003H9_A448CAConLstVer ;
		private bool[] P003H9_n448CAConLstVer ;
		private int[] P003H10_A243WFPrcId ;
		private long[] P003H10_A426WFDocAppId ;
		private long[] P003H10_A422WFDocId ;
		private string[] P003H10_A451WFDocProp ;
		private long[] P003H13_A81WFItemId ;
		private int[] P003H13_A243WFPrcId ;
		private short[] P003H13_A241WFTaskCod ;
		private short[] P003H13_A348WFItemPrvTask ;
		private bool[] P003H13_n348WFItemPrvTask ;
		private string[] P003H14_A436WFNSAttId ;
		private string[] P003H14_A435WFNetAttId ;
		private int[] P003H14_A332WFNetPrcId ;
		private string[] P003H14_A437WFAttInOut ;
		private short[] P003H14_A336WFNSTaskCod ;
		private int[] P003H14_A335WFNSPrcId ;
		private short[] P003H14_A333WFNetTaskCod ;
		private string[] P003H14_A334WFNSPty ;
		private int[] P003H15_A243WFPrcId ;
		private string[] P003H15_A287WFAttId ;
		private short[] P003H15_A288WFAttLen ;
		private short[] P003H15_A290WFAttDim ;
		private bool[] P003H15_n290WFAttDim ;
		private string[] P003H16_A300WFAttSId ;
		private long[] P003H16_A242WFInsPrcId ;
		private string[] P003H16_A299WFAttSVal ;
		private string[] P003H18_A433WFAttBId ;
		private long[] P003H18_A242WFInsPrcId ;
		private string[] P003H18_A434WFAttBVal ;
		private long aP5_WFInsPrcId ;
		private short aP6_WFError ;
		private IGxDataStore dsGAM;
		/// <summary>
		/// Data store whose smart cache is notified after each table write.
		/// </summary>
		private IGxDataStore dsDefault;
		/// <summary>
		/// Cursor provider created in initialize; its cursor numbers follow the buffer array order.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Parent instance data read through pwfinternalgetprocessinstance, used only for
		/// subprocesses.
		/// </summary>
		private SdtWFSDTProcessInstances_WFSDTProcessInstance AV19parentProcessInstance ;
		private SdtWFSDTProcessInstances_WFSDTProcessInstance GXt_SdtWFSDTProcessInstances_WFSDTProcessInstance1 ;
	}

}
