/*
 * Runs a multi-step database update on a CACon row and its related rows, steered by flags in an
 * SdtCAChkInConParmsSDT, and reports failures through that object's Caerror. execute, or
 * executeSubmit on a thread-pool worker, copies the two SDTs into fields, calls initialize to bind
 * one-element result buffers to numbered pr_default statements, and then runs executePrivate.
 * executePrivate first runs S151 to decide whether a digital signature must be verified. It then
 * keeps the first row for the key in AV29CAConB when that row's CAConTmp is 1, and looks for a row
 * with CAConChkOut 1 and CAConTmp 0, kept as AV28CAConA. From these it branches into S111, S121,
 * S131 or S141, which share those SDTs, the AV23/AV24/AV25 key fields and the A-prefixed column
 * fields. Data stores are committed only when Cacommit is 1, and cleanup ends each run.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs
{
	/// <summary>
	/// All working state lives in instance fields, so an instance can serve only one run at a time;
	/// executeSubmit builds a separate instance for its background run.
	/// </summary>
	public class pcachkincon : GXProcedure
	{
		/// <summary>
		/// Name of the data store behind dsDefault. It is read once from the configuration key
		/// GXflowDataStore and cached in a static field shared by every instance, with "Default"
		/// used when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Schema name read once from the configuration key GXflowDBSchema and cached statically;
		/// it becomes an empty string when the key is absent, which GXflowDBSchemaPrefix relies on.
		/// </summary>
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		/// <summary>
		/// Value of the configuration key GXflowDeclareRI, cached in a static field on first read
		/// and set to an empty string when the key is absent.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Builds a name qualifier from the schema. A schema of WF yields "WF.", and an empty
		/// schema yields an empty string rather than a lone dot.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Standalone entry: creates its own context, so IsMain is true and cleanup will close that
		/// context's connections.
		/// </summary>
		public pcachkincon( )
		{
			context = new GxContext(  );
			// The data stores must be loaded into the new context before GetDataStore can resolve
			// "GAM" and the configured GXflow store.
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested entry: shares the caller's context and its data stores, and leaves IsMain false
		/// so that cleanup does not close connections the caller still uses.
		/// </summary>
		public pcachkincon( IGxContext context )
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
		/// Both arguments are in/out. The procedure changes AV8CACon's key, version and blob fields
		/// and fills aP1's Caerror, and the caller sees these changes through the refs.
		/// </summary>
		public void execute( ref SdtCAConSDT aP0_CACon ,
		                     ref SdtCAChkInConParmsSDT aP1_CAChkInConParms )
		{
			this.AV8CACon = aP0_CACon;
			this.AV9CAChkInConParms = aP1_CAChkInConParms;
			// initialize must run before executePrivate. It creates the cursor buffers, the
			// pr_default provider and AV41CAPkiError, all of which executePrivate reads.
			initialize();
			executePrivate();
			// Copies the fields back so that any SDT replaced during the run reaches the caller.
			aP0_CACon=this.AV8CACon;
			aP1_CAChkInConParms=this.AV9CAChkInConParms;
		}

		/// <summary>
		/// Passes the class field aP1_CAChkInConParms as the second argument; execute writes the
		/// final parameters object back into that field, and the same object is returned.
		/// </summary>
		public SdtCAChkInConParmsSDT executeUdp( ref SdtCAConSDT aP0_CACon )
		{
			execute(ref aP0_CACon, ref aP1_CAChkInConParms);
			return AV9CAChkInConParms ;
		}

		/// <summary>
		/// Runs the work asynchronously on a fresh instance, so this instance's fields are not
		/// touched by the background run.
		/// </summary>
		public void executeSubmit( ref SdtCAConSDT aP0_CACon ,
		                           ref SdtCAChkInConParmsSDT aP1_CAChkInConParms )
		{
			pcachkincon objpcachkincon;
			objpcachkincon = new pcachkincon();
			objpcachkincon.AV8CACon = aP0_CACon;
			objpcachkincon.AV9CAChkInConParms = aP1_CAChkInConParms;
			// The new instance owns a new context, and this call gives it the submitting context's
			// initial configuration before initialize binds data stores to it.
			objpcachkincon.context.SetSubmitInitialConfig(context);
			objpcachkincon.initialize();
			// PropagateCulture wraps the callback so the worker runs under the submitter's
			// culture; the new instance is passed as the state object that executePrivateCatch
			// casts back.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcachkincon);
			aP0_CACon=this.AV8CACon;
			aP1_CAChkInConParms=this.AV9CAChkInConParms;
		}

		/// <summary>
		/// Thread-pool entry point. It runs executePrivate on the instance handed in as stateInfo,
		/// not on this.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcachkincon)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Exceptions are written to the event log under the source "SaltoStable" before
				// being rethrown on the worker thread.
				GXUtil.SaveToEventLog( "SaltoStable", e);
				throw e ;
			}
		}

		/// <summary>
		/// Main flow. Each early exit calls cleanup before returning, and the normal path reaches
		/// cleanup at the end after the optional blob-file deletion.
		/// </summary>
		private void executePrivate( )
		{
			// Starts every run with a fresh error object whose Caerr is 0, so errors left in the
			// caller's SDT from an earlier call are dropped.
			AV9CAChkInConParms.gxTpr_Caerror = new SdtCAErrSDT(context);
			AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerr = 0;
			// S151 sets AV42CAPkiSignReq, AV15CACtypPathFdr and AV41CAPkiError, which later steps
			// read. returnInSub stays false after it, so this check does not trigger from S151 as
			// written.
			S151 ();
			if ( returnInSub )
			{
				this.cleanup();
				return;
			}
			// A failed signature check ends the run without any data change: the PKI error object
			// replaces the caller's Caerror.
			if ( AV41CAPkiError.gxTpr_Caerr == 1 )
			{
				AV9CAChkInConParms.gxTpr_Caerror = AV41CAPkiError;
				this.cleanup();
				return;
			}
			AV23CAConId = AV8CACon.gxTpr_Caconid;
			AV24CAConLng = AV8CACon.gxTpr_Caconlng;
			// Cursor 0 is opened with the caller's CAConId and CAConLng.
			pr_default.execute(0, new Object[] {AV23CAConId, AV24CAConLng});
			// Only the first row is used, because the loop always breaks. Status 101 means no row,
			// and in that case AV26CAFlgExistTmp keeps its current value, which is 0 in a new
			// instance.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A330CAConVers = P00H52_A330CAConVers[0];
				A338CAConLng = P00H52_A338CAConLng[0];
				A328CAConId = P00H52_A328CAConId[0];
				A710CAConTmp = P00H52_A710CAConTmp[0];
				A586CAConTit = P00H52_A586CAConTit[0];
				A601CAConSum = P00H52_A601CAConSum[0];
				A587CAConResp = P00H52_A587CAConResp[0];
				A421CACtypId = P00H52_A421CACtypId[0];
				A427CACtypAppId = P00H52_A427CACtypAppId[0];
				A496CAEstId = P00H52_A496CAEstId[0];
				A602CAConLvch = P00H52_A602CAConLvch[0];
				A716CAConURL = P00H52_A716CAConURL[0];
				A715CAConChar = P00H52_A715CAConChar[0];
				A714CAConBlobCnt = P00H52_A714CAConBlobCnt[0];
				A589CAConFchCre = P00H52_A589CAConFchCre[0];
				A590CAConFchLstMod = P00H52_A590CAConFchLstMod[0];
				A324CAConChkOut = P00H52_A324CAConChkOut[0];
				A591CAConTmeChkOut = P00H52_A591CAConTmeChkOut[0];
				A588CAConRspChkOut = P00H52_A588CAConRspChkOut[0];
				// Only a row whose CAConTmp is 1 is kept. Its columns are copied into AV29CAConB,
				// which later steps treat as the source of the new data.
				if ( A710CAConTmp == 1 )
				{
					AV29CAConB = new SdtCAConSDT(context);
					AV29CAConB.gxTpr_Caconid = A328CAConId;
					AV29CAConB.gxTpr_Caconlng = A338CAConLng;
					AV29CAConB.gxTpr_Caconvers = A330CAConVers;
					AV29CAConB.gxTpr_Cacontit = A586CAConTit;
					AV29CAConB.gxTpr_Caconsum = A601CAConSum;
					AV29CAConB.gxTpr_Caconresp = A587CAConResp;
					AV29CAConB.gxTpr_Cactypid = A421CACtypId;
					AV29CAConB.gxTpr_Cactypappid = A427CACtypAppId;
					AV29CAConB.gxTpr_Caestid = A496CAEstId;
					// Cursor 1 fetches the first blob row for the same id, language and version;
					// the loop breaks after one row.
					pr_default.execute(1, new Object[] {A328CAConId, A338CAConLng, A330CAConVers});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A618CAConBlobId = P00H53_A618CAConBlobId[0];
						A708CAConFleNme = P00H53_A708CAConFleNme[0];
						A286CAConBlob = P00H53_A286CAConBlob[0];
						// The blob path is also kept in AV32CAConBlob, and the end of
						// executePrivate deletes the file at that path.
						AV32CAConBlob = A286CAConBlob;
						AV29CAConB.gxTpr_Caconblob = AV32CAConBlob;
						AV29CAConB.gxTpr_Caconflenme = A708CAConFleNme;
						break;
					}
					pr_default.close(1);
					AV29CAConB.gxTpr_Caconlvch = A602CAConLvch;
					AV29CAConB.gxTpr_Caconurl = A716CAConURL;
					AV29CAConB.gxTpr_Caconchar = A715CAConChar;
					AV29CAConB.gxTpr_Caconblobcnt = A714CAConBlobCnt;
					AV29CAConB.gxTpr_Caconfchcre = A589CAConFchCre;
					AV29CAConB.gxTpr_Caconfchlstmod = A590CAConFchLstMod;
					AV29CAConB.gxTpr_Cacontmp = A710CAConTmp;
					AV29CAConB.gxTpr_Caconchkout = A324CAConChkOut;
					AV29CAConB.gxTpr_Cacontmechkout = A591CAConTmeChkOut;
					AV29CAConB.gxTpr_Caconrspchkout = A588CAConRspChkOut;
					// AV26CAFlgExistTmp records whether a CAConTmp 1 row was found; the
					// checked-out branch below tests it again.
					AV26CAFlgExistTmp = 1;
				}
				else
				{
					AV26CAFlgExistTmp = 0;
				}
				break;
			}
			pr_default.close(0);
			// The first branch handles a CAConTmp 1 row whose version is 1; every other case,
			// including no such row, goes to the checked-out search below.
			if ( ( AV26CAFlgExistTmp == 1 ) && ( AV29CAConB.gxTpr_Caconvers == 1 ) )
			{
				AV8CACon.gxTpr_Caconid = AV29CAConB.gxTpr_Caconid;
				AV8CACon.gxTpr_Caconlng = AV29CAConB.gxTpr_Caconlng;
				AV8CACon.gxTpr_Caconvers = AV29CAConB.gxTpr_Caconvers;
				// Cacnl 0 turns this row into a regular row. Any other Cacnl value deletes it
				// through S131 in the else branch.
				if ( AV9CAChkInConParms.gxTpr_Cacnl == 0 )
				{
					AV23CAConId = AV29CAConB.gxTpr_Caconid;
					AV24CAConLng = AV29CAConB.gxTpr_Caconlng;
					AV25CAConVers = AV29CAConB.gxTpr_Caconvers;
					// The key triple is passed twice, matching the six parameters that statement 2
					// takes.
					pr_default.execute(2, new Object[] {AV23CAConId, AV24CAConLng, AV25CAConVers, AV23CAConId, AV24CAConLng, AV25CAConVers});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A427CACtypAppId = P00H54_A427CACtypAppId[0];
						A421CACtypId = P00H54_A421CACtypId[0];
						A330CAConVers = P00H54_A330CAConVers[0];
						A338CAConLng = P00H54_A338CAConLng[0];
						A328CAConId = P00H54_A328CAConId[0];
						A710CAConTmp = P00H54_A710CAConTmp[0];
						A589CAConFchCre = P00H54_A589CAConFchCre[0];
						A590CAConFchLstMod = P00H54_A590CAConFchLstMod[0];
						A714CAConBlobCnt = P00H54_A714CAConBlobCnt[0];
						A592CAConSigned = P00H54_A592CAConSigned[0];
						n592CAConSigned = P00H54_n592CAConSigned[0];
						// Statements 3 and 4 read the type's CACtypSto and the folder for
						// A7CATypAppId. Their buffers are read without a status check, so the
						// values of their first row are used.
						pr_default.execute(3, new Object[] {A427CACtypAppId, A421CACtypId});
						A7CATypAppId = P00H55_A7CATypAppId[0];
						A600CACtypSto = P00H55_A600CACtypSto[0];
						pr_default.execute(4, new Object[] {A7CATypAppId});
						A607CAAppPathFdr = P00H56_A607CAAppPathFdr[0];
						n607CAAppPathFdr = P00H56_n607CAAppPathFdr[0];
						// CAConTmp is cleared and both dates take the same AV48now value, so
						// creation and last-modification times are equal for this row.
						A710CAConTmp = 0;
						AV48now = DateTimeUtil.Now( context);
						A589CAConFchCre = AV48now;
						A590CAConFchLstMod = AV48now;
						// The blob is stored only when the type's CACtypSto is 1 and the incoming
						// blob is not blank after right-trimming; otherwise only statement 8 below
						// runs.
						if ( ( A600CACtypSto == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV8CACon.gxTpr_Caconblob)) )
						{
							A714CAConBlobCnt = 1;
							// A folder already set by S151 is kept; only when it is blank does the
							// trimmed A607CAAppPathFdr folder fill it.
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15CACtypPathFdr)) )
							{
								AV15CACtypPathFdr = StringUtil.Trim( A607CAAppPathFdr);
							}
							new pcafmtpathfdr(context ).execute( ref  AV15CACtypPathFdr) ;
							// With Caabspath 0 the blob value is treated as relative and the
							// formatted folder is put in front: a folder of X/ and a blob of a.pdf
							// give X/a.pdf.
							if ( AV9CAChkInConParms.gxTpr_Caabspath == 0 )
							{
								AV8CACon.gxTpr_Caconblob = AV15CACtypPathFdr+AV8CACon.gxTpr_Caconblob;
							}
							else
							{
								// With any other Caabspath value the path is kept as given, with
								// every backslash turned into a forward slash: a\b\c.pdf becomes
								// a/b/c.pdf.
								AV8CACon.gxTpr_Caconblob = StringUtil.StringReplace( AV8CACon.gxTpr_Caconblob, "\\", "/");
							}
							// When S151 found that a signature is required, CAConSigned becomes 1
							// and its paired n-flag is cleared, so statement 8 writes the value.
							if ( AV42CAPkiSignReq == 1 )
							{
								A592CAConSigned = 1;
								n592CAConSigned = false;
							}
							// AV54GXLvl121 tells whether statement 5 found a blob row to update;
							// the insert below runs only when it stays 0.
							AV54GXLvl121 = 0;
							pr_default.execute(5, new Object[] {A328CAConId, A338CAConLng, A330CAConVers, A328CAConId, A338CAConLng, A330CAConVers});
							while ( (pr_default.getStatus(5) != 101) )
							{
								A618CAConBlobId = P00H57_A618CAConBlobId[0];
								A708CAConFleNme = P00H57_A708CAConFleNme[0];
								A717CAConCertId = P00H57_A717CAConCertId[0];
								n717CAConCertId = P00H57_n717CAConCertId[0];
								A709CAConDigSign = P00H57_A709CAConDigSign[0];
								n709CAConDigSign = P00H57_n709CAConDigSign[0];
								A286CAConBlob = P00H57_A286CAConBlob[0];
								AV54GXLvl121 = 1;
								// The existing blob row is overwritten with the incoming path and
								// file name, and with the certificate id and signature when a
								// signature is required.
								A286CAConBlob = AV8CACon.gxTpr_Caconblob;
								A708CAConFleNme = AV8CACon.gxTpr_Caconflenme;
								if ( AV42CAPkiSignReq == 1 )
								{
									A717CAConCertId = AV38CAPkiConDigSig.gxTpr_Certificate.gxTpr_Internalid;
									n717CAConCertId = false;
									A709CAConDigSign = AV8CACon.gxTpr_Cacondigsign;
									n709CAConDigSign = false;
								}
								// Statement 6 updates the blob row located by the id, language,
								// version and blob id just read.
								pr_default.execute(6, new Object[] {A286CAConBlob, A708CAConFleNme, n717CAConCertId, A717CAConCertId, n709CAConDigSign, A709CAConDigSign, A328CAConId, A338CAConLng, A330CAConVers, A618CAConBlobId});
								pr_default.close(6);
								// After each write, the smart cache for the touched table is
								// marked as changed.
								dsDefault.SmartCacheProvider.SetUpdated("CAConBlob");
								break;
							}
							pr_default.close(5);
							// No blob row exists, so one is inserted with blob id 1.
							if ( AV54GXLvl121 == 0 )
							{
								A618CAConBlobId = 1;
								A286CAConBlob = AV8CACon.gxTpr_Caconblob;
								A708CAConFleNme = AV8CACon.gxTpr_Caconflenme;
								if ( AV42CAPkiSignReq == 1 )
								{
									A717CAConCertId = AV38CAPkiConDigSig.gxTpr_Certificate.gxTpr_Internalid;
									n717CAConCertId = false;
									A709CAConDigSign = AV8CACon.gxTpr_Cacondigsign;
									n709CAConDigSign = false;
								}
								pr_default.execute(7, new Object[] {A328CAConId, A338CAConLng, A330CAConVers, A618CAConBlobId, A286CAConBlob, A708CAConFleNme, n717CAConCertId, A717CAConCertId, n709CAConDigSign, A709CAConDigSign});
								pr_default.close(7);
								dsDefault.SmartCacheProvider.SetUpdated("CAConBlob");
								// A status of 1 after the insert is reported as GXM_noupdate in
								// context.Gx_err and Gx_emsg; the run carries on either way.
								if ( (pr_default.getStatus(7) == 1) )
								{
									context.Gx_err = 1;
									Gx_emsg = context.GetMessage( "GXM_noupdate", "");
								}
								else
								{
									context.Gx_err = 0;
									Gx_emsg = "";
								}
							}
							// pcadetindexcon is called with the updated AV8CACon once its blob
							// path is final.
							new pcadetindexcon(context ).execute(  AV8CACon) ;
						}
						// Statement 8 writes back CAConTmp 0, the new dates, the blob count and
						// the signed flag for the row's key.
						pr_default.execute(8, new Object[] {A710CAConTmp, A589CAConFchCre, A590CAConFchLstMod, A714CAConBlobCnt, n592CAConSigned, A592CAConSigned, A328CAConId, A338CAConLng, A330CAConVers});
						pr_default.close(8);
						dsDefault.SmartCacheProvider.SetUpdated("CACon");
						break;
					}
					// Statements 3 and 4 are closed after the loop together with cursor 2.
					pr_default.close(2);
					pr_default.close(3);
					pr_default.close(4);
					// pcaatcreqaud decides, for action 1 on AV29CAConB, whether pcaapiatc must
					// also be called.
					new pcaatcreqaud(context ).execute(  AV29CAConB,  1, out  AV18CAFlgAtc) ;
					if ( AV18CAFlgAtc == 1 )
					{
						AV16CAAtc = new SdtCAAtcSDT(context);
						AV17CAApiAtcParms = new SdtCAApiParmsSDT(context);
						// The commit flag and the responsible value are taken from
						// AV13CAConApiParms here, not from AV9CAChkInConParms.
						AV17CAApiAtcParms.gxTpr_Cacommit = AV13CAConApiParms.gxTpr_Cacommit;
						AV17CAApiAtcParms.gxTpr_Camode = 1;
						AV16CAAtc.gxTpr_Caconid = AV29CAConB.gxTpr_Caconid;
						AV16CAAtc.gxTpr_Caconlng = AV29CAConB.gxTpr_Caconlng;
						AV16CAAtc.gxTpr_Caconvers = AV29CAConB.gxTpr_Caconvers;
						AV16CAAtc.gxTpr_Caatcresp = AV13CAConApiParms.gxTpr_Caresp;
						AV16CAAtc.gxTpr_Caatcact = 1;
						new pcaapiatc(context ).execute( ref  AV16CAAtc, ref  AV17CAApiAtcParms) ;
					}
				}
				else
				{
					// AV28CAConA gets an all-zero key, so S131 deletes the AV29CAConB data and
					// then runs statement 20 with id 0, an empty language and version 0.
					AV28CAConA = new SdtCAConSDT(context);
					AV28CAConA.gxTpr_Caconid = 0;
					AV28CAConA.gxTpr_Caconlng = "";
					AV28CAConA.gxTpr_Caconvers = 0;
					S131 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
				}
				// Commits only when the caller asked for it; with Cacommit 0 the caller is left to
				// commit or roll back.
				if ( AV9CAChkInConParms.gxTpr_Cacommit == 1 )
				{
					context.CommitDataStores("pcachkincon",pr_default);
				}
			}
			else
			{
				// Reached when no CAConTmp 1 row with version 1 exists. AV34CAFlgChkOut starts at
				// 0 and becomes 1 only if a matching row is found.
				AV34CAFlgChkOut = 0;
				// Unlike the earlier single-row reads, this cursor is walked with readNext until a
				// row matches or status 101 ends it.
				pr_default.execute(9, new Object[] {AV23CAConId, AV24CAConLng});
				while ( (pr_default.getStatus(9) != 101) )
				{
					A427CACtypAppId = P00H511_A427CACtypAppId[0];
					A421CACtypId = P00H511_A421CACtypId[0];
					A338CAConLng = P00H511_A338CAConLng[0];
					A328CAConId = P00H511_A328CAConId[0];
					A710CAConTmp = P00H511_A710CAConTmp[0];
					A324CAConChkOut = P00H511_A324CAConChkOut[0];
					A722CACtypVerReq = P00H511_A722CACtypVerReq[0];
					A600CACtypSto = P00H511_A600CACtypSto[0];
					A714CAConBlobCnt = P00H511_A714CAConBlobCnt[0];
					A330CAConVers = P00H511_A330CAConVers[0];
					A722CACtypVerReq = P00H511_A722CACtypVerReq[0];
					A600CACtypSto = P00H511_A600CACtypSto[0];
					// The first row that has CAConChkOut 1 and CAConTmp 0 fixes AV28CAConA and
					// AV8CACon to its key and stores its CACtypVerReq, CACtypSto and blob count
					// for the branches below.
					if ( ( A324CAConChkOut == 1 ) && ( A710CAConTmp == 0 ) )
					{
						AV28CAConA = new SdtCAConSDT(context);
						AV28CAConA.gxTpr_Caconid = A328CAConId;
						AV28CAConA.gxTpr_Caconlng = A338CAConLng;
						AV28CAConA.gxTpr_Caconvers = A330CAConVers;
						AV8CACon.gxTpr_Caconid = A328CAConId;
						AV8CACon.gxTpr_Caconlng = A338CAConLng;
						AV8CACon.gxTpr_Caconvers = A330CAConVers;
						AV30CACtypVerReq = A722CACtypVerReq;
						AV35CACtypSto = A600CACtypSto;
						AV36CAConBlobCnt = A714CAConBlobCnt;
						AV34CAFlgChkOut = 1;
						break;
					}
					pr_default.readNext(9);
				}
				pr_default.close(9);
				// No such row gives error 7; a row with a mismatched responsible value gives error
				// 8.
				if ( AV34CAFlgChkOut == 1 )
				{
					// The comparison ignores case, so "ann" matches "ANN". When no CAConTmp row
					// was found the comparison is bypassed, and S141 then checks the responsible
					// value itself.
					if ( ( StringUtil.StrCmp(StringUtil.Upper( AV29CAConB.gxTpr_Caconrspchkout), StringUtil.Upper( AV9CAChkInConParms.gxTpr_Caresp)) == 0 ) || ( AV26CAFlgExistTmp == 0 ) )
					{
						if ( AV26CAFlgExistTmp == 0 )
						{
							// Without a CAConTmp row, S141 loads the row through pcaapicon and
							// handles it.
							S141 ();
							if ( returnInSub )
							{
								this.cleanup();
								return;
							}
						}
						else
						{
							// Cacnl 1 deletes the AV29CAConB data through S131 and runs statement
							// 20 on AV28CAConA.
							if ( AV9CAChkInConParms.gxTpr_Cacnl == 1 )
							{
								S131 ();
								if ( returnInSub )
								{
									this.cleanup();
									return;
								}
							}
							else
							{
								// Choosing between S121 and S111. With Caomitverreq 0,
								// CACtypVerReq 1 gives S121, 0 gives S111, and 2 lets Canewver
								// choose (1 gives S121, anything else S111). Other CACtypVerReq
								// values call neither routine.
								if ( AV9CAChkInConParms.gxTpr_Caomitverreq == 0 )
								{
									if ( AV30CACtypVerReq == 1 )
									{
										S121 ();
										if ( returnInSub )
										{
											this.cleanup();
											return;
										}
									}
									else if ( AV30CACtypVerReq == 0 )
									{
										S111 ();
										if ( returnInSub )
										{
											this.cleanup();
											return;
										}
									}
									else if ( AV30CACtypVerReq == 2 )
									{
										if ( AV9CAChkInConParms.gxTpr_Canewver == 1 )
										{
											S121 ();
											if ( returnInSub )
											{
												this.cleanup();
												return;
											}
										}
										else
										{
											S111 ();
											if ( returnInSub )
											{
												this.cleanup();
												return;
											}
										}
									}
								}
								else
								{
									// With Caomitverreq not 0, the type's CACtypVerReq is ignored
									// and only Canewver chooses: 1 gives S121, anything else S111.
									if ( AV9CAChkInConParms.gxTpr_Canewver == 1 )
									{
										S121 ();
										if ( returnInSub )
										{
											this.cleanup();
											return;
										}
									}
									else
									{
										S111 ();
										if ( returnInSub )
										{
											this.cleanup();
											return;
										}
									}
								}
							}
						}
						// Commit for every checked-out path that reached this point, including
						// S141's own commit already made when Cacommit is 1.
						if ( AV9CAChkInConParms.gxTpr_Cacommit == 1 )
						{
							context.CommitDataStores("pcachkincon",pr_default);
						}
					}
					else
					{
						// Error 8: the responsible value stored on the CAConTmp row differs from
						// the caller's Caresp. The description text comes from pcaerrgetdscerr.
						AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerr = 1;
						AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrid = 8;
						GXt_char1 = AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrdsc;
						new pcaerrgetdscerr(context ).execute(  AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
						AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
					}
				}
				else
				{
					// Error 7: no row with CAConChkOut 1 and CAConTmp 0 exists for the key.
					AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerr = 1;
					AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrid = 7;
					GXt_char1 = AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrdsc;
					new pcaerrgetdscerr(context ).execute(  AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
					AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
				}
			}
			// The blob file read through cursor 1 is deleted whenever its trimmed path is
			// non-empty, whichever branch ran and including error paths; the result is kept in
			// AV33CAFlgDltBlob.
			if ( StringUtil.StrCmp(StringUtil.Trim( AV32CAConBlob), "") != 0 )
			{
				AV33CAFlgDltBlob = context.DeleteFile( AV32CAConBlob);
			}
			this.cleanup();
		}

		/// <summary>
		/// Moves the AV29CAConB data onto the existing row AV28CAConA without creating a new
		/// version. AV28CAConA's keywords and metadata are deleted and replaced by copies from
		/// AV29CAConB, after which the AV29CAConB row and its related data are deleted and
		/// AV28CAConA is updated and cleared of its flags.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			// pcaconkwdlt and pcaconmddlt take the target key and clear its old entries before the
			// copies, so the copies are not mixed with the old entries.
			AV19CAConIdKey = new SdtCAConIdKeySDT(context);
			AV19CAConIdKey.gxTpr_Caconid = AV28CAConA.gxTpr_Caconid;
			AV19CAConIdKey.gxTpr_Caconlng = AV28CAConA.gxTpr_Caconlng;
			AV19CAConIdKey.gxTpr_Caconvers = AV28CAConA.gxTpr_Caconvers;
			new pcaconkwdlt(context ).execute(  AV19CAConIdKey) ;
			new pcaconmddlt(context ).execute(  AV19CAConIdKey) ;
			AV22CACopyConMdParms = new SdtCACopyConMdParmsSDT(context);
			AV31CACopyConKwParms = new SdtCACopyConKwParmsSDT(context);
			// Both copy steps use the caller's Cacommit flag.
			AV22CACopyConMdParms.gxTpr_Cacommit = AV9CAChkInConParms.gxTpr_Cacommit;
			AV31CACopyConKwParms.gxTpr_Cacommit = AV9CAChkInConParms.gxTpr_Cacommit;
			new pcaconmdcopy(context ).execute( ref  AV29CAConB, ref  AV28CAConA, ref  AV22CACopyConMdParms) ;
			new pcaconkwcopy(context ).execute( ref  AV29CAConB, ref  AV28CAConA, ref  AV31CACopyConKwParms) ;
			// AV19CAConIdKey is rebuilt with AV29CAConB's key, because the source's keywords,
			// metadata and blob are deleted only after they have been copied.
			AV19CAConIdKey = new SdtCAConIdKeySDT(context);
			AV19CAConIdKey.gxTpr_Caconid = AV29CAConB.gxTpr_Caconid;
			AV19CAConIdKey.gxTpr_Caconlng = AV29CAConB.gxTpr_Caconlng;
			AV19CAConIdKey.gxTpr_Caconvers = AV29CAConB.gxTpr_Caconvers;
			new pcaconkwdlt(context ).execute(  AV19CAConIdKey) ;
			new pcaconmddlt(context ).execute(  AV19CAConIdKey) ;
			new pcaconblobdlt(context ).execute(  AV19CAConIdKey) ;
			AV23CAConId = AV29CAConB.gxTpr_Caconid;
			AV24CAConLng = AV29CAConB.gxTpr_Caconlng;
			AV25CAConVers = AV29CAConB.gxTpr_Caconvers;
			// Statement 10 runs against AV29CAConB's key once its dependent data is gone.
			pr_default.execute(10, new Object[] {AV23CAConId, AV24CAConLng, AV25CAConVers});
			pr_default.close(10);
			dsDefault.SmartCacheProvider.SetUpdated("CACon");
			// AV23 to AV25 now hold AV28CAConA's key; the blob insert below reuses them.
			AV23CAConId = AV28CAConA.gxTpr_Caconid;
			AV24CAConLng = AV28CAConA.gxTpr_Caconlng;
			AV25CAConVers = AV28CAConA.gxTpr_Caconvers;
			// Cursor 11 reads AV28CAConA's row once and updates it.
			pr_default.execute(11, new Object[] {AV23CAConId, AV24CAConLng, AV25CAConVers, AV23CAConId, AV24CAConLng, AV25CAConVers});
			while ( (pr_default.getStatus(11) != 101) )
			{
				A330CAConVers = P00H513_A330CAConVers[0];
				A338CAConLng = P00H513_A338CAConLng[0];
				A328CAConId = P00H513_A328CAConId[0];
				A586CAConTit = P00H513_A586CAConTit[0];
				A601CAConSum = P00H513_A601CAConSum[0];
				A587CAConResp = P00H513_A587CAConResp[0];
				A421CACtypId = P00H513_A421CACtypId[0];
				A427CACtypAppId = P00H513_A427CACtypAppId[0];
				A496CAEstId = P00H513_A496CAEstId[0];
				A592CAConSigned = P00H513_A592CAConSigned[0];
				n592CAConSigned = P00H513_n592CAConSigned[0];
				A602CAConLvch = P00H513_A602CAConLvch[0];
				A716CAConURL = P00H513_A716CAConURL[0];
				A715CAConChar = P00H513_A715CAConChar[0];
				A714CAConBlobCnt = P00H513_A714CAConBlobCnt[0];
				A590CAConFchLstMod = P00H513_A590CAConFchLstMod[0];
				A710CAConTmp = P00H513_A710CAConTmp[0];
				A324CAConChkOut = P00H513_A324CAConChkOut[0];
				// The W fields save the row key so it can be restored after the blob insert reuses
				// the A key fields.
				W328CAConId = A328CAConId;
				W338CAConLng = A338CAConLng;
				W330CAConVers = A330CAConVers;
				// Title, summary, responsible value, type ids and CAEstId are taken from
				// AV29CAConB.
				A586CAConTit = AV29CAConB.gxTpr_Cacontit;
				A601CAConSum = AV29CAConB.gxTpr_Caconsum;
				A587CAConResp = AV29CAConB.gxTpr_Caconresp;
				A421CACtypId = AV29CAConB.gxTpr_Cactypid;
				A427CACtypAppId = AV29CAConB.gxTpr_Cactypappid;
				A496CAEstId = AV29CAConB.gxTpr_Caestid;
				if ( AV42CAPkiSignReq == 1 )
				{
					A592CAConSigned = 1;
					n592CAConSigned = false;
				}
				// AV35CACtypSto comes from the checked-out row found by cursor 9. A value of 1
				// updates blob row data, values 2 and 3 copy CAConLvch and CAConURL.
				if ( AV35CACtypSto == 1 )
				{
					AV58GXLvl365 = 0;
					pr_default.execute(12, new Object[] {A328CAConId, A338CAConLng, A330CAConVers, A328CAConId, A338CAConLng, A330CAConVers});
					while ( (pr_default.getStatus(12) != 101) )
					{
						A618CAConBlobId = P00H514_A618CAConBlobId[0];
						A708CAConFleNme = P00H514_A708CAConFleNme[0];
						A717CAConCertId = P00H514_A717CAConCertId[0];
						n717CAConCertId = P00H514_n717CAConCertId[0];
						A709CAConDigSign = P00H514_A709CAConDigSign[0];
						n709CAConDigSign = P00H514_n709CAConDigSign[0];
						A286CAConBlob = P00H514_A286CAConBlob[0];
						AV58GXLvl365 = 1;
						A286CAConBlob = AV29CAConB.gxTpr_Caconblob;
						A708CAConFleNme = AV29CAConB.gxTpr_Caconflenme;
						if ( AV42CAPkiSignReq == 1 )
						{
							A717CAConCertId = AV38CAPkiConDigSig.gxTpr_Certificate.gxTpr_Internalid;
							n717CAConCertId = false;
							A709CAConDigSign = AV8CACon.gxTpr_Cacondigsign;
							n709CAConDigSign = false;
						}
						pr_default.execute(13, new Object[] {A286CAConBlob, A708CAConFleNme, n717CAConCertId, A717CAConCertId, n709CAConDigSign, A709CAConDigSign, A328CAConId, A338CAConLng, A330CAConVers, A618CAConBlobId});
						pr_default.close(13);
						dsDefault.SmartCacheProvider.SetUpdated("CAConBlob");
						break;
					}
					pr_default.close(12);
					// A new blob row with id 1 is inserted only when the statement 12 loop found
					// none and AV29CAConB's blob count is not 0.
					if ( AV58GXLvl365 == 0 )
					{
						if ( AV29CAConB.gxTpr_Caconblobcnt != 0 )
						{
							W328CAConId = A328CAConId;
							W338CAConLng = A338CAConLng;
							W330CAConVers = A330CAConVers;
							// The insert key comes from AV23 to AV25, which were set to
							// AV28CAConA's key before cursor 11 opened.
							A328CAConId = AV23CAConId;
							A338CAConLng = AV24CAConLng;
							A330CAConVers = AV25CAConVers;
							A618CAConBlobId = 1;
							A286CAConBlob = AV29CAConB.gxTpr_Caconblob;
							A708CAConFleNme = AV29CAConB.gxTpr_Caconflenme;
							if ( AV42CAPkiSignReq == 1 )
							{
								A717CAConCertId = AV38CAPkiConDigSig.gxTpr_Certificate.gxTpr_Internalid;
								n717CAConCertId = false;
								A709CAConDigSign = AV8CACon.gxTpr_Cacondigsign;
								n709CAConDigSign = false;
							}
							pr_default.execute(14, new Object[] {A328CAConId, A338CAConLng, A330CAConVers, A618CAConBlobId, A286CAConBlob, A708CAConFleNme, n717CAConCertId, A717CAConCertId, n709CAConDigSign, A709CAConDigSign});
							pr_default.close(14);
							dsDefault.SmartCacheProvider.SetUpdated("CAConBlob");
							if ( (pr_default.getStatus(14) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = context.GetMessage( "GXM_noupdate", "");
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
							// Restores the row key, so that statement 15 below updates the row
							// cursor 11 read.
							A328CAConId = W328CAConId;
							A338CAConLng = W338CAConLng;
							A330CAConVers = W330CAConVers;
						}
					}
				}
				if ( ( AV35CACtypSto == 2 ) || ( AV35CACtypSto == 3 ) )
				{
					A602CAConLvch = AV29CAConB.gxTpr_Caconlvch;
					A716CAConURL = AV29CAConB.gxTpr_Caconurl;
				}
				new pcadetindexcon(context ).execute(  AV8CACon) ;
				A715CAConChar = AV29CAConB.gxTpr_Caconchar;
				A714CAConBlobCnt = AV29CAConB.gxTpr_Caconblobcnt;
				// Last-modified becomes now, and CAConTmp and CAConChkOut both become 0, so the
				// row no longer matches cursor 9's search.
				A590CAConFchLstMod = DateTimeUtil.Now( context);
				A710CAConTmp = 0;
				A324CAConChkOut = 0;
				pr_default.execute(15, new Object[] {A586CAConTit, A601CAConSum, A587CAConResp, A421CACtypId, A427CACtypAppId, A496CAEstId, n592CAConSigned, A592CAConSigned, A602CAConLvch, A716CAConURL, A715CAConChar, A714CAConBlobCnt, A590CAConFchLstMod, A710CAConTmp, A324CAConChkOut, A328CAConId, A338CAConLng, A330CAConVers});
				pr_default.close(15);
				dsDefault.SmartCacheProvider.SetUpdated("CACon");
				// The saved key is restored again after the update.
				A328CAConId = W328CAConId;
				A338CAConLng = W338CAConLng;
				A330CAConVers = W330CAConVers;
				break;
			}
			pr_default.close(11);
			// Audit request with action 5 for AV28CAConA, using the caller's commit flag and
			// responsible value.
			new pcaatcreqaud(context ).execute(  AV28CAConA,  5, out  AV18CAFlgAtc) ;
			if ( AV18CAFlgAtc == 1 )
			{
				AV16CAAtc = new SdtCAAtcSDT(context);
				AV17CAApiAtcParms = new SdtCAApiParmsSDT(context);
				AV17CAApiAtcParms.gxTpr_Cacommit = AV9CAChkInConParms.gxTpr_Cacommit;
				AV17CAApiAtcParms.gxTpr_Camode = 1;
				AV17CAApiAtcParms.gxTpr_Caresp = AV9CAChkInConParms.gxTpr_Caresp;
				AV16CAAtc.gxTpr_Caconid = AV28CAConA.gxTpr_Caconid;
				AV16CAAtc.gxTpr_Caconlng = AV28CAConA.gxTpr_Caconlng;
				AV16CAAtc.gxTpr_Caconvers = AV28CAConA.gxTpr_Caconvers;
				AV16CAAtc.gxTpr_Caatcresp = AV9CAChkInConParms.gxTpr_Caresp;
				AV16CAAtc.gxTpr_Caatcact = 5;
				new pcaapiatc(context ).execute( ref  AV16CAAtc, ref  AV17CAApiAtcParms) ;
			}
		}

		/// <summary>
		/// Keeps both rows as separate versions. AV29CAConB becomes a regular row with CAConTmp and
		/// CAConChkOut cleared and fresh creation and modification times, AV8CACon is switched to
		/// its key, and statement 18 then runs against AV28CAConA's key.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			AV8CACon.gxTpr_Caconid = AV29CAConB.gxTpr_Caconid;
			AV8CACon.gxTpr_Caconlng = AV29CAConB.gxTpr_Caconlng;
			AV8CACon.gxTpr_Caconvers = AV29CAConB.gxTpr_Caconvers;
			AV23CAConId = AV29CAConB.gxTpr_Caconid;
			AV24CAConLng = AV29CAConB.gxTpr_Caconlng;
			AV25CAConVers = AV29CAConB.gxTpr_Caconvers;
			// Cursor 16 reads AV29CAConB's row once; statement 17 writes the cleared flags and the
			// current time.
			pr_default.execute(16, new Object[] {AV23CAConId, AV24CAConLng, AV25CAConVers, AV23CAConId, AV24CAConLng, AV25CAConVers});
			while ( (pr_default.getStatus(16) != 101) )
			{
				A330CAConVers = P00H518_A330CAConVers[0];
				A338CAConLng = P00H518_A338CAConLng[0];
				A328CAConId = P00H518_A328CAConId[0];
				A710CAConTmp = P00H518_A710CAConTmp[0];
				A324CAConChkOut = P00H518_A324CAConChkOut[0];
				A589CAConFchCre = P00H518_A589CAConFchCre[0];
				A590CAConFchLstMod = P00H518_A590CAConFchLstMod[0];
				A710CAConTmp = 0;
				A324CAConChkOut = 0;
				A589CAConFchCre = DateTimeUtil.Now( context);
				A590CAConFchLstMod = DateTimeUtil.Now( context);
				pr_default.execute(17, new Object[] {A710CAConTmp, A324CAConChkOut, A589CAConFchCre, A590CAConFchLstMod, A328CAConId, A338CAConLng, A330CAConVers});
				pr_default.close(17);
				dsDefault.SmartCacheProvider.SetUpdated("CACon");
				break;
			}
			pr_default.close(16);
			// Action 1 is audited for AV29CAConB, and action 5 is audited below for AV28CAConA.
			new pcaatcreqaud(context ).execute(  AV29CAConB,  1, out  AV18CAFlgAtc) ;
			if ( AV18CAFlgAtc == 1 )
			{
				AV16CAAtc = new SdtCAAtcSDT(context);
				AV17CAApiAtcParms = new SdtCAApiParmsSDT(context);
				AV17CAApiAtcParms.gxTpr_Cacommit = AV9CAChkInConParms.gxTpr_Cacommit;
				AV17CAApiAtcParms.gxTpr_Camode = 1;
				AV17CAApiAtcParms.gxTpr_Caresp = AV9CAChkInConParms.gxTpr_Caresp;
				AV16CAAtc.gxTpr_Caconid = AV29CAConB.gxTpr_Caconid;
				AV16CAAtc.gxTpr_Caconlng = AV29CAConB.gxTpr_Caconlng;
				AV16CAAtc.gxTpr_Caconvers = AV29CAConB.gxTpr_Caconvers;
				AV16CAAtc.gxTpr_Caatcresp = AV9CAChkInConParms.gxTpr_Caresp;
				AV16CAAtc.gxTpr_Caatcact = 1;
				new pcaapiatc(context ).execute( ref  AV16CAAtc, ref  AV17CAApiAtcParms) ;
			}
			// AV23 to AV25 are switched to AV28CAConA's key before statement 18 runs.
			AV23CAConId = AV28CAConA.gxTpr_Caconid;
			AV24CAConLng = AV28CAConA.gxTpr_Caconlng;
			AV25CAConVers = AV28CAConA.gxTpr_Caconvers;
			pr_default.execute(18, new Object[] {AV23CAConId, AV24CAConLng, AV25CAConVers});
			pr_default.close(18);
			dsDefault.SmartCacheProvider.SetUpdated("CACon");
			new pcaatcreqaud(context ).execute(  AV28CAConA,  5, out  AV18CAFlgAtc) ;
			if ( AV18CAFlgAtc == 1 )
			{
				AV16CAAtc = new SdtCAAtcSDT(context);
				AV17CAApiAtcParms = new SdtCAApiParmsSDT(context);
				AV17CAApiAtcParms.gxTpr_Cacommit = AV9CAChkInConParms.gxTpr_Cacommit;
				AV17CAApiAtcParms.gxTpr_Camode = 1;
				AV17CAApiAtcParms.gxTpr_Caresp = AV9CAChkInConParms.gxTpr_Caresp;
				AV16CAAtc.gxTpr_Caconid = AV28CAConA.gxTpr_Caconid;
				AV16CAAtc.gxTpr_Caconlng = AV28CAConA.gxTpr_Caconlng;
				AV16CAAtc.gxTpr_Caconvers = AV28CAConA.gxTpr_Caconvers;
				AV16CAAtc.gxTpr_Caatcresp = AV9CAChkInConParms.gxTpr_Caresp;
				AV16CAAtc.gxTpr_Caatcact = 5;
				new pcaapiatc(context ).execute( ref  AV16CAAtc, ref  AV17CAApiAtcParms) ;
			}
		}

		/// <summary>
		/// Deletes AV29CAConB's keywords, metadata and blob through the shared delete procedures,
		/// then runs statement 19 on its key and statement 20 on AV28CAConA's key. The caller
		/// either zeroes AV28CAConA first or takes it from cursor 9.
		/// </summary>
		protected void S131( )
		{
			returnInSub = false;
			AV19CAConIdKey = new SdtCAConIdKeySDT(context);
			AV19CAConIdKey.gxTpr_Caconid = AV29CAConB.gxTpr_Caconid;
			AV19CAConIdKey.gxTpr_Caconlng = AV29CAConB.gxTpr_Caconlng;
			AV19CAConIdKey.gxTpr_Caconvers = AV29CAConB.gxTpr_Caconvers;
			new pcaconkwdlt(context ).execute(  AV19CAConIdKey) ;
			new pcaconmddlt(context ).execute(  AV19CAConIdKey) ;
			new pcaconblobdlt(context ).execute(  AV19CAConIdKey) ;
			AV23CAConId = AV29CAConB.gxTpr_Caconid;
			AV24CAConLng = AV29CAConB.gxTpr_Caconlng;
			AV25CAConVers = AV29CAConB.gxTpr_Caconvers;
			pr_default.execute(19, new Object[] {AV23CAConId, AV24CAConLng, AV25CAConVers});
			pr_default.close(19);
			dsDefault.SmartCacheProvider.SetUpdated("CACon");
			AV23CAConId = AV28CAConA.gxTpr_Caconid;
			AV24CAConLng = AV28CAConA.gxTpr_Caconlng;
			AV25CAConVers = AV28CAConA.gxTpr_Caconvers;
			pr_default.execute(20, new Object[] {AV23CAConId, AV24CAConLng, AV25CAConVers});
			pr_default.close(20);
			dsDefault.SmartCacheProvider.SetUpdated("CACon");
		}

		/// <summary>
		/// Handles the case with no CAConTmp row, working from the row loaded by pcaapicon. It
		/// either creates the next version, with the incoming blob or link, or updates the current
		/// version in place, as the type's CACtypVerReq decides. The caller's overrides apply
		/// first, and errors 7 and 8 are raised when the row is not in the required state.
		/// </summary>
		protected void S141( )
		{
			returnInSub = false;
			AV14CAConTmp = new SdtCAConSDT(context);
			AV13CAConApiParms = new SdtCAConApiParmsSDT(context);
			// Caerror is reset again, dropping anything set since executePrivate began.
			AV9CAChkInConParms.gxTpr_Caerror = new SdtCAErrSDT(context);
			AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerr = 0;
			AV13CAConApiParms.gxTpr_Camode = 4;
			AV14CAConTmp.gxTpr_Caconid = AV8CACon.gxTpr_Caconid;
			AV14CAConTmp.gxTpr_Caconlng = AV8CACon.gxTpr_Caconlng;
			AV14CAConTmp.gxTpr_Caconvers = AV8CACon.gxTpr_Caconvers;
			// Mode 4 loads the full row for AV8CACon's key into AV14CAConTmp.
			new pcaapicon(context ).execute( ref  AV14CAConTmp, ref  AV13CAConApiParms) ;
			// The row must have CAConChkOut 1 and a responsible value equal, ignoring case, to the
			// caller's Caresp; otherwise the else branch at the end sets error 7 or 8.
			if ( ( AV14CAConTmp.gxTpr_Caconchkout == 1 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV14CAConTmp.gxTpr_Caconrspchkout), StringUtil.Upper( AV9CAChkInConParms.gxTpr_Caresp)) == 0 ) )
			{
				AV12CACtyp = new SdtCACtypSDT(context);
				AV20CAApiParms = new SdtCAApiParmsSDT(context);
				AV20CAApiParms.gxTpr_Camode = 4;
				AV12CACtyp.gxTpr_Cactypid = AV14CAConTmp.gxTpr_Cactypid;
				AV12CACtyp.gxTpr_Cactypappid = AV14CAConTmp.gxTpr_Cactypappid;
				// pcaapictyp in mode 4 loads the row type, whose Cactypsto and Cactypverreq drive
				// the branches below.
				new pcaapictyp(context ).execute( ref  AV12CACtyp, ref  AV20CAApiParms) ;
				// For storage type 1 the folder is replaced by the type's own trimmed folder,
				// formatted through pcafmtpathfdr.
				if ( AV12CACtyp.gxTpr_Cactypsto == 1 )
				{
					AV15CACtypPathFdr = StringUtil.Trim( AV12CACtyp.gxTpr_Cactyppathfdr);
					new pcafmtpathfdr(context ).execute( ref  AV15CACtypPathFdr) ;
				}
				// CACtypVerReq 2, or Caomitverreq 1, hands the choice to Canewver. For example,
				// CACtypVerReq 2 with Canewver 1 becomes 1, a new version, and with Canewver 0
				// becomes 0, an in-place update.
				if ( ( AV12CACtyp.gxTpr_Cactypverreq == 2 ) || ( AV9CAChkInConParms.gxTpr_Caomitverreq == 1 ) )
				{
					if ( AV9CAChkInConParms.gxTpr_Canewver == 1 )
					{
						AV12CACtyp.gxTpr_Cactypverreq = 1;
					}
					else
					{
						AV12CACtyp.gxTpr_Cactypverreq = 0;
					}
				}
				// A new version is requested. Statement 21 runs on the current key first, and
				// action 5 is audited for it.
				if ( AV12CACtyp.gxTpr_Cactypverreq == 1 )
				{
					AV23CAConId = AV8CACon.gxTpr_Caconid;
					AV24CAConLng = AV8CACon.gxTpr_Caconlng;
					AV25CAConVers = AV8CACon.gxTpr_Caconvers;
					pr_default.execute(21, new Object[] {AV23CAConId, AV24CAConLng, AV25CAConVers});
					pr_default.close(21);
					dsDefault.SmartCacheProvider.SetUpdated("CACon");
					new pcaatcreqaud(context ).execute(  AV8CACon,  5, out  AV18CAFlgAtc) ;
					if ( AV18CAFlgAtc == 1 )
					{
						AV16CAAtc = new SdtCAAtcSDT(context);
						AV17CAApiAtcParms = new SdtCAApiParmsSDT(context);
						AV17CAApiAtcParms.gxTpr_Cacommit = AV9CAChkInConParms.gxTpr_Cacommit;
						AV17CAApiAtcParms.gxTpr_Camode = 1;
						AV17CAApiAtcParms.gxTpr_Caresp = AV9CAChkInConParms.gxTpr_Caresp;
						AV16CAAtc.gxTpr_Caconid = AV8CACon.gxTpr_Caconid;
						AV16CAAtc.gxTpr_Caconlng = AV8CACon.gxTpr_Caconlng;
						AV16CAAtc.gxTpr_Caconvers = AV8CACon.gxTpr_Caconvers;
						AV16CAAtc.gxTpr_Caatcresp = AV9CAChkInConParms.gxTpr_Caresp;
						AV16CAAtc.gxTpr_Caatcact = 5;
						new pcaapiatc(context ).execute( ref  AV16CAAtc, ref  AV17CAApiAtcParms) ;
					}
					// With Cacnl 0 the new version is created; with any other Cacnl value only
					// statement 21 and its audit take effect.
					if ( AV9CAChkInConParms.gxTpr_Cacnl == 0 )
					{
						AV19CAConIdKey = new SdtCAConIdKeySDT(context);
						AV19CAConIdKey.gxTpr_Caconid = AV14CAConTmp.gxTpr_Caconid;
						AV19CAConIdKey.gxTpr_Caconlng = AV14CAConTmp.gxTpr_Caconlng;
						// pcaconnxtvers fills in the next version number for this id and language,
						// and AV8CACon takes that number.
						new pcaconnxtvers(context ).execute( ref  AV19CAConIdKey) ;
						AV8CACon.gxTpr_Caconvers = AV19CAConIdKey.gxTpr_Caconvers;
						if ( AV12CACtyp.gxTpr_Cactypsto == 1 )
						{
							A328CAConId = AV14CAConTmp.gxTpr_Caconid;
							A338CAConLng = AV14CAConTmp.gxTpr_Caconlng;
							A330CAConVers = AV8CACon.gxTpr_Caconvers;
							A586CAConTit = AV14CAConTmp.gxTpr_Cacontit;
							A601CAConSum = AV14CAConTmp.gxTpr_Caconsum;
							A587CAConResp = AV14CAConTmp.gxTpr_Caconresp;
							A421CACtypId = AV14CAConTmp.gxTpr_Cactypid;
							A427CACtypAppId = AV14CAConTmp.gxTpr_Cactypappid;
							A621CAEstAppId = AV14CAConTmp.gxTpr_Caestappid;
							A496CAEstId = AV14CAConTmp.gxTpr_Caestid;
							A715CAConChar = AV14CAConTmp.gxTpr_Caconchar;
							A714CAConBlobCnt = 1;
							A589CAConFchCre = DateTimeUtil.Now( context);
							// The stored creation date is the one copied from AV14CAConTmp,
							// because this assignment replaces the Now value set just before.
							A589CAConFchCre = AV14CAConTmp.gxTpr_Caconfchcre;
							A590CAConFchLstMod = DateTimeUtil.Now( context);
							A324CAConChkOut = 0;
							// The new row is inserted with CAConLstVer 1 and CAConDel 0, and with
							// a blob count of 1 because a blob row follows.
							A448CAConLstVer = 1;
							A325CAConDel = 0;
							if ( AV42CAPkiSignReq == 1 )
							{
								A592CAConSigned = 1;
								n592CAConSigned = false;
							}
							pr_default.execute(22, new Object[] {A328CAConId, A338CAConLng, A330CAConVers, A587CAConResp, A427CACtypAppId, A421CACtypId, A586CAConTit, A601CAConSum, A621CAEstAppId, A496CAEstId, A589CAConFchCre, A590CAConFchLstMod, A324CAConChkOut, A715CAConChar, A714CAConBlobCnt, A448CAConLstVer, A325CAConDel, n592CAConSigned, A592CAConSigned});
							pr_default.close(22);
							dsDefault.SmartCacheProvider.SetUpdated("CACon");
							// As with other inserts, status 1 sets Gx_err to 1 and Gx_emsg to
							// GXM_noupdate without stopping the run.
							if ( (pr_default.getStatus(22) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = context.GetMessage( "GXM_noupdate", "");
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
							// The key fields are set again before the blob insert, which uses the
							// new version number.
							A328CAConId = AV14CAConTmp.gxTpr_Caconid;
							A338CAConLng = AV14CAConTmp.gxTpr_Caconlng;
							A330CAConVers = AV8CACon.gxTpr_Caconvers;
							A618CAConBlobId = 1;
							// With Caabspath 0 the folder is formatted once more and placed in
							// front of the blob. Otherwise every backslash is doubled: a\b becomes
							// a\\b.
							if ( AV9CAChkInConParms.gxTpr_Caabspath == 0 )
							{
								new pcafmtpathfdr(context ).execute( ref  AV15CACtypPathFdr) ;
								AV8CACon.gxTpr_Caconblob = AV15CACtypPathFdr+AV8CACon.gxTpr_Caconblob;
							}
							else
							{
								AV8CACon.gxTpr_Caconblob = StringUtil.StringReplace( AV8CACon.gxTpr_Caconblob, "\\", "\\\\");
							}
							A286CAConBlob = AV8CACon.gxTpr_Caconblob;
							A708CAConFleNme = AV8CACon.gxTpr_Caconflenme;
							if ( AV42CAPkiSignReq == 1 )
							{
								A717CAConCertId = AV38CAPkiConDigSig.gxTpr_Certificate.gxTpr_Internalid;
								n717CAConCertId = false;
								A709CAConDigSign = AV8CACon.gxTpr_Cacondigsign;
								n709CAConDigSign = false;
							}
							// Statement 23 inserts blob id 1 for the new version, with certificate
							// id and signature only when S151 required a signature.
							pr_default.execute(23, new Object[] {A328CAConId, A338CAConLng, A330CAConVers, A618CAConBlobId, A286CAConBlob, A708CAConFleNme, n717CAConCertId, A717CAConCertId, n709CAConDigSign, A709CAConDigSign});
							pr_default.close(23);
							dsDefault.SmartCacheProvider.SetUpdated("CAConBlob");
							if ( (pr_default.getStatus(23) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = context.GetMessage( "GXM_noupdate", "");
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
						}
						else if ( ( AV12CACtyp.gxTpr_Cactypsto == 2 ) || ( AV35CACtypSto == 3 ) )
						{
							A328CAConId = AV14CAConTmp.gxTpr_Caconid;
							A338CAConLng = AV14CAConTmp.gxTpr_Caconlng;
							A330CAConVers = AV8CACon.gxTpr_Caconvers;
							A586CAConTit = AV14CAConTmp.gxTpr_Cacontit;
							A601CAConSum = AV14CAConTmp.gxTpr_Caconsum;
							A587CAConResp = AV14CAConTmp.gxTpr_Caconresp;
							A421CACtypId = AV14CAConTmp.gxTpr_Cactypid;
							A427CACtypAppId = AV14CAConTmp.gxTpr_Cactypappid;
							A621CAEstAppId = AV14CAConTmp.gxTpr_Cactypappid;
							A496CAEstId = AV14CAConTmp.gxTpr_Caestid;
							A602CAConLvch = AV8CACon.gxTpr_Caconlvch;
							A716CAConURL = AV8CACon.gxTpr_Caconurl;
							A715CAConChar = AV14CAConTmp.gxTpr_Caconchar;
							A714CAConBlobCnt = AV14CAConTmp.gxTpr_Caconblobcnt;
							A589CAConFchCre = DateTimeUtil.Now( context);
							A590CAConFchLstMod = DateTimeUtil.Now( context);
							A324CAConChkOut = 0;
							pr_default.execute(24, new Object[] {A328CAConId, A338CAConLng, A330CAConVers, A587CAConResp, A427CACtypAppId, A421CACtypId, A586CAConTit, A601CAConSum, A621CAEstAppId, A496CAEstId, A589CAConFchCre, A590CAConFchLstMod, A324CAConChkOut, A715CAConChar, A602CAConLvch, A716CAConURL, A714CAConBlobCnt});
							pr_default.close(24);
							dsDefault.SmartCacheProvider.SetUpdated("CACon");
							if ( (pr_default.getStatus(24) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = context.GetMessage( "GXM_noupdate", "");
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
						}
						// With Cacopymd 1 the metadata of the previous version is copied onto the
						// new one through pcaconmdcopy.
						if ( AV9CAChkInConParms.gxTpr_Cacopymd == 1 )
						{
							AV22CACopyConMdParms = new SdtCACopyConMdParmsSDT(context);
							AV22CACopyConMdParms.gxTpr_Cacommit = AV9CAChkInConParms.gxTpr_Cacommit;
							new pcaconmdcopy(context ).execute( ref  AV14CAConTmp, ref  AV8CACon, ref  AV22CACopyConMdParms) ;
						}
						// The new version is indexed and audited with action 1.
						new pcadetindexcon(context ).execute(  AV8CACon) ;
						new pcaatcreqaud(context ).execute(  AV8CACon,  1, out  AV18CAFlgAtc) ;
						if ( AV18CAFlgAtc == 1 )
						{
							AV16CAAtc = new SdtCAAtcSDT(context);
							AV17CAApiAtcParms = new SdtCAApiParmsSDT(context);
							AV17CAApiAtcParms.gxTpr_Cacommit = AV9CAChkInConParms.gxTpr_Cacommit;
							AV17CAApiAtcParms.gxTpr_Camode = 1;
							AV17CAApiAtcParms.gxTpr_Caresp = AV9CAChkInConParms.gxTpr_Caresp;
							AV16CAAtc.gxTpr_Caconid = AV8CACon.gxTpr_Caconid;
							AV16CAAtc.gxTpr_Caconlng = AV8CACon.gxTpr_Caconlng;
							AV16CAAtc.gxTpr_Caconvers = AV8CACon.gxTpr_Caconvers;
							AV16CAAtc.gxTpr_Caatcresp = AV9CAChkInConParms.gxTpr_Caresp;
							AV16CAAtc.gxTpr_Caatcact = 1;
							new pcaapiatc(context ).execute( ref  AV16CAAtc, ref  AV17CAApiAtcParms) ;
						}
					}
				}
				// An in-place update is requested. Cacnl 1 only runs statement 25 on the current
				// key, while Cacnl 0 rewrites the row's blob or link.
				if ( AV12CACtyp.gxTpr_Cactypverreq == 0 )
				{
					if ( AV9CAChkInConParms.gxTpr_Cacnl == 1 )
					{
						AV23CAConId = AV8CACon.gxTpr_Caconid;
						AV24CAConLng = AV8CACon.gxTpr_Caconlng;
						AV25CAConVers = AV8CACon.gxTpr_Caconvers;
						pr_default.execute(25, new Object[] {AV23CAConId, AV24CAConLng, AV25CAConVers});
						pr_default.close(25);
						dsDefault.SmartCacheProvider.SetUpdated("CACon");
					}
					else
					{
						// For storage type 1, cursor 26 updates the row once: last-modified now,
						// CAConChkOut 0, blob count 1 and the signed flag when required.
						if ( AV12CACtyp.gxTpr_Cactypsto == 1 )
						{
							AV23CAConId = AV8CACon.gxTpr_Caconid;
							AV24CAConLng = AV8CACon.gxTpr_Caconlng;
							AV25CAConVers = AV8CACon.gxTpr_Caconvers;
							pr_default.execute(26, new Object[] {AV23CAConId, AV24CAConLng, AV25CAConVers, AV23CAConId, AV24CAConLng, AV25CAConVers});
							while ( (pr_default.getStatus(26) != 101) )
							{
								A330CAConVers = P00H528_A330CAConVers[0];
								A338CAConLng = P00H528_A338CAConLng[0];
								A328CAConId = P00H528_A328CAConId[0];
								A590CAConFchLstMod = P00H528_A590CAConFchLstMod[0];
								A324CAConChkOut = P00H528_A324CAConChkOut[0];
								A714CAConBlobCnt = P00H528_A714CAConBlobCnt[0];
								A592CAConSigned = P00H528_A592CAConSigned[0];
								n592CAConSigned = P00H528_n592CAConSigned[0];
								A590CAConFchLstMod = DateTimeUtil.Now( context);
								A324CAConChkOut = 0;
								A714CAConBlobCnt = 1;
								if ( AV42CAPkiSignReq == 1 )
								{
									A592CAConSigned = 1;
									n592CAConSigned = false;
								}
								pr_default.execute(27, new Object[] {A328CAConId, A338CAConLng, A330CAConVers, A328CAConId, A338CAConLng, A330CAConVers});
								while ( (pr_default.getStatus(27) != 101) )
								{
									A618CAConBlobId = P00H529_A618CAConBlobId[0];
									A708CAConFleNme = P00H529_A708CAConFleNme[0];
									A717CAConCertId = P00H529_A717CAConCertId[0];
									n717CAConCertId = P00H529_n717CAConCertId[0];
									A709CAConDigSign = P00H529_A709CAConDigSign[0];
									n709CAConDigSign = P00H529_n709CAConDigSign[0];
									A286CAConBlob = P00H529_A286CAConBlob[0];
									// The folder is put in front of AV8CACon's blob whatever the
									// Caabspath value, and the result is written into the existing
									// blob row.
									AV8CACon.gxTpr_Caconblob = AV15CACtypPathFdr+AV8CACon.gxTpr_Caconblob;
									A286CAConBlob = AV8CACon.gxTpr_Caconblob;
									A708CAConFleNme = AV8CACon.gxTpr_Caconflenme;
									if ( AV42CAPkiSignReq == 1 )
									{
										A717CAConCertId = AV38CAPkiConDigSig.gxTpr_Certificate.gxTpr_Internalid;
										n717CAConCertId = false;
										A709CAConDigSign = AV8CACon.gxTpr_Cacondigsign;
										n709CAConDigSign = false;
									}
									pr_default.execute(28, new Object[] {A286CAConBlob, A708CAConFleNme, n717CAConCertId, A717CAConCertId, n709CAConDigSign, A709CAConDigSign, A328CAConId, A338CAConLng, A330CAConVers, A618CAConBlobId});
									pr_default.close(28);
									dsDefault.SmartCacheProvider.SetUpdated("CAConBlob");
									break;
								}
								pr_default.close(27);
								// Statement 29 writes the row columns after the nested blob update
								// has closed.
								pr_default.execute(29, new Object[] {A590CAConFchLstMod, A324CAConChkOut, A714CAConBlobCnt, n592CAConSigned, A592CAConSigned, A328CAConId, A338CAConLng, A330CAConVers});
								pr_default.close(29);
								dsDefault.SmartCacheProvider.SetUpdated("CACon");
								break;
							}
							pr_default.close(26);
						}
						// For storage type 2, or AV35CACtypSto 3, cursor 30 clears CAConChkOut and
						// writes the incoming CAConLvch and CAConURL.
						if ( ( AV12CACtyp.gxTpr_Cactypsto == 2 ) || ( AV35CACtypSto == 3 ) )
						{
							AV23CAConId = AV8CACon.gxTpr_Caconid;
							AV24CAConLng = AV8CACon.gxTpr_Caconlng;
							AV25CAConVers = AV8CACon.gxTpr_Caconvers;
							pr_default.execute(30, new Object[] {AV23CAConId, AV24CAConLng, AV25CAConVers, AV23CAConId, AV24CAConLng, AV25CAConVers});
							while ( (pr_default.getStatus(30) != 101) )
							{
								A330CAConVers = P00H532_A330CAConVers[0];
								A338CAConLng = P00H532_A338CAConLng[0];
								A328CAConId = P00H532_A328CAConId[0];
								A590CAConFchLstMod = P00H532_A590CAConFchLstMod[0];
								A324CAConChkOut = P00H532_A324CAConChkOut[0];
								A602CAConLvch = P00H532_A602CAConLvch[0];
								A716CAConURL = P00H532_A716CAConURL[0];
								A590CAConFchLstMod = DateTimeUtil.Now( context);
								A324CAConChkOut = 0;
								A602CAConLvch = AV8CACon.gxTpr_Caconlvch;
								A716CAConURL = AV8CACon.gxTpr_Caconurl;
								pr_default.execute(31, new Object[] {A590CAConFchLstMod, A324CAConChkOut, A602CAConLvch, A716CAConURL, A328CAConId, A338CAConLng, A330CAConVers});
								pr_default.close(31);
								dsDefault.SmartCacheProvider.SetUpdated("CACon");
								break;
							}
							pr_default.close(30);
						}
					}
					// Index and action-5 audit run for this branch whatever the Cacnl value.
					new pcadetindexcon(context ).execute(  AV8CACon) ;
					new pcaatcreqaud(context ).execute(  AV8CACon,  5, out  AV18CAFlgAtc) ;
					if ( AV18CAFlgAtc == 1 )
					{
						AV16CAAtc = new SdtCAAtcSDT(context);
						AV17CAApiAtcParms = new SdtCAApiParmsSDT(context);
						AV17CAApiAtcParms.gxTpr_Cacommit = AV9CAChkInConParms.gxTpr_Cacommit;
						AV17CAApiAtcParms.gxTpr_Camode = 1;
						AV17CAApiAtcParms.gxTpr_Caresp = AV9CAChkInConParms.gxTpr_Caresp;
						AV16CAAtc.gxTpr_Caconid = AV8CACon.gxTpr_Caconid;
						AV16CAAtc.gxTpr_Caconlng = AV8CACon.gxTpr_Caconlng;
						AV16CAAtc.gxTpr_Caconvers = AV8CACon.gxTpr_Caconvers;
						AV16CAAtc.gxTpr_Caatcresp = AV9CAChkInConParms.gxTpr_Caresp;
						AV16CAAtc.gxTpr_Caatcact = 5;
						new pcaapiatc(context ).execute( ref  AV16CAAtc, ref  AV17CAApiAtcParms) ;
					}
				}
				// For storage type 1 the file at the folder joined to AV8CACon's current blob
				// value is deleted. That value may already carry the folder from the branches
				// above.
				if ( AV12CACtyp.gxTpr_Cactypsto == 1 )
				{
					AV21CAflgDlt = context.DeleteFile( AV15CACtypPathFdr+AV8CACon.gxTpr_Caconblob);
				}
				// S141 commits by itself when Cacommit is 1, before control returns to
				// executePrivate.
				if ( AV9CAChkInConParms.gxTpr_Cacommit == 1 )
				{
					context.CommitDataStores("pcachkincon",pr_default);
				}
			}
			else
			{
				// Error 7 when the row is not checked out, and error 8 when it is checked out but
				// the responsible value differs.
				if ( AV14CAConTmp.gxTpr_Caconchkout == 0 )
				{
					AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerr = 1;
					AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrid = 7;
					GXt_char1 = AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrdsc;
					new pcaerrgetdscerr(context ).execute(  AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
					AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
				}
				else
				{
					if ( StringUtil.StrCmp(StringUtil.Upper( AV14CAConTmp.gxTpr_Caconrspchkout), StringUtil.Upper( AV9CAChkInConParms.gxTpr_Caresp)) != 0 )
					{
						AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerr = 1;
						AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrid = 8;
						GXt_char1 = AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrdsc;
						new pcaerrgetdscerr(context ).execute(  AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
						AV9CAChkInConParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
					}
				}
			}
		}

		/// <summary>
		/// Decides whether the content needs a signature check and, if so, runs it. The path and
		/// flags it sets are reused by the blob-writing branches, and its result lands in
		/// AV41CAPkiError, which executePrivate checks right after the call.
		/// </summary>
		protected void S151( )
		{
			returnInSub = false;
			// Both flags start at 0 on every run, so a signature is required only if the cursor
			// below sets it.
			AV42CAPkiSignReq = 0;
			AV39CAPkiSigned = 0;
			AV45CAPkiConId = AV8CACon.gxTpr_Caconid;
			// Cursor 32 is filtered by CAConId only, and just its first row is read because the
			// loop breaks.
			pr_default.execute(32, new Object[] {AV45CAPkiConId});
			while ( (pr_default.getStatus(32) != 101) )
			{
				A421CACtypId = P00H534_A421CACtypId[0];
				A7CATypAppId = P00H534_A7CATypAppId[0];
				A328CAConId = P00H534_A328CAConId[0];
				A725CACtypSigReq = P00H534_A725CACtypSigReq[0];
				A600CACtypSto = P00H534_A600CACtypSto[0];
				A427CACtypAppId = P00H534_A427CACtypAppId[0];
				A711CACtypPathFdr = P00H534_A711CACtypPathFdr[0];
				n711CACtypPathFdr = P00H534_n711CACtypPathFdr[0];
				A607CAAppPathFdr = P00H534_A607CAAppPathFdr[0];
				n607CAAppPathFdr = P00H534_n607CAAppPathFdr[0];
				A330CAConVers = P00H534_A330CAConVers[0];
				A338CAConLng = P00H534_A338CAConLng[0];
				A7CATypAppId = P00H534_A7CATypAppId[0];
				A725CACtypSigReq = P00H534_A725CACtypSigReq[0];
				A600CACtypSto = P00H534_A600CACtypSto[0];
				A711CACtypPathFdr = P00H534_A711CACtypPathFdr[0];
				n711CACtypPathFdr = P00H534_n711CACtypPathFdr[0];
				A607CAAppPathFdr = P00H534_A607CAAppPathFdr[0];
				n607CAAppPathFdr = P00H534_n607CAAppPathFdr[0];
				// A signature is required only when CACtypSigReq is 1 and the type stores blobs
				// (CACtypSto 1); any other pair leaves AV42CAPkiSignReq at 0.
				if ( ! (0==A725CACtypSigReq) )
				{
					if ( ( A725CACtypSigReq == 1 ) && ( A600CACtypSto == 1 ) )
					{
						AV42CAPkiSignReq = A725CACtypSigReq;
						AV44CAPkiAppId = A427CACtypAppId;
						// With Caabspath 0 the content path is the type folder, or the trimmed
						// application folder when that is blank, formatted and followed by the
						// blob. Otherwise it is the blob with every backslash turned into a
						// forward slash.
						if ( AV9CAChkInConParms.gxTpr_Caabspath == 0 )
						{
							AV15CACtypPathFdr = A711CACtypPathFdr;
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15CACtypPathFdr)) )
							{
								AV15CACtypPathFdr = StringUtil.Trim( A607CAAppPathFdr);
							}
							new pcafmtpathfdr(context ).execute( ref  AV15CACtypPathFdr) ;
							AV43CAPkiContPath = AV15CACtypPathFdr+AV8CACon.gxTpr_Caconblob;
						}
						else
						{
							AV43CAPkiContPath = StringUtil.StringReplace( AV8CACon.gxTpr_Caconblob, "\\", "/");
						}
					}
				}
				break;
			}
			pr_default.close(32);
			// The signature object is built from the caller's certificate owner, raw certificate
			// data, content path and signature value.
			if ( AV42CAPkiSignReq == 1 )
			{
				AV38CAPkiConDigSig = new SdtCAPkiConDigSigSDT(context);
				AV38CAPkiConDigSig.gxTpr_Certificate = new SdtCAPkiCertificateSDT(context);
				AV38CAPkiConDigSig.gxTpr_Certificate.gxTpr_Ownerid = AV8CACon.gxTpr_Cacertowner;
				AV38CAPkiConDigSig.gxTpr_Certificate.gxTpr_Rawdata = AV8CACon.gxTpr_Cacertrawdata;
				AV38CAPkiConDigSig.gxTpr_Contentpath = AV43CAPkiContPath;
				AV38CAPkiConDigSig.gxTpr_Digitalsignature = AV8CACon.gxTpr_Cacondigsign;
				AV37CAPkiVerifyDigSigParms = new SdtCAPkiVerifyDigSigParmsSDT(context);
				AV37CAPkiVerifyDigSigParms.gxTpr_Contentsourcetype = 0;
				AV37CAPkiVerifyDigSigParms.gxTpr_Applicationid = AV44CAPkiAppId;
				// When setting 1356 is true and setting 1359 is false, verification is skipped and
				// Caerr is set to 0; otherwise pcapkiverifydigitalsignature runs and its error
				// object replaces AV41CAPkiError.
				if ( new pwfgetsettingboolean(context).executeUdp(  1356) && ! new pwfgetsettingboolean(context).executeUdp(  1359) )
				{
					AV41CAPkiError.gxTpr_Caerr = 0;
				}
				else
				{
					new pcapkiverifydigitalsignature(context ).execute( ref  AV38CAPkiConDigSig, ref  AV37CAPkiVerifyDigSigParms) ;
					AV41CAPkiError = AV37CAPkiVerifyDigSigParms.gxTpr_Error;
				}
			}
		}

		/// <summary>
		/// Connections are closed only for a standalone instance (IsMain), so a nested call leaves
		/// the caller's connections open.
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate. It gives every column buffer a one-element array with an
		/// empty or minimum default, creates the SDTs the flow reads before assigning, and builds
		/// pr_default.
		/// </summary>
		public override void initialize( )
		{
			// A fresh error object with default values, so the Caerr check after S151 sees those
			// defaults when no signature is required.
			AV41CAPkiError = new SdtCAErrSDT(context);
			AV24CAConLng = "";
			scmdbuf = "";
			P00H52_A330CAConVers = new int[1] ;
			P00H52_A338CAConLng = new string[] {""} ;
			P00H52_A328CAConId = new long[1] ;
			P00H52_A710CAConTmp = new short[1] ;
			P00H52_A586CAConTit = new string[] {""} ;
			P00H52_A601CAConSum = new string[] {""} ;
			P00H52_A587CAConResp = new string[] {""} ;
			P00H52_A421CACtypId = new long[1] ;
			P00H52_A427CACtypAppId = new long[1] ;
			P00H52_A496CAEstId = new long[1] ;
			P00H52_A602CAConLvch = new string[] {""} ;
			P00H52_A716CAConURL = new string[] {""} ;
			P00H52_A715CAConChar = new string[] {""} ;
			P00H52_A714CAConBlobCnt = new short[1] ;
			P00H52_A589CAConFchCre = new DateTime[] {DateTime.MinValue} ;
			P00H52_A590CAConFchLstMod = new DateTime[] {DateTime.MinValue} ;
			P00H52_A324CAConChkOut = new short[1] ;
			P00H52_A591CAConTmeChkOut = new DateTime[] {DateTime.MinValue} ;
			P00H52_A588CAConRspChkOut = new string[] {""} ;
			A338CAConLng = "";
			A586CAConTit = "";
			A601CAConSum = "";
			A587CAConResp = "";
			A602CAConLvch = "";
			A716CAConURL = "";
			A715CAConChar = "";
			A589CAConFchCre = (DateTime)(DateTime.MinValue);
			A590CAConFchLstMod = (DateTime)(DateTime.MinValue);
			A591CAConTmeChkOut = (DateTime)(DateTime.MinValue);
			A588CAConRspChkOut = "";
			AV29CAConB = new SdtCAConSDT(context);
			P00H53_A328CAConId = new long[1] ;
			P00H53_A338CAConLng = new string[] {""} ;
			P00H53_A330CAConVers = new int[1] ;
			P00H53_A618CAConBlobId = new short[1] ;
			P00H53_A708CAConFleNme = new string[] {""} ;
			P00H53_A286CAConBlob = new string[] {""} ;
			A708CAConFleNme = "";
			A286CAConBlob = "";
			AV32CAConBlob = "";
			P00H54_A427CACtypAppId = new long[1] ;
			P00H54_A421CACtypId = new long[1] ;
			P00H54_A330CAConVers = new int[1] ;
			P00H54_A338CAConLng = new string[] {""} ;
			P00H54_A328CAConId = new long[1] ;
			P00H54_A710CAConTmp = new short[1] ;
			P00H54_A589CAConFchCre = new DateTime[] {DateTime.MinValue} ;
			P00H54_A590CAConFchLstMod = new DateTime[] {DateTime.MinValue} ;
			P00H54_A714CAConBlobCnt = new short[1] ;
			P00H54_A592CAConSigned = new short[1] ;
			P00H54_n592CAConSigned = new bool[] {false} ;
			P00H55_A7CATypAppId = new long[1] ;
			P00H55_A600CACtypSto = new short[1] ;
			P00H56_A607CAAppPathFdr = new string[] {""} ;
			P00H56_n607CAAppPathFdr = new bool[] {false} ;
			A607CAAppPathFdr = "";
			AV48now = (DateTime)(DateTime.MinValue);
			AV15CACtypPathFdr = "";
			P00H57_A328CAConId = new long[1] ;
			P00H57_A338CAConLng = new string[] {""} ;
			P00H57_A330CAConVers = new int[1] ;
			P00H57_A618CAConBlobId = new short[1] ;
			P00H57_A708CAConFleNme = new string[] {""} ;
			P00H57_A717CAConCertId = new long[1] ;
			P00H57_n717CAConCertId = new bool[] {false} ;
			P00H57_A709CAConDigSign = new string[] {""} ;
			P00H57_n709CAConDigSign = new bool[] {false} ;
			P00H57_A286CAConBlob = new string[] {""} ;
			A709CAConDigSign = "";
			AV38CAPkiConDigSig = new SdtCAPkiConDigSigSDT(context);
			Gx_emsg = "";
			AV16CAAtc = new SdtCAAtcSDT(context);
			AV17CAApiAtcParms = new SdtCAApiParmsSDT(context);
			AV13CAConApiParms = new SdtCAConApiParmsSDT(context);
			AV28CAConA = new SdtCAConSDT(context);
			P00H511_A427CACtypAppId = new long[1] ;
			P00H511_A421CACtypId = new long[1] ;
			P00H511_A338CAConLng = new string[] {""} ;
			P00H511_A328CAConId = new long[1] ;
			P00H511_A710CAConTmp = new short[1] ;
			P00H511_A324CAConChkOut = new short[1] ;
			P00H511_A722CACtypVerReq = new short[1] ;
			P00H511_A600CACtypSto = new short[1] ;
			P00H511_A714CAConBlobCnt = new short[1] ;
			P00H511_A330CAConVers = new int[1] ;
			AV19CAConIdKey = new SdtCAConIdKeySDT(context);
			AV22CACopyConMdParms = new SdtCACopyConMdParmsSDT(context);
			AV31CACopyConKwParms = new SdtCACopyConKwParmsSDT(context);
			P00H513_A330CAConVers = new int[1] ;
			P00H513_A338CAConLng = new string[] {""} ;
			P00H513_A328CAConId = new long[1] ;
			P00H513_A586CAConTit = new string[] {""} ;
			P00H513_A601CAConSum = new string[] {""} ;
			P00H513_A587CAConResp = new string[] {""} ;
			P00H513_A421CACtypId = new long[1] ;
			P00H513_A427CACtypAppId = new long[1] ;
			P00H513_A496CAEstId = new long[1] ;
			P00H513_A592CAConSigned = new short[1] ;
			P00H513_n592CAConSigned = new bool[] {false} ;
			P00H513_A602CAConLvch = new string[] {""} ;
			P00H513_A716CAConURL = new string[] {""} ;
			P00H513_A715CAConChar = new string[] {""} ;
			P00H513_A714CAConBlobCnt = new short[1] ;
			P00H513_A590CAConFchLstMod = new DateTime[] {DateTime.MinValue} ;
			P00H513_A710CAConTmp = new short[1] ;
			P00H513_A324CAConChkOut = new short[1] ;
			W338CAConLng = "";
			P00H514_A328CAConId = new long[1] ;
			P00H514_A338CAConLng = new string[] {""} ;
			P00H514_A330CAConVers = new int[1] ;
			P00H514_A618CAConBlobId = new short[1] ;
			P00H514_A708CAConFleNme = new string[] {""} ;
			P00H514_A717CAConCertId = new long[1] ;
			P00H514_n717CAConCertId = new bool[] {false} ;
			P00H514_A709CAConDigSign = new string[] {""} ;
			P00H514_n709CAConDigSign = new bool[] {false} ;
			P00H514_A286CAConBlob = new string[] {""} ;
			P00H518_A330CAConVers = new int[1] ;
			P00H518_A338CAConLng = new string[] {""} ;
			P00H518_A328CAConId = new long[1] ;
			P00H518_A710CAConTmp = new short[1] ;
			P00H518_A324CAConChkOut = new short[1] ;
			P00H518_A589CAConFchCre = new DateTime[] {DateTime.MinValue} ;
			P00H518_A590CAConFchLstMod = new DateTime[] {DateTime.MinValue} ;
			AV14CAConTmp = new SdtCAConSDT(context);
			AV12CACtyp = new SdtCACtypSDT(context);
			AV20CAApiParms = new SdtCAApiParmsSDT(context);
			P00H528_A330CAConVers = new int[1] ;
			P00H528_A338CAConLng = new string[] {""} ;
			P00H528_A328CAConId = new long[1] ;
			P00H528_A590CAConFchLstMod = new DateTime[] {DateTime.MinValue} ;
			P00H528_A324CAConChkOut = new short[1] ;
			P00H528_A714CAConBlobCnt = new short[1] ;
			P00H528_A592CAConSigned = new short[1] ;
			P00H528_n592CAConSigned = new bool[] {false} ;
			P00H529_A328CAConId = new long[1] ;
			P00H529_A338CAConLng = new string[] {""} ;
			P00H529_A330CAConVers = new int[1] ;
			P00H529_A618CAConBlobId = new short[1] ;
			P00H529_A708CAConFleNme = new string[] {""} ;
			P00H529_A717CAConCertId = new long[1] ;
			P00H529_n717CAConCertId = new bool[] {false} ;
			P00H529_A709CAConDigSign = new string[] {""} ;
			P00H529_n709CAConDigSign = new bool[] {false} ;
			P00H529_A286CAConBlob = new string[] {""} ;
			P00H532_A330CAConVers = new int[1] ;
			P00H532_A338CAConLng = new string[] {""} ;
			P00H532_A328CAConId = new long[1] ;
			P00H532_A590CAConFchLstMod = new DateTime[] {DateTime.MinValue} ;
			P00H532_A324CAConChkOut = new short[1] ;
			P00H532_A602CAConLvch = new string[] {""} ;
			P00H532_A716CAConURL = new string[] {""} ;
			GXt_char1 = "";
			P00H534_A421CACtypId = new long[1] ;
			P00H534_A7CATypAppId = new long[1] ;
			P00H534_A328CAConId = new long[1] ;
			P00H534_A725CACtypSigReq = new short[1] ;
			P00H534_A600CACtypSto = new short[1] ;
			P00H534_A427CACtypAppId = new long[1] ;
			P00H534_A711CACtypPathFdr = new string[] {""} ;
			P00H534_n711CACtypPathFdr = new bool[] {false} ;
			P00H534_A607CAAppPathFdr = new string[] {""} ;
			P00H534_n607CAAppPathFdr = new bool[] {false} ;
			P00H534_A330CAConVers = new int[1] ;
			P00H534_A338CAConLng = new string[] {""} ;
			A711CACtypPathFdr = "";
			AV43CAPkiContPath = "";
			AV37CAPkiVerifyDigSigParms = new SdtCAPkiVerifyDigSigParmsSDT(context);
			// The GAM provider is created with an empty statement list, and this class runs no
			// statements through it.
			pr_gam = new DataStoreProvider(context, new pcachkincon__gam(),
				new Object[][] {
				}
			);
			// The position of each inner array is the statement number passed to
			// pr_default.execute: index 0 holds cursor 0's buffers, index 32 holds cursor 32's.
			// Empty arrays belong to statements whose results are not read, such as 6, 7 and 8.
			// Inserting or reordering entries shifts every later number.
			pr_default = new DataStoreProvider(context, new pcachkincon__default(),
				new Object[][] {
					new Object[] {
					P00H52_A330CAConVers, P00H52_A338CAConLng, P00H52_A328CAConId, P00H52_A710CAConTmp, P00H52_A586CAConTit, P00H52_A601CAConSum, P00H52_A587CAConResp, P00H52_A421CACtypId, P00H52_A427CACtypAppId, P00H52_A496CAEstId,
					P00H52_A602CAConLvch, P00H52_A716CAConURL, P00H52_A715CAConChar, P00H52_A714CAConBlobCnt, P00H52_A589CAConFchCre, P00H52_A590CAConFchLstMod, P00H52_A324CAConChkOut, P00H52_A591CAConTmeChkOut, P00H52_A588CAConRspChkOut
					}
					, new Object[] {
					P00H53_A328CAConId, P00H53_A338CAConLng, P00H53_A330CAConVers, P00H53_A618CAConBlobId, P00H53_A708CAConFleNme, P00H53_A286CAConBlob
					}
					, new Object[] {
					P00H54_A427CACtypAppId, P00H54_A421CACtypId, P00H54_A330CAConVers, P00H54_A338CAConLng, P00H54_A328CAConId, P00H54_A710CAConTmp, P00H54_A589CAConFchCre, P00H54_A590CAConFchLstMod, P00H54_A714CAConBlobCnt, P00H54_A592CAConSigned,
					P00H54_n592CAConSigned
					}
					, new Object[] {
					P00H55_A7CATypAppId, P00H55_A600CACtypSto
					}
					, new Object[] {
					P00H56_A607CAAppPathFdr, P00H56_n607CAAppPathFdr
					}
					, new Object[] {
					P00H57_A328CAConId, P00H57_A338CAConLng, P00H57_A330CAConVers, P00H57_A618CAConBlobId, P00H57_A708CAConFleNme, P00H57_A717CAConCertId, P00H57_n717CAConCertId, P00H57_A709CAConDigSign, P00H57_n709CAConDigSign, P00H57_A286CAConBlob
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00H511_A427CACtypAppId, P00H511_A421CACtypId, P00H511_A338CAConLng, P00H511_A328CAConId, P00H511_A710CAConTmp, P00H511_A324CAConChkOut, P00H511_A722CACtypVerReq, P00H511_A600CACtypSto, P00H511_A714CAConBlobCnt, P00H511_A330CAConVers
					}
					, new Object[] {
					}
					, new Object[] {
					P00H513_A330CAConVers, P00H513_A338CAConLng, P00H513_A328CAConId, P00H513_A586CAConTit, P00H513_A601CAConSum, P00H513_A587CAConResp, P00H513_A421CACtypId, P00H513_A427CACtypAppId, P00H513_A496CAEstId, P00H513_A592CAConSigned,
					P00H513_n592CAConSigned, P00H513_A602CAConLvch, P00H513_A716CAConURL, P00H513_A715CAConChar, P00H513_A714CAConBlobCnt, P00H513_A590CAConFchLstMod, P00H513_A710CAConTmp, P00H513_A324CAConChkOut
					}
					, new Object[] {
					P00H514_A328CAConId, P00H514_A338CAConLng, P00H514_A330CAConVers, P00H514_A618CAConBlobId, P00H514_A708CAConFleNme, P00H514_A717CAConCertId, P00H514_n717CAConCertId, P00H514_A709CAConDigSign, P00H514_n709CAConDigSign, P00H514_A286CAConBlob
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00H518_A330CAConVers, P00H518_A338CAConLng, P00H518_A328CAConId, P00H518_A710CAConTmp, P00H518_A324CAConChkOut, P00H518_A589CAConFchCre, P00H518_A590CAConFchLstMod
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00H528_A330CAConVers, P00H528_A338CAConLng, P00H528_A328CAConId, P00H528_A590CAConFchLstMod, P00H528_A324CAConChkOut, P00H528_A714CAConBlobCnt, P00H528_A592CAConSigned, P00H528_n592CAConSigned
					}
					, new Object[] {
					P00H529_A328CAConId, P00H529_A338CAConLng, P00H529_A330CAConVers, P00H529_A618CAConBlobId, P00H529_A708CAConFleNme, P00H529_A717CAConCertId, P00H529_n717CAConCertId, P00H529_A709CAConDigSign, P00H529_n709CAConDigSign, P00H529_A286CAConBlob
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00H532_A330CAConVers, P00H532_A338CAConLng, P00H532_A328CAConId, P00H532_A590CAConFchLstMod, P00H532_A324CAConChkOut, P00H532_A602CAConLvch, P00H532_A716CAConURL
					}
					, new Object[] {
					}
					, new Object[] {
					P00H534_A421CACtypId, P00H534_A7CATypAppId, P00H534_A328CAConId, P00H534_A725CACtypSigReq, P00H534_A600CACtypSto, P00H534_A427CACtypAppId, P00H534_A711CACtypPathFdr, P00H534_n711CACtypPathFdr, P00H534_A607CAAppPathFdr, P00H534_n607CAAppPathFdr,
					P00H534_A330CAConVers, P00H534_A338CAConLng
					}
				}
			);
			// Clears the error code so a run starts with Gx_err 0.
			context.Gx_err = 0;
		}

		private short A710CAConTmp;
		private short A714CAConBlobCnt;
		private short A324CAConChkOut;
		private short A618CAConBlobId;
		/// <summary>
		/// 1 after cursor 0 finds a CAConTmp 1 row for the key, 0 after it finds a row with another
		/// CAConTmp value; it is not reset at the start of a run.
		/// </summary>
		private short AV26CAFlgExistTmp;
		private short A592CAConSigned;
		private short A600CACtypSto;
		private short AV42CAPkiSignReq;
		/// <summary>
		/// Set to 1 when statement 5 finds a blob row, so the insert of blob id 1 is skipped.
		/// </summary>
		private short AV54GXLvl121;
		private short AV18CAFlgAtc;
		private short AV34CAFlgChkOut;
		private short A722CACtypVerReq;
		private short AV30CACtypVerReq;
		private short AV35CACtypSto;
		private short AV36CAConBlobCnt;
		private short AV33CAFlgDltBlob;
		/// <summary>
		/// Same role as AV54GXLvl121, but for statement 12 in S111.
		/// </summary>
		private short AV58GXLvl365;
		private short A448CAConLstVer;
		private short A325CAConDel;
		private short AV21CAflgDlt;
		private short AV39CAPkiSigned;
		private short A725CACtypSigReq;
		private int A330CAConVers;
		private int AV25CAConVers;
		private int GX_INS45;
		private int W330CAConVers;
		private int GX_INS44;
		private long AV23CAConId;
		private long A328CAConId;
		private long A421CACtypId;
		private long A427CACtypAppId;
		private long A496CAEstId;
		private long A7CATypAppId;
		private long A717CAConCertId;
		/// <summary>
		/// W-prefixed fields save the row key across steps that reuse the A key fields, and are
		/// then copied back.
		/// </summary>
		private long W328CAConId;
		private long A621CAEstAppId;
		private long AV45CAPkiConId;
		private long AV44CAPkiAppId;
		private string AV24CAConLng;
		private string scmdbuf;
		private string A338CAConLng;
		private string A586CAConTit;
		private string A587CAConResp;
		private string A588CAConRspChkOut;
		private string Gx_emsg;
		private string W338CAConLng;
		private string GXt_char1;
		private DateTime A589CAConFchCre;
		private DateTime A590CAConFchLstMod;
		private DateTime A591CAConTmeChkOut;
		private DateTime AV48now;
		/// <summary>
		/// Set to false at the start of every S routine and checked by executePrivate after each
		/// one; no shown code sets it to true.
		/// </summary>
		private bool returnInSub;
		/// <summary>
		/// Each n-prefixed flag travels with the A-prefixed value of the same number in every
		/// statement, and the code sets it to false whenever it assigns that value.
		/// </summary>
		private bool n592CAConSigned;
		private bool n607CAAppPathFdr;
		private bool n717CAConCertId;
		private bool n709CAConDigSign;
		private bool n711CACtypPathFdr;
		private string A602CAConLvch;
		private string A601CAConSum;
		private string A716CAConURL;
		private string A715CAConChar;
		private string A708CAConFleNme;
		private string A607CAAppPathFdr;
		private string AV15CACtypPathFdr;
		private string A709CAConDigSign;
		private string A711CACtypPathFdr;
		private string AV43CAPkiContPath;
		private string A286CAConBlob;
		/// <summary>
		/// Blob path read through cursor 1; a non-blank value makes executePrivate delete that file
		/// before cleanup.
		/// </summary>
		private string AV32CAConBlob;
		private GeneXus.Data.IGxDataStore dsGAM;
		private GeneXus.Data.IGxDataStore dsDefault;
		/// <summary>
		/// aP1_CAChkInConParms is the field that executeUdp passes by ref to execute.
		/// </summary>
		private SdtCAConSDT aP0_CACon;
		private SdtCAChkInConParmsSDT aP1_CAChkInConParms;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default;
		/// <summary>
		/// One-element buffers that cursor reads fill; the loops read index 0 of each, and
		/// initialize binds them to their statements.
		/// </summary>
		private int[] P00H52_A330CAConVers ;
		private string[] P00H52_A338CAConLng ;
		private long[] P00H52_A328CAConId ;
		private short[] P00H52_A710CAConTmp ;
		private string[] P00H52_A586CAConTit ;
		private string[] P00H52_A601CAConSum ;
		private string[] P00H52_A587CAConResp ;
		private long[] P00H52_A421CACtypId ;
		private long[] P00H52_A427CACtypAppId ;
		private long[] P00H52_A496CAEstId ;
		private string[] P00H52_A602CAConLvch ;
		private string[] P00H52_A716CAConURL ;
		private string[] P00H52_A715CAConChar ;
		private short[] P00H52_A714CAConBlobCnt ;
		private DateTime[] P00H52_A589CAConFchCre ;
		private DateTime[] P00H52_A590CAConFchLstMod ;
		private short[] P00H52_A324CAConChkOut ;
		private DateTime[] P00H52_A591CAConTmeChkOut ;
		private string[] P00H52_A588CAConRspChkOut ;
		private long[] P00H53_A328CAConId ;
		private string[] P00H53_A338CAConLng ;
		private int[] P00H53_A330CAConVers ;
		private short[] P00H53_A618CAConBlobId ;
		private string[] P00H53_A708CAConFleNme ;
		private string[] P00H53_A286CAConBlob ;
		private long[] P00H54_A427CACtypAppId ;
		private long[] P00H54_A421CACtypId ;
		private int[] P00H54_A330CAConVers ;
		private string[] P00H54_A338CAConLng ;
		private long[] P00H54_A328CAConId ;
		private short[] P00H54_A710CAConTmp ;
		private DateTime[] P00H54_A589CAConFchCre ;
		private DateTime[] P00H54_A590CAConFchLstMod ;
		private short[] P00H54_A714CAConBlobCnt ;
		private short[] P00H54_A592CAConSigned ;
		private bool[] P00H54_n592CAConSigned ;
		private long[] P00H55_A7CATypAppId ;
		private short[] P00H55_A600CACtypSto ;
		private string[] P00H56_A607CAAppPathFdr ;
		private bool[] P00H56_n607CAAppPathFdr ;
		private long[] P00H57_A328CAConId ;
		private string[] P00H57_A338CAConLng ;
		private int[] P00H57_A330CAConVers ;
		private short[] P00H57_A618CAConBlobId ;
		private string[] P00H57_A708CAConFleNme ;
		private long[] P00H57_A717CAConCertId ;
		private bool[] P00H57_n717CAConCertId ;
		private string[] P00H57_A709CAConDigSign ;
		private bool[] P00H57_n709CAConDigSign ;
		private string[] P00H57_A286CAConBlob ;
		private long[] P00H511_A427CACtypAppId ;
		private long[] P00H511_A421CACtypId ;
		private string[] P00H511_A338CAConLng ;
		private long[] P00H511_A328CAConId ;
		private short[] P00H511_A710CAConTmp ;
		private short[] P00H511_A324CAConChkOut ;
		private short[] P00H511_A722CACtypVerReq ;
		private short[] P00H511_A600CACtypSto ;
		private short[] P00H511_A714CAConBlobCnt ;
		private int[] P00H511_A330CAConVers ;
		private int[] P00H513_A330CAConVers ;
		private string[] P00H513_A338CAConLng ;
		private long[] P00H513_A328CAConId ;
		private string[] P00H513_A586CAConTit ;
		private string[] P00H513_A601CAConSum ;
		private string[] P00H513_A587CAConResp ;
		private long[] P00H513_A421CACtypId ;
		private long[] P00H513_A427CACtypAppId ;
		private long[] P00H513_A496CAEstId ;
		private short[] P00H513_A592CAConSigned ;
		private bool[] P00H513_n592CAConSigned ;
		private string[] P00H513_A602CAConLvch ;
		private string[] P00H513_A716CAConURL ;
		private string[] P00H513_A715CAConChar ;
		private short[] P00H513_A714CAConBlobCnt ;
		private DateTime[] P00H513_A590CAConFchLstMod ;
		private short[] P00H513_A710CAConTmp ;
		private short[] P00H513_A324CAConChkOut ;
		private long[] P00H514_A328CAConId ;
		private string[] P00H514_A338CAConLng ;
		private int[] P00H514_A330CAConVers ;
		private short[] P00H514_A618CAConBlobId ;
		private string[] P00H514_A708CAConFleNme ;
		private long[] P00H514_A717CAConCertId ;
		private bool[] P00H514_n717CAConCertId ;
		private string[] P00H514_A709CAConDigSign ;
		private bool[] P00H514_n709CAConDigSign ;
		private string[] P00H514_A286CAConBlob ;
		private int[] P00H518_A330CAConVers ;
		private string[] P00H518_A338CAConLng ;
		private long[] P00H518_A328CAConId ;
		private short[] P00H518_A710CAConTmp ;
		private short[] P00H518_A324CAConChkOut ;
		private DateTime[] P00H518_A589CAConFchCre ;
		private DateTime[] P00H518_A590CAConFchLstMod ;
		private int[] P00H528_A330CAConVers ;
		private string[] P00H528_A338CAConLng ;
		private long[] P00H528_A328CAConId ;
		private DateTime[] P00H528_A590CAConFchLstMod ;
		private short[] P00H528_A324CAConChkOut ;
		private short[] P00H528_A714CAConBlobCnt ;
		private short[] P00H528_A592CAConSigned ;
		private bool[] P00H528_n592CAConSigned ;
		private long[] P00H529_A328CAConId ;
		private string[] P00H529_A338CAConLng ;
		private int[] P00H529_A330CAConVers ;
		private short[] P00H529_A618CAConBlobId ;
		private string[] P00H529_A708CAConFleNme ;
		private long[] P00H529_A717CAConCertId ;
		private bool[] P00H529_n717CAConCertId ;
		private string[] P00H529_A709CAConDigSign ;
		private bool[] P00H529_n709CAConDigSign ;
		private string[] P00H529_A286CAConBlob ;
		private int[] P00H532_A330CAConVers ;
		private string[] P00H532_A338CAConLng ;
		private long[] P00H532_A328CAConId ;
		private DateTime[] P00H532_A590CAConFchLstMod ;
		private short[] P00H532_A324CAConChkOut ;
		private string[] P00H532_A602CAConLvch ;
		private string[] P00H532_A716CAConURL ;
		private long[] P00H534_A421CACtypId ;
		private long[] P00H534_A7CATypAppId ;
		private long[] P00H534_A328CAConId ;
		private short[] P00H534_A725CACtypSigReq ;
		private short[] P00H534_A600CACtypSto ;
		private long[] P00H534_A427CACtypAppId ;
		private string[] P00H534_A711CACtypPathFdr ;
		private bool[] P00H534_n711CACtypPathFdr ;
		private string[] P00H534_A607CAAppPathFdr ;
		private bool[] P00H534_n607CAAppPathFdr ;
		private int[] P00H534_A330CAConVers ;
		private string[] P00H534_A338CAConLng ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_gam;
		private SdtCAApiParmsSDT AV17CAApiAtcParms ;
		private SdtCAApiParmsSDT AV20CAApiParms ;
		private SdtCAErrSDT AV41CAPkiError ;
		private SdtCAAtcSDT AV16CAAtc ;
		private SdtCAChkInConParmsSDT AV9CAChkInConParms ;
		private SdtCAConSDT AV8CACon ;
		private SdtCAConSDT AV29CAConB ;
		private SdtCAConSDT AV28CAConA ;
		private SdtCAConSDT AV14CAConTmp ;
		private SdtCAConApiParmsSDT AV13CAConApiParms ;
		private SdtCAConIdKeySDT AV19CAConIdKey ;
		private SdtCACopyConKwParmsSDT AV31CACopyConKwParms ;
		private SdtCACopyConMdParmsSDT AV22CACopyConMdParms ;
		private SdtCACtypSDT AV12CACtyp ;
		private SdtCAPkiConDigSigSDT AV38CAPkiConDigSig ;
		private SdtCAPkiVerifyDigSigParmsSDT AV37CAPkiVerifyDigSigParms ;
		/// <summary>
		/// Static caches shared by every instance, filled on first property access and never
		/// refreshed while the process runs.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
