/*
 * Creates, updates, deletes or reads one CACtyp row. The choice is made by the Camode field of the
 * caller's SdtCAApiParmsSDT: 1 writes a new row, 2 changes an existing one, 3 removes one, and 4
 * copies the stored values back into the SdtCACtypSDT. Entry points copy the two arguments into
 * fields, call initialize to build the cursor provider and its result buffers, and then run
 * executePrivate, which works only on those fields. Outcomes are reported in Caerror: Caerr 1 plus
 * a Caerrid (1 to 4), with text from pcaerrgetdscerr. Commits happen only when Cacommit is 1.
 */
using System;
 using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Configuration;
namespace GXflow.Programs
{
	/// <summary>
	/// Each call runs one procedure against the data store named by the GXflowDataStore setting.
	/// Results are written back into the two parameter objects.
	/// </summary>
	public class pcaapictyp : GXProcedure	{
		/// <summary>
		/// The setting is read from configuration once and cached in a static field shared by every
		/// instance. It falls back to "Default" when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}

		/// <summary>
		/// Read once and cached statically. An absent key gives an empty schema, which
		/// GXflowDBSchemaPrefix turns into no prefix.
		/// </summary>
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}

		/// <summary>
		/// Same lazy, static, read-once pattern as the other settings, with an empty default.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// Produces a qualifier for object names. For example, schema "wf" gives "wf.", and an
		/// empty schema gives "".
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + "." ;
				else
					return string.Empty ;
			}
		}

		/// <summary>
		/// This constructor builds its own context and loads the data stores, so it owns the
		/// connections. IsMain = true makes cleanup close them.
		/// </summary>
		public pcaapictyp( )
		{
			      context = new GxContext( );
           GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
           dsGAM = context.GetDataStore("GAM") ;
           dsDefault = context.GetDataStore(GXflowDataStore) ;
           IsMain = true;
           context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Reuses the caller's context. IsMain = false leaves the connections open for the caller
		/// when cleanup runs.
		/// </summary>
		public pcaapictyp( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			  dsGAM = context.GetDataStore("GAM") ;
			  dsDefault = context.GetDataStore(GXflowDataStore) ;
		}
		public void release( )
		{
		}
		/// <summary>
		/// Arguments are copied into fields, processed, and copied back, so changes made by
		/// executePrivate reach the caller through the ref parameters. initialize must run before
		/// executePrivate, because it creates pr_default and the row buffers.
		/// </summary>
		public void execute( ref SdtCACtypSDT aP0_CACtyp ,
                           ref SdtCAApiParmsSDT aP1_CAApiParms )
		{
			this.AV8CACtyp = aP0_CACtyp;
			this.AV9CAApiParms = aP1_CAApiParms;
			initialize();
			executePrivate();
			aP0_CACtyp=this.AV8CACtyp;
			aP1_CAApiParms=this.AV9CAApiParms;
		}

		/// <summary>
		/// Runs the procedure through execute and returns the parameter object with its error
		/// fields filled in.
		/// </summary>
		public SdtCAApiParmsSDT executeUdp( ref SdtCACtypSDT aP0_CACtyp )
		{
			execute(ref aP0_CACtyp, ref aP1_CAApiParms);
			return AV9CAApiParms ;
		}

		/// <summary>
		/// Queues the work on a thread pool thread. The work runs on a fresh instance whose context
		/// takes its submit configuration from this one. The call returns without waiting for that
		/// work.
		/// </summary>
		public void executeSubmit( ref SdtCACtypSDT aP0_CACtyp ,
                                 ref SdtCAApiParmsSDT aP1_CAApiParms )
		{
			pcaapictyp objpcaapictyp;
			objpcaapictyp = new pcaapictyp();
			objpcaapictyp.AV8CACtyp = aP0_CACtyp;
			objpcaapictyp.AV9CAApiParms = aP1_CAApiParms;
			objpcaapictyp.context.SetSubmitInitialConfig(context);
			objpcaapictyp.initialize();
			// PropagateCulture wraps the callback so that the worker thread runs with the caller's
			// culture.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcaapictyp);
			aP0_CACtyp=this.AV8CACtyp;
			aP1_CAApiParms=this.AV9CAApiParms;
		}

		/// <summary>
		/// Runs executePrivate for the queued instance. Any exception is written to the event log
		/// and then thrown again.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcaapictyp)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "SaltoStable", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// A new error object with Caerr 0 is created on every run. A Camode outside 1 to 4
			// therefore returns with no error and no database work.
			AV9CAApiParms.gxTpr_Caerror = new SdtCAErrSDT(context);
			AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 0;
			if ( AV9CAApiParms.gxTpr_Camode == 1 )
			{
				// The app id is checked first. Only a flag of 1 lets the write go ahead; any other
				// value reports Caerrid 2.
				new pcaappchkapp(context ).execute(  AV8CACtyp.gxTpr_Cactypappid, out  AV10CAFlgApp) ;
				if ( AV10CAFlgApp == 1 )
				{
					// A blank (after trimming) path folder is filled from the owning app's row
					// through cursor 0. Only the first row is used. If no row is found, the folder
					// stays blank.
					if ( StringUtil.StrCmp(StringUtil.Trim( AV8CACtyp.gxTpr_Cactyppathfdr), "") == 0 )
					{
						AV13CACtypAppId = AV8CACtyp.gxTpr_Cactypappid;
						pr_default.execute(0, new Object[] {AV13CACtypAppId});
						while ( (pr_default.getStatus(0) != 101) )
						{
							A2CAAppId = P00GP2_A2CAAppId[0];
							A607CAAppPathFdr = P00GP2_A607CAAppPathFdr[0];
							n607CAAppPathFdr = P00GP2_n607CAAppPathFdr[0];
							AV8CACtyp.gxTpr_Cactyppathfdr = A607CAAppPathFdr;
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							break;
						}
						pr_default.close(0);
					}
					// Every column value is staged in the A-fields so that cursor 1 gets them in
					// its fixed parameter order.
					A421CACtypId = AV8CACtyp.gxTpr_Cactypid;
					A427CACtypAppId = AV8CACtyp.gxTpr_Cactypappid;
					A619CATplId = AV8CACtyp.gxTpr_Catplid;
					A620CATplAppId = AV8CACtyp.gxTpr_Catplappid;
					A425CACtypDsc = AV8CACtyp.gxTpr_Cactypdsc;
					A600CACtypSto = AV8CACtyp.gxTpr_Cactypsto;
					A721CACtypAudReq = AV8CACtyp.gxTpr_Cactypaudreq;
					A723CACtypRssReq = AV8CACtyp.gxTpr_Cactyprssreq;
					A722CACtypVerReq = AV8CACtyp.gxTpr_Cactypverreq;
					A724CACtypTmeOut = AV8CACtyp.gxTpr_Cactyptmeout;
					A711CACtypPathFdr = AV8CACtyp.gxTpr_Cactyppathfdr;
					// The null flag for the path folder is passed right before its value. Clearing
					// it here sends the folder as a value, even when the value is blank.
					n711CACtypPathFdr = false;
					A726CACtypSchReq = AV8CACtyp.gxTpr_Cactypschreq;
					n726CACtypSchReq = false;
					A725CACtypSigReq = AV8CACtyp.gxTpr_Cactypsigreq;
					// Cursor 1 writes the staged row; its parameter order must match the cursor
					// definition in the data store helper. Each n-flag precedes the value it
					// qualifies.
					pr_default.execute(1, new Object[] {A427CACtypAppId, A421CACtypId, A620CATplAppId, A619CATplId, A425CACtypDsc, A600CACtypSto, A723CACtypRssReq, A721CACtypAudReq, A722CACtypVerReq, A724CACtypTmeOut, n711CACtypPathFdr, A711CACtypPathFdr, A725CACtypSigReq, n726CACtypSchReq, A726CACtypSchReq});
					pr_default.close(1);
					// Marks the CACtyp table as changed in the smart cache so that later cached
					// reads are refreshed. This happens even when the write failed.
					dsDefault.SmartCacheProvider.SetUpdated("CACtyp") ;
					// A status of 1 from cursor 1 is treated as a failed write. It sets the
					// context error, the GXM_noupdate message, and Caerrid 3.
					if ( (pr_default.getStatus(1) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
						AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 3;
						GXt_char1 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
						new pcaerrgetdscerr(context ).execute(  AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
						AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					// The commit is left to the caller. With Cacommit not 1, the write stays
					// uncommitted for a later commit on the same context.
					if ( AV9CAApiParms.gxTpr_Cacommit == 1 )
					{
						context.CommitDataStores( "pcaapictyp",pr_default);
					}
				}
				else
				{
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 2;
					GXt_char1 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
					new pcaerrgetdscerr(context ).execute(  AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
				}
			}
			else if ( AV9CAApiParms.gxTpr_Camode == 2 )
			{
				new pcaappchkapp(context ).execute(  AV8CACtyp.gxTpr_Cactypappid, out  AV10CAFlgApp) ;
				if ( AV10CAFlgApp == 1 )
				{
					// Same path folder fallback as mode 1, done through cursor 2.
					if ( StringUtil.StrCmp(StringUtil.Trim( AV8CACtyp.gxTpr_Cactyppathfdr), "") == 0 )
					{
						AV13CACtypAppId = AV8CACtyp.gxTpr_Cactypappid;
						pr_default.execute(2, new Object[] {AV13CACtypAppId});
						while ( (pr_default.getStatus(2) != 101) )
						{
							A2CAAppId = P00GP4_A2CAAppId[0];
							A607CAAppPathFdr = P00GP4_A607CAAppPathFdr[0];
							n607CAAppPathFdr = P00GP4_n607CAAppPathFdr[0];
							AV8CACtyp.gxTpr_Cactyppathfdr = A607CAAppPathFdr;
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							break;
						}
						pr_default.close(2);
					}
					AV14CACtypId = AV8CACtyp.gxTpr_Cactypid;
					AV13CACtypAppId = AV8CACtyp.gxTpr_Cactypappid;
					// Starts at 0 and becomes 1 only if cursor 3 reports a status other than 101
					// (end of data), that is, when it affected a row.
					AV20GXLvl75 = 0;
					// New column values come first and the key (app id, then type id) comes last,
					// matching the parameter layout of cursor 3.
					pr_default.execute(3, new Object[] {AV8CACtyp.gxTpr_Cactypsigreq, n726CACtypSchReq, AV8CACtyp.gxTpr_Cactypschreq, n711CACtypPathFdr, AV8CACtyp.gxTpr_Cactyppathfdr, AV8CACtyp.gxTpr_Cactyptmeout, AV8CACtyp.gxTpr_Cactypverreq, AV8CACtyp.gxTpr_Cactyprssreq, AV8CACtyp.gxTpr_Cactypaudreq, AV8CACtyp.gxTpr_Cactypsto, AV8CACtyp.gxTpr_Cactypdsc, AV8CACtyp.gxTpr_Catplappid, AV8CACtyp.gxTpr_Catplid, AV13CACtypAppId, AV14CACtypId});
					if ( (pr_default.getStatus(3) != 101) )
					{
						AV20GXLvl75 = 1;
					}
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("CACtyp") ;
					// A flag still at 0 means no row matched the key. This is reported as Caerrid
					// 1.
					if ( AV20GXLvl75 == 0 )
					{
						AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
						AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 1;
						GXt_char1 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
						new pcaerrgetdscerr(context ).execute(  AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
						AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
					}
					if ( AV9CAApiParms.gxTpr_Cacommit == 1 )
					{
						context.CommitDataStores( "pcaapictyp",pr_default);
					}
				}
				else
				{
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 2;
					GXt_char1 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
					new pcaerrgetdscerr(context ).execute(  AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
				}
			}
			else if ( AV9CAApiParms.gxTpr_Camode == 3 )
			{
				AV14CACtypId = AV8CACtyp.gxTpr_Cactypid;
				AV13CACtypAppId = AV8CACtyp.gxTpr_Cactypappid;
				AV21GXLvl113 = 0;
				// The app id and type id pair is passed twice, as the definition of cursor 4 takes
				// the key in two places.
				pr_default.execute(4, new Object[] {AV13CACtypAppId, AV14CACtypId, AV13CACtypAppId, AV14CACtypId});
				// At most one row is processed, because the loop always breaks after its first
				// pass. If no row is found, AV21GXLvl113 stays 0.
				while ( (pr_default.getStatus(4) != 101) )
				{
					A427CACtypAppId = P00GP6_A427CACtypAppId[0];
					A421CACtypId = P00GP6_A421CACtypId[0];
					AV21GXLvl113 = 1;
					GXt_int2 = AV8CACtyp.gxTpr_Cactypappid;
					// pcaconfkeyctyp reports through AV12CAFlgFkeyCtyp whether other data blocks
					// the delete. The app id goes by ref through GXt_int2 and is copied back.
					new pcaconfkeyctyp(context ).execute(  AV8CACtyp.gxTpr_Cactypid, ref  GXt_int2, out  AV12CAFlgFkeyCtyp) ;
					AV8CACtyp.gxTpr_Cactypappid = GXt_int2;
					// Only a flag of 0 allows the delete. Then pcactypmddlt runs first, and after
					// it cursor 5 removes the row by the key read from cursor 4.
					if ( AV12CAFlgFkeyCtyp == 0 )
					{
						GXt_int2 = AV8CACtyp.gxTpr_Cactypappid;
						new pcactypmddlt(context ).execute(  AV8CACtyp.gxTpr_Cactypid, ref  GXt_int2) ;
						AV8CACtyp.gxTpr_Cactypappid = GXt_int2;
						pr_default.execute(5, new Object[] {A427CACtypAppId, A421CACtypId});
						pr_default.close(5);
						dsDefault.SmartCacheProvider.SetUpdated("CACtyp") ;
					}
					else
					{
						// A nonzero flag keeps the row and reports Caerrid 4. The "not found"
						// check below does not overwrite this error, because the row was found.
						AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
						AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 4;
						GXt_char1 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
						new pcaerrgetdscerr(context ).execute(  AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
						AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
					}
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					break;
				}
				pr_default.close(4);
				// No row for the key means Caerrid 1. The commit check still follows, so earlier
				// uncommitted work on the context can be committed even here.
				if ( AV21GXLvl113 == 0 )
				{
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 1;
					GXt_char1 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
					new pcaerrgetdscerr(context ).execute(  AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
				}
				if ( AV9CAApiParms.gxTpr_Cacommit == 1 )
				{
					context.CommitDataStores( "pcaapictyp",pr_default);
				}
			}
			else if ( AV9CAApiParms.gxTpr_Camode == 4 )
			{
				AV14CACtypId = AV8CACtyp.gxTpr_Cactypid;
				AV13CACtypAppId = AV8CACtyp.gxTpr_Cactypappid;
				AV22GXLvl144 = 0;
				// Cursor 6 reads the row by its key. Every column is copied into the caller's
				// SdtCACtypSDT, and nothing is written, so this mode never commits.
				pr_default.execute(6, new Object[] {AV13CACtypAppId, AV14CACtypId});
				while ( (pr_default.getStatus(6) != 101) )
				{
					// Each P00GP8 array has one element, which the provider refills for each
					// fetched row. Element 0 always holds the current row.
					A427CACtypAppId = P00GP8_A427CACtypAppId[0];
					A421CACtypId = P00GP8_A421CACtypId[0];
					A619CATplId = P00GP8_A619CATplId[0];
					A620CATplAppId = P00GP8_A620CATplAppId[0];
					A425CACtypDsc = P00GP8_A425CACtypDsc[0];
					A600CACtypSto = P00GP8_A600CACtypSto[0];
					A721CACtypAudReq = P00GP8_A721CACtypAudReq[0];
					A723CACtypRssReq = P00GP8_A723CACtypRssReq[0];
					A722CACtypVerReq = P00GP8_A722CACtypVerReq[0];
					A724CACtypTmeOut = P00GP8_A724CACtypTmeOut[0];
					A711CACtypPathFdr = P00GP8_A711CACtypPathFdr[0];
					n711CACtypPathFdr = P00GP8_n711CACtypPathFdr[0];
					A726CACtypSchReq = P00GP8_A726CACtypSchReq[0];
					n726CACtypSchReq = P00GP8_n726CACtypSchReq[0];
					A725CACtypSigReq = P00GP8_A725CACtypSigReq[0];
					AV22GXLvl144 = 1;
					AV8CACtyp.gxTpr_Cactypid = A421CACtypId;
					AV8CACtyp.gxTpr_Cactypappid = A427CACtypAppId;
					AV8CACtyp.gxTpr_Catplid = A619CATplId;
					AV8CACtyp.gxTpr_Catplappid = A620CATplAppId;
					AV8CACtyp.gxTpr_Cactypdsc = A425CACtypDsc;
					AV8CACtyp.gxTpr_Cactypsto = A600CACtypSto;
					AV8CACtyp.gxTpr_Cactypaudreq = A721CACtypAudReq;
					AV8CACtyp.gxTpr_Cactyprssreq = A723CACtypRssReq;
					AV8CACtyp.gxTpr_Cactypverreq = A722CACtypVerReq;
					AV8CACtyp.gxTpr_Cactyptmeout = A724CACtypTmeOut;
					AV8CACtyp.gxTpr_Cactyppathfdr = A711CACtypPathFdr;
					AV8CACtyp.gxTpr_Cactypschreq = A726CACtypSchReq;
					AV8CACtyp.gxTpr_Cactypsigreq = A725CACtypSigReq;
					// A blank stored folder is replaced by the owning app's folder. The
					// replacement is read through pcaapiapp, which gets an app SDT carrying only
					// the app id.
					if ( StringUtil.StrCmp(StringUtil.Trim( AV8CACtyp.gxTpr_Cactyppathfdr), "") == 0 )
					{
						AV15CAApp.gxTpr_Caappid = AV8CACtyp.gxTpr_Cactypappid;
						// The same parameter object goes by reference, so the error fields set by
						// pcaapiapp are what the caller sees unless later code changes them.
						new pcaapiapp(context ).execute(  ref AV15CAApp, ref  AV9CAApiParms) ;
						AV8CACtyp.gxTpr_Cactyppathfdr = AV15CAApp.gxTpr_Caapppathfdr;
					}
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					break;
				}
				pr_default.close(6);
				// No row for the key leaves the caller's SDT as passed in and reports Caerrid 1.
				if ( AV22GXLvl144 == 0 )
				{
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid = 1;
					GXt_char1 = AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
					new pcaerrgetdscerr(context ).execute(  AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char1) ;
					AV9CAApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char1;
				}
			}
			// Reached on every path through executePrivate, so cursors and, for an owned context,
			// connections are closed after each run.
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context. A shared context
		/// stays open for its owner.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates the single-slot fetch buffers and registers them with pr_default. Strings
		/// start as "" so that reads before a fetch see no null.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00GP2_A2CAAppId = new long[1] ;
			P00GP2_A607CAAppPathFdr = new string[] {""} ;
			P00GP2_n607CAAppPathFdr = new bool[] {false} ;
			A607CAAppPathFdr = "";
			A425CACtypDsc = "";
			A711CACtypPathFdr = "";
			Gx_emsg = "";
			P00GP4_A2CAAppId = new long[1] ;
			P00GP4_A607CAAppPathFdr = new string[] {""} ;
			P00GP4_n607CAAppPathFdr = new bool[] {false} ;
			P00GP6_A427CACtypAppId = new long[1] ;
			P00GP6_A421CACtypId = new long[1] ;
			P00GP8_A427CACtypAppId = new long[1] ;
			P00GP8_A421CACtypId = new long[1] ;
			P00GP8_A619CATplId = new long[1] ;
			P00GP8_A620CATplAppId = new long[1] ;
			P00GP8_A425CACtypDsc = new string[] {""} ;
			P00GP8_A600CACtypSto = new short[1] ;
			P00GP8_A721CACtypAudReq = new short[1] ;
			P00GP8_A723CACtypRssReq = new short[1] ;
			P00GP8_A722CACtypVerReq = new short[1] ;
			P00GP8_A724CACtypTmeOut = new int[1] ;
			P00GP8_A711CACtypPathFdr = new string[] {""} ;
			P00GP8_n711CACtypPathFdr = new bool[] {false} ;
			P00GP8_A726CACtypSchReq = new short[1] ;
			P00GP8_n726CACtypSchReq = new bool[] {false} ;
			P00GP8_A725CACtypSigReq = new short[1] ;
			AV15CAApp = new SdtCAAppSDT(context);
			GXt_char1 = "";
			// The GAM provider is created with no cursors. Its helper defines none, so it does no
			// database work.
			pr_gam = new DataStoreProvider(context, new pcaapictyp__gam(),
				new Object[][] {
				}
			);
			// Each inner array is bound to the cursor of the same index (0 to 6). Cursors 1, 3 and
			// 5 return no rows, so their buffer lists are empty.
			pr_default = new DataStoreProvider(context, new pcaapictyp__default(),
				new Object[][] {
				new Object[] {
				P00GP2_A2CAAppId, P00GP2_A607CAAppPathFdr, P00GP2_n607CAAppPathFdr
				}
				, new Object[] {
				}
				, new Object[] {
				P00GP4_A2CAAppId, P00GP4_A607CAAppPathFdr, P00GP4_n607CAAppPathFdr
				}
				, new Object[] {
				}
				, new Object[] {
				P00GP6_A427CACtypAppId, P00GP6_A421CACtypId
				}
				, new Object[] {
				}
				, new Object[] {
				P00GP8_A427CACtypAppId, P00GP8_A421CACtypId, P00GP8_A619CATplId, P00GP8_A620CATplAppId, P00GP8_A425CACtypDsc, P00GP8_A600CACtypSto, P00GP8_A721CACtypAudReq, P00GP8_A723CACtypRssReq, P00GP8_A722CACtypVerReq, P00GP8_A724CACtypTmeOut,
				P00GP8_A711CACtypPathFdr, P00GP8_n711CACtypPathFdr, P00GP8_A726CACtypSchReq, P00GP8_n726CACtypSchReq, P00GP8_A725CACtypSigReq
				}
				}
			);
			// Clears any earlier error on the context before the run begins.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Result of pcaappchkapp; 1 means the app id passed its check.
		/// </summary>
		private short AV10CAFlgApp ;
		private short A600CACtypSto ;
		private short A721CACtypAudReq ;
		private short A723CACtypRssReq ;
		private short A722CACtypVerReq ;
		private short A726CACtypSchReq ;
		private short A725CACtypSigReq ;
		/// <summary>
		/// Found flags for modes 2, 3 and 4. Each is reset to 0 before its cursor runs and is set
		/// to 1 when a row is affected or fetched.
		/// </summary>
		private short AV20GXLvl75 ;
		private short AV21GXLvl113 ;
		/// <summary>
		/// Result of pcaconfkeyctyp; 0 allows the delete in mode 3.
		/// </summary>
		private short AV12CAFlgFkeyCtyp ;
		private short AV22GXLvl144 ;
		private int GX_INS50 ;
		private int A724CACtypTmeOut ;
		private long AV13CACtypAppId ;
		private long A2CAAppId ;
		private long A421CACtypId ;
		private long A427CACtypAppId ;
		private long A619CATplId ;
		private long A620CATplAppId ;
		private long AV14CACtypId ;
		/// <summary>
		/// Temporary used to pass the app id by ref to called procedures, then copied back into the
		/// SDT.
		/// </summary>
		private long GXt_int2 ;
		private string scmdbuf ;
		private string A425CACtypDsc ;
		private string Gx_emsg ;
		/// <summary>
		/// Temporary that receives the error description from pcaerrgetdscerr before it is stored
		/// in Caerrdsc.
		/// </summary>
		private string GXt_char1 ;
		/// <summary>
		/// Null indicators that travel with their nullable columns, both from fetches and into
		/// write parameters.
		/// </summary>
		private bool n607CAAppPathFdr ;
		private bool n711CACtypPathFdr ;
		private bool n726CACtypSchReq ;
		private string A607CAAppPathFdr ;
		private string A711CACtypPathFdr ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCACtypSDT aP0_CACtyp ;
		private SdtCAApiParmsSDT aP1_CAApiParms ;
		IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element fetch buffers for cursors 0, 2, 4 and 6. The provider fills them on each
		/// fetch, and executePrivate copies them into the A-fields.
		/// </summary>
		private long[] P00GP2_A2CAAppId ;
		private string[] P00GP2_A607CAAppPathFdr ;
		private bool[] P00GP2_n607CAAppPathFdr ;
		private long[] P00GP4_A2CAAppId ;
		private string[] P00GP4_A607CAAppPathFdr ;
		private bool[] P00GP4_n607CAAppPathFdr ;
		private long[] P00GP6_A427CACtypAppId ;
		private long[] P00GP6_A421CACtypId ;
		private long[] P00GP8_A427CACtypAppId ;
		private long[] P00GP8_A421CACtypId ;
		private long[] P00GP8_A619CATplId ;
		private long[] P00GP8_A620CATplAppId ;
		private string[] P00GP8_A425CACtypDsc ;
		private short[] P00GP8_A600CACtypSto ;
		private short[] P00GP8_A721CACtypAudReq ;
		private short[] P00GP8_A723CACtypRssReq ;
		private short[] P00GP8_A722CACtypVerReq ;
		private int[] P00GP8_A724CACtypTmeOut ;
		private string[] P00GP8_A711CACtypPathFdr ;
		private bool[] P00GP8_n711CACtypPathFdr ;
		private short[] P00GP8_A726CACtypSchReq ;
		private bool[] P00GP8_n726CACtypSchReq ;
		private short[] P00GP8_A725CACtypSigReq ;
		IDataStoreProvider pr_gam ;
		private SdtCACtypSDT AV8CACtyp ;
		private SdtCAApiParmsSDT AV9CAApiParms ;
		private SdtCAAppSDT AV15CAApp ;
		/// <summary>
		/// Static caches shared by all instances. Each config key is looked up at most once per
		/// AppDomain, unless two threads race on the first read.
		/// </summary>
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

	/// <summary>
	/// Helper for the GAM data store. It defines no cursors, so its provider can be created but has
	/// no statements to run.
	/// </summary>
	public class pcaapictyp__gam : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cached configuration readers that follow the same pattern as in the procedure class.
		/// They use their own static fields.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + "." ;
				else
					return string.Empty ;
			}
		}

		/// <summary>
		/// Returns an empty cursor array. cursorDefinitions still runs first to set the static def.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// Sets the shared definition array once, on first use, to an empty set.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			 def = new CursorDef[] {
			 };
			}
		}

		/// <summary>
		/// Has nothing to read, as no cursor of this helper returns rows.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
		}

		/// <summary>
		/// Binds this helper to the data store named "GAM", the same name the procedure uses for
		/// dsGAM.
		/// </summary>
		public string getDataStoreName( )
		{
			return "GAM";
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

}
