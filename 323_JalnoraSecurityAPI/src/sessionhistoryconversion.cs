/*
 * Copies every row returned by cursor 0 (SESSIONHIS2) of the sessionhistoryconversion__default
 * helper into an insert run through cursor 1 (SESSIONHIS3), one insert per row. initialize creates
 * the DataStoreProvider and binds cursor 0's output to the one-element SESSIONHIS2_ arrays, so
 * each fetch overwrites element [0], which executePrivate copies into A fields, then into AV
 * fields with null flags, and passes to cursor 1. initialize must therefore run before
 * executePrivate: execute calls both in order, and executeSubmit does the same on a thread-pool
 * worker with a fresh instance. When the loop ends, cleanup commits, closes connections only for
 * an instance that owns its context, and exits.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Controller;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail.Core;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using System.Threading;
namespace Jalnora.Security.API
{
	/// <summary>
	/// Procedure whose state lives entirely in fields, so one instance handles one run;
	/// executeSubmit creates a separate instance instead of reusing this one.
	/// </summary>
	public class sessionhistoryconversion : GXProcedure
	{
		/// <summary>
		/// Fields starting with A hold the column values of the row currently fetched from cursor
		/// 0.
		/// </summary>
		short A1083SesHisOauthTokenMaxRenew ;
		short A562SesHisTimeOut ;
		short A86OpeSysId ;
		short A85BrwId ;
		short A557SesHisType ;
		/// <summary>
		/// Fields starting with AV hold the values passed to the insert cursor for the current row.
		/// </summary>
		short AV7SesHisType ;
		short AV10BrwId ;
		short AV11OpeSysId ;
		short AV14SesHisTimeOut ;
		short AV26SesHisOauthTokenMaxRenew ;
		int A1082SesHisOauthTokenExpires ;
		int A564SesHisLogAtt ;
		int A1RepId ;
		int GIGXA0097 ;
		int AV2RepId ;
		int AV16SesHisLogAtt ;
		int AV27SesHisOauthTokenExpires ;
		long A1077SesHisAppId ;
		long AV22SesHisAppId ;
		string scmdbuf ;
		string A1079SesHisDeviceId ;
		string A1084SesHisRefreshToken ;
		string A286UserGUID ;
		string A563SesHisExtToken ;
		string A559SesHisIPAdd ;
		string A556SesHisSts ;
		string A553SesHisToken ;
		string AV3SesHisToken ;
		string AV6SesHisSts ;
		string AV9SesHisIPAdd ;
		string AV15SesHisExtToken ;
		string AV20UserGUID ;
		string AV23SesHisRefreshToken ;
		string AV24SesHisDeviceId ;
		string Gx_emsg ;
		DateTime A1078SesHisAppTokenExp ;
		DateTime A567SesHisEndDate ;
		DateTime A565SesHisLogDate ;
		DateTime A560SesHisLastAcc ;
		DateTime A555SesHisDate ;
		DateTime AV5SesHisDate ;
		DateTime AV12SesHisLastAcc ;
		DateTime AV17SesHisLogDate ;
		DateTime AV19SesHisEndDate ;
		DateTime AV25SesHisAppTokenExp ;
		/// <summary>
		/// Fields starting with n are true when the matching column of the fetched row is NULL.
		/// </summary>
		bool n1081SesHisOauthScope ;
		bool n1082SesHisOauthTokenExpires ;
		bool n1083SesHisOauthTokenMaxRenew ;
		bool n1078SesHisAppTokenExp ;
		bool n1079SesHisDeviceId ;
		bool n1084SesHisRefreshToken ;
		bool n1077SesHisAppId ;
		bool n1080SesHisExtToken2 ;
		bool n86OpeSysId ;
		bool n85BrwId ;
		/// <summary>
		/// Fields starting with nV are the null flags sent to the insert, each placed right before
		/// its value in the parameter array.
		/// </summary>
		bool nV10BrwId ;
		bool nV11OpeSysId ;
		bool nV21SesHisExtToken2 ;
		bool nV22SesHisAppId ;
		bool nV23SesHisRefreshToken ;
		bool nV24SesHisDeviceId ;
		bool nV25SesHisAppTokenExp ;
		bool nV26SesHisOauthTokenMaxRenew ;
		bool nV27SesHisOauthTokenExpires ;
		bool nV28SesHisOauthScope ;
		string A566SesHisSharedData ;
		string AV18SesHisSharedData ;
		string A1081SesHisOauthScope ;
		string A1080SesHisExtToken2 ;
		string A561SesHisLastURL ;
		string A558SesHisURL ;
		string A554SesHisLogin ;
		string AV4SesHisLogin ;
		string AV8SesHisURL ;
		string AV13SesHisLastURL ;
		string AV21SesHisExtToken2 ;
		string AV28SesHisOauthScope ;
		/// <summary>
		/// Both stores are looked up in the context; dsDefault is used to mark a table updated in
		/// its smart cache after each insert.
		/// </summary>
		IGxDataStore dsGAM ;
		IGxDataStore dsDefault ;
		IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element output buffers registered with the provider in initialize; the provider
		/// writes each fetched row into element [0], so these exact array instances must stay in
		/// place between initialize and the end of the loop.
		/// </summary>
		string[] SESSIONHIS2_A1081SesHisOauthScope ;
		bool[] SESSIONHIS2_n1081SesHisOauthScope ;
		int[] SESSIONHIS2_A1082SesHisOauthTokenExpires ;
		bool[] SESSIONHIS2_n1082SesHisOauthTokenExpires ;
		short[] SESSIONHIS2_A1083SesHisOauthTokenMaxRenew ;
		bool[] SESSIONHIS2_n1083SesHisOauthTokenMaxRenew ;
		DateTime[] SESSIONHIS2_A1078SesHisAppTokenExp ;
		bool[] SESSIONHIS2_n1078SesHisAppTokenExp ;
		string[] SESSIONHIS2_A1079SesHisDeviceId ;
		bool[] SESSIONHIS2_n1079SesHisDeviceId ;
		string[] SESSIONHIS2_A1084SesHisRefreshToken ;
		bool[] SESSIONHIS2_n1084SesHisRefreshToken ;
		long[] SESSIONHIS2_A1077SesHisAppId ;
		bool[] SESSIONHIS2_n1077SesHisAppId ;
		string[] SESSIONHIS2_A1080SesHisExtToken2 ;
		bool[] SESSIONHIS2_n1080SesHisExtToken2 ;
		string[] SESSIONHIS2_A286UserGUID ;
		DateTime[] SESSIONHIS2_A567SesHisEndDate ;
		string[] SESSIONHIS2_A566SesHisSharedData ;
		DateTime[] SESSIONHIS2_A565SesHisLogDate ;
		int[] SESSIONHIS2_A564SesHisLogAtt ;
		string[] SESSIONHIS2_A563SesHisExtToken ;
		short[] SESSIONHIS2_A562SesHisTimeOut ;
		string[] SESSIONHIS2_A561SesHisLastURL ;
		DateTime[] SESSIONHIS2_A560SesHisLastAcc ;
		short[] SESSIONHIS2_A86OpeSysId ;
		bool[] SESSIONHIS2_n86OpeSysId ;
		short[] SESSIONHIS2_A85BrwId ;
		bool[] SESSIONHIS2_n85BrwId ;
		string[] SESSIONHIS2_A559SesHisIPAdd ;
		string[] SESSIONHIS2_A558SesHisURL ;
		short[] SESSIONHIS2_A557SesHisType ;
		string[] SESSIONHIS2_A556SesHisSts ;
		DateTime[] SESSIONHIS2_A555SesHisDate ;
		string[] SESSIONHIS2_A554SesHisLogin ;
		string[] SESSIONHIS2_A553SesHisToken ;
		int[] SESSIONHIS2_A1RepId ;
		/// <summary>
		/// Standalone entry: creates and loads its own context and sets IsMain, which makes cleanup
		/// close the connections.
		/// </summary>
		public sessionhistoryconversion( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain is false, so cleanup commits but leaves the
		/// caller's connections open.
		/// </summary>
		public sessionhistoryconversion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			this.dsGAM = context.GetDataStore("GAM");
			this.dsDefault = context.GetDataStore("Default");
		}

      public void release( )
      {
      }

      /// <summary>
      /// initialize must come first because it creates pr_default and the buffers that
      /// executePrivate reads.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the conversion asynchronously: a new instance takes its submit settings from this
      /// context and is initialized on the calling thread, then executePrivate runs on a
      /// thread-pool thread and this method returns without waiting.
      /// </summary>
      public void executeSubmit( )
      {
         sessionhistoryconversion objsessionhistoryconversion;
         objsessionhistoryconversion = new sessionhistoryconversion();
         objsessionhistoryconversion.context.SetSubmitInitialConfig(context);
         objsessionhistoryconversion.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objsessionhistoryconversion);
      }

      /// <summary>
      /// Thread-pool callback; any exception from the run is written to the event log and then
      /// thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((sessionhistoryconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 2 U5 HF", e);
            throw e;
         }
      }

      /// <summary>
      /// Walks cursor 0 row by row, copying each row into the insert parameters, and ends by
      /// calling cleanup, so a run that throws mid-loop reaches neither the close of cursor 0 nor
      /// the commit.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor SESSIONHIS2 */
         pr_default.execute(0);
         // The loop stops when cursor 0 reports status 101, the status treated here as no more
         // rows; an empty table exits at once and inserts nothing.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each column is taken from element [0] of its buffer as refreshed by the last fetch;
            // the n values carry the column's null state.
            A1081SesHisOauthScope = SESSIONHIS2_A1081SesHisOauthScope[0];
            n1081SesHisOauthScope = SESSIONHIS2_n1081SesHisOauthScope[0];
            A1082SesHisOauthTokenExpires = SESSIONHIS2_A1082SesHisOauthTokenExpires[0];
            n1082SesHisOauthTokenExpires = SESSIONHIS2_n1082SesHisOauthTokenExpires[0];
            A1083SesHisOauthTokenMaxRenew = SESSIONHIS2_A1083SesHisOauthTokenMaxRenew[0];
            n1083SesHisOauthTokenMaxRenew = SESSIONHIS2_n1083SesHisOauthTokenMaxRenew[0];
            A1078SesHisAppTokenExp = SESSIONHIS2_A1078SesHisAppTokenExp[0];
            n1078SesHisAppTokenExp = SESSIONHIS2_n1078SesHisAppTokenExp[0];
            A1079SesHisDeviceId = SESSIONHIS2_A1079SesHisDeviceId[0];
            n1079SesHisDeviceId = SESSIONHIS2_n1079SesHisDeviceId[0];
            A1084SesHisRefreshToken = SESSIONHIS2_A1084SesHisRefreshToken[0];
            n1084SesHisRefreshToken = SESSIONHIS2_n1084SesHisRefreshToken[0];
            A1077SesHisAppId = SESSIONHIS2_A1077SesHisAppId[0];
            n1077SesHisAppId = SESSIONHIS2_n1077SesHisAppId[0];
            A1080SesHisExtToken2 = SESSIONHIS2_A1080SesHisExtToken2[0];
            n1080SesHisExtToken2 = SESSIONHIS2_n1080SesHisExtToken2[0];
            A286UserGUID = SESSIONHIS2_A286UserGUID[0];
            A567SesHisEndDate = SESSIONHIS2_A567SesHisEndDate[0];
            A566SesHisSharedData = SESSIONHIS2_A566SesHisSharedData[0];
            A565SesHisLogDate = SESSIONHIS2_A565SesHisLogDate[0];
            A564SesHisLogAtt = SESSIONHIS2_A564SesHisLogAtt[0];
            A563SesHisExtToken = SESSIONHIS2_A563SesHisExtToken[0];
            A562SesHisTimeOut = SESSIONHIS2_A562SesHisTimeOut[0];
            A561SesHisLastURL = SESSIONHIS2_A561SesHisLastURL[0];
            A560SesHisLastAcc = SESSIONHIS2_A560SesHisLastAcc[0];
            A86OpeSysId = SESSIONHIS2_A86OpeSysId[0];
            n86OpeSysId = SESSIONHIS2_n86OpeSysId[0];
            A85BrwId = SESSIONHIS2_A85BrwId[0];
            n85BrwId = SESSIONHIS2_n85BrwId[0];
            A559SesHisIPAdd = SESSIONHIS2_A559SesHisIPAdd[0];
            A558SesHisURL = SESSIONHIS2_A558SesHisURL[0];
            A557SesHisType = SESSIONHIS2_A557SesHisType[0];
            A556SesHisSts = SESSIONHIS2_A556SesHisSts[0];
            A555SesHisDate = SESSIONHIS2_A555SesHisDate[0];
            A554SesHisLogin = SESSIONHIS2_A554SesHisLogin[0];
            A553SesHisToken = SESSIONHIS2_A553SesHisToken[0];
            A1RepId = SESSIONHIS2_A1RepId[0];
            // Non-nullable columns are copied straight into the insert values.
            AV2RepId = A1RepId;
            AV3SesHisToken = A553SesHisToken;
            AV4SesHisLogin = A554SesHisLogin;
            AV5SesHisDate = A555SesHisDate;
            AV6SesHisSts = A556SesHisSts;
            AV7SesHisType = A557SesHisType;
            AV8SesHisURL = A558SesHisURL;
            AV9SesHisIPAdd = A559SesHisIPAdd;
            // For each nullable column, a NULL source sets a placeholder (0, empty string or
            // DateTime.MinValue) and leaves its nV flag true so the insert binds NULL; otherwise
            // the value is copied and the flag is false. For example a row with NULL BrwId gives
            // AV10BrwId = 0 and nV10BrwId = true.
            if ( SESSIONHIS2_n85BrwId[0] )
            {
               AV10BrwId = 0;
               nV10BrwId = false;
               nV10BrwId = true;
            }
            else
            {
               AV10BrwId = A85BrwId;
               nV10BrwId = false;
            }
            if ( SESSIONHIS2_n86OpeSysId[0] )
            {
               AV11OpeSysId = 0;
               nV11OpeSysId = false;
               nV11OpeSysId = true;
            }
            else
            {
               AV11OpeSysId = A86OpeSysId;
               nV11OpeSysId = false;
            }
            // These columns have no null flag and are copied as read, including empty strings and
            // DateTime.MinValue from the buffers.
            AV12SesHisLastAcc = A560SesHisLastAcc;
            AV13SesHisLastURL = A561SesHisLastURL;
            AV14SesHisTimeOut = A562SesHisTimeOut;
            AV15SesHisExtToken = A563SesHisExtToken;
            AV16SesHisLogAtt = A564SesHisLogAtt;
            AV17SesHisLogDate = A565SesHisLogDate;
            AV18SesHisSharedData = A566SesHisSharedData;
            AV19SesHisEndDate = A567SesHisEndDate;
            AV20UserGUID = A286UserGUID;
            // Text columns use an empty string as the placeholder when NULL.
            if ( SESSIONHIS2_n1080SesHisExtToken2[0] )
            {
               AV21SesHisExtToken2 = "";
               nV21SesHisExtToken2 = false;
               nV21SesHisExtToken2 = true;
            }
            else
            {
               AV21SesHisExtToken2 = A1080SesHisExtToken2;
               nV21SesHisExtToken2 = false;
            }
            if ( SESSIONHIS2_n1077SesHisAppId[0] )
            {
               AV22SesHisAppId = 0;
               nV22SesHisAppId = false;
               nV22SesHisAppId = true;
            }
            else
            {
               AV22SesHisAppId = A1077SesHisAppId;
               nV22SesHisAppId = false;
            }
            if ( SESSIONHIS2_n1084SesHisRefreshToken[0] )
            {
               AV23SesHisRefreshToken = "";
               nV23SesHisRefreshToken = false;
               nV23SesHisRefreshToken = true;
            }
            else
            {
               AV23SesHisRefreshToken = A1084SesHisRefreshToken;
               nV23SesHisRefreshToken = false;
            }
            if ( SESSIONHIS2_n1079SesHisDeviceId[0] )
            {
               AV24SesHisDeviceId = "";
               nV24SesHisDeviceId = false;
               nV24SesHisDeviceId = true;
            }
            else
            {
               AV24SesHisDeviceId = A1079SesHisDeviceId;
               nV24SesHisDeviceId = false;
            }
            // The app token expiry date uses DateTime.MinValue as its placeholder when NULL.
            if ( SESSIONHIS2_n1078SesHisAppTokenExp[0] )
            {
               AV25SesHisAppTokenExp = DateTime.MinValue;
               nV25SesHisAppTokenExp = false;
               nV25SesHisAppTokenExp = true;
            }
            else
            {
               AV25SesHisAppTokenExp = A1078SesHisAppTokenExp;
               nV25SesHisAppTokenExp = false;
            }
            // Numeric OAuth columns use 0 as the placeholder when NULL; the null flag, not the 0,
            // decides what the insert writes.
            if ( SESSIONHIS2_n1083SesHisOauthTokenMaxRenew[0] )
            {
               AV26SesHisOauthTokenMaxRenew = 0;
               nV26SesHisOauthTokenMaxRenew = false;
               nV26SesHisOauthTokenMaxRenew = true;
            }
            else
            {
               AV26SesHisOauthTokenMaxRenew = A1083SesHisOauthTokenMaxRenew;
               nV26SesHisOauthTokenMaxRenew = false;
            }
            if ( SESSIONHIS2_n1082SesHisOauthTokenExpires[0] )
            {
               AV27SesHisOauthTokenExpires = 0;
               nV27SesHisOauthTokenExpires = false;
               nV27SesHisOauthTokenExpires = true;
            }
            else
            {
               AV27SesHisOauthTokenExpires = A1082SesHisOauthTokenExpires;
               nV27SesHisOauthTokenExpires = false;
            }
            if ( SESSIONHIS2_n1081SesHisOauthScope[0] )
            {
               AV28SesHisOauthScope = "";
               nV28SesHisOauthScope = false;
               nV28SesHisOauthScope = true;
            }
            else
            {
               AV28SesHisOauthScope = A1081SesHisOauthScope;
               nV28SesHisOauthScope = false;
            }
            /* Using cursor SESSIONHIS3 */
            pr_default.execute(1, new Object[] {AV2RepId, AV3SesHisToken, AV4SesHisLogin, AV5SesHisDate, AV6SesHisSts, AV7SesHisType, AV8SesHisURL, AV9SesHisIPAdd, nV10BrwId, AV10BrwId, nV11OpeSysId, AV11OpeSysId, AV12SesHisLastAcc, AV13SesHisLastURL, AV14SesHisTimeOut, AV15SesHisExtToken, AV16SesHisLogAtt, AV17SesHisLogDate, AV18SesHisSharedData, AV19SesHisEndDate, AV20UserGUID, nV21SesHisExtToken2, AV21SesHisExtToken2, nV22SesHisAppId, AV22SesHisAppId, nV23SesHisRefreshToken, AV23SesHisRefreshToken, nV24SesHisDeviceId, AV24SesHisDeviceId, nV25SesHisAppTokenExp, AV25SesHisAppTokenExp, nV26SesHisOauthTokenMaxRenew, AV26SesHisOauthTokenMaxRenew, nV27SesHisOauthTokenExpires, AV27SesHisOauthTokenExpires, nV28SesHisOauthScope, AV28SesHisOauthScope});
            // Cursor 1 has just run with the row's values in column order, each nullable value
            // preceded by its flag; it is closed after every row so each row is one separate
            // insert.
            pr_default.close(1);
            // Marks GXA0097 as updated in the Default store's smart cache after every insert.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0097") ;
            // Status 1 on the insert sets Gx_err to 1 with the GXM_noupdate message; the loop
            // still goes on to the next row, and the next row's result overwrites both values.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = GXResourceManager.GetMessage("GXM_noupdate");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End For each Line */
            pr_default.readNext(0);
         }
         // Reached only after the fetch loop ends normally.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Commits once, after every row has been inserted, then releases resources.
      /// </summary>
      public override void cleanup( )
      {
         pr_default.commit( "SessionHistoryConversion");
         CloseOpenCursors();
         // Only the instance that created its own context closes the connections; one running in a
         // caller's context leaves them open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Holds no cursor handling of its own; cursors 0 and 1 are closed inside executePrivate.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets all fields and builds the provider; calling it again replaces the buffers and
      /// pr_default, so it belongs before a run, not inside one.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // Each buffer has length 1 because only one fetched row is held at a time.
         SESSIONHIS2_A1081SesHisOauthScope = new string[] {""} ;
         SESSIONHIS2_n1081SesHisOauthScope = new bool[] {false} ;
         SESSIONHIS2_A1082SesHisOauthTokenExpires = new int[1] ;
         SESSIONHIS2_n1082SesHisOauthTokenExpires = new bool[] {false} ;
         SESSIONHIS2_A1083SesHisOauthTokenMaxRenew = new short[1] ;
         SESSIONHIS2_n1083SesHisOauthTokenMaxRenew = new bool[] {false} ;
         SESSIONHIS2_A1078SesHisAppTokenExp = new DateTime[] {DateTime.MinValue} ;
         SESSIONHIS2_n1078SesHisAppTokenExp = new bool[] {false} ;
         SESSIONHIS2_A1079SesHisDeviceId = new string[] {""} ;
         SESSIONHIS2_n1079SesHisDeviceId = new bool[] {false} ;
         SESSIONHIS2_A1084SesHisRefreshToken = new string[] {""} ;
         SESSIONHIS2_n1084SesHisRefreshToken = new bool[] {false} ;
         SESSIONHIS2_A1077SesHisAppId = new long[1] ;
         SESSIONHIS2_n1077SesHisAppId = new bool[] {false} ;
         SESSIONHIS2_A1080SesHisExtToken2 = new string[] {""} ;
         SESSIONHIS2_n1080SesHisExtToken2 = new bool[] {false} ;
         SESSIONHIS2_A286UserGUID = new string[] {""} ;
         SESSIONHIS2_A567SesHisEndDate = new DateTime[] {DateTime.MinValue} ;
         SESSIONHIS2_A566SesHisSharedData = new string[] {""} ;
         SESSIONHIS2_A565SesHisLogDate = new DateTime[] {DateTime.MinValue} ;
         SESSIONHIS2_A564SesHisLogAtt = new int[1] ;
         SESSIONHIS2_A563SesHisExtToken = new string[] {""} ;
         SESSIONHIS2_A562SesHisTimeOut = new short[1] ;
         SESSIONHIS2_A561SesHisLastURL = new string[] {""} ;
         SESSIONHIS2_A560SesHisLastAcc = new DateTime[] {DateTime.MinValue} ;
         SESSIONHIS2_A86OpeSysId = new short[1] ;
         SESSIONHIS2_n86OpeSysId = new bool[] {false} ;
         SESSIONHIS2_A85BrwId = new short[1] ;
         SESSIONHIS2_n85BrwId = new bool[] {false} ;
         SESSIONHIS2_A559SesHisIPAdd = new string[] {""} ;
         SESSIONHIS2_A558SesHisURL = new string[] {""} ;
         SESSIONHIS2_A557SesHisType = new short[1] ;
         SESSIONHIS2_A556SesHisSts = new string[] {""} ;
         SESSIONHIS2_A555SesHisDate = new DateTime[] {DateTime.MinValue} ;
         SESSIONHIS2_A554SesHisLogin = new string[] {""} ;
         SESSIONHIS2_A553SesHisToken = new string[] {""} ;
         SESSIONHIS2_A1RepId = new int[1] ;
         // Scalar fields start empty, zero or DateTime.MinValue so a row never sees values left
         // from an earlier instance.
         A1081SesHisOauthScope = "";
         A1078SesHisAppTokenExp = (DateTime)(DateTime.MinValue);
         A1079SesHisDeviceId = "";
         A1084SesHisRefreshToken = "";
         A1080SesHisExtToken2 = "";
         A286UserGUID = "";
         A567SesHisEndDate = (DateTime)(DateTime.MinValue);
         A566SesHisSharedData = "";
         A565SesHisLogDate = (DateTime)(DateTime.MinValue);
         A563SesHisExtToken = "";
         A561SesHisLastURL = "";
         A560SesHisLastAcc = (DateTime)(DateTime.MinValue);
         A559SesHisIPAdd = "";
         A558SesHisURL = "";
         A556SesHisSts = "";
         A555SesHisDate = (DateTime)(DateTime.MinValue);
         A554SesHisLogin = "";
         A553SesHisToken = "";
         AV3SesHisToken = "";
         AV4SesHisLogin = "";
         AV5SesHisDate = (DateTime)(DateTime.MinValue);
         AV6SesHisSts = "";
         AV8SesHisURL = "";
         AV9SesHisIPAdd = "";
         AV12SesHisLastAcc = (DateTime)(DateTime.MinValue);
         AV13SesHisLastURL = "";
         AV15SesHisExtToken = "";
         AV17SesHisLogDate = (DateTime)(DateTime.MinValue);
         AV18SesHisSharedData = "";
         AV19SesHisEndDate = (DateTime)(DateTime.MinValue);
         AV20UserGUID = "";
         AV21SesHisExtToken2 = "";
         AV23SesHisRefreshToken = "";
         AV24SesHisDeviceId = "";
         AV25SesHisAppTokenExp = (DateTime)(DateTime.MinValue);
         AV28SesHisOauthScope = "";
         Gx_emsg = "";
         // The first inner array lists cursor 0's output buffers in the order its row is written
         // into them, so it must match the helper's result handling; the second is empty because
         // cursor 1 is an insert and returns no row.
         pr_default = new DataStoreProvider(context, new sessionhistoryconversion__default(),
            new Object[][] {
                new Object[] {
               SESSIONHIS2_A1081SesHisOauthScope, SESSIONHIS2_n1081SesHisOauthScope, SESSIONHIS2_A1082SesHisOauthTokenExpires, SESSIONHIS2_n1082SesHisOauthTokenExpires, SESSIONHIS2_A1083SesHisOauthTokenMaxRenew, SESSIONHIS2_n1083SesHisOauthTokenMaxRenew, SESSIONHIS2_A1078SesHisAppTokenExp, SESSIONHIS2_n1078SesHisAppTokenExp, SESSIONHIS2_A1079SesHisDeviceId, SESSIONHIS2_n1079SesHisDeviceId,
               SESSIONHIS2_A1084SesHisRefreshToken, SESSIONHIS2_n1084SesHisRefreshToken, SESSIONHIS2_A1077SesHisAppId, SESSIONHIS2_n1077SesHisAppId, SESSIONHIS2_A1080SesHisExtToken2, SESSIONHIS2_n1080SesHisExtToken2, SESSIONHIS2_A286UserGUID, SESSIONHIS2_A567SesHisEndDate, SESSIONHIS2_A566SesHisSharedData, SESSIONHIS2_A565SesHisLogDate,
               SESSIONHIS2_A564SesHisLogAtt, SESSIONHIS2_A563SesHisExtToken, SESSIONHIS2_A562SesHisTimeOut, SESSIONHIS2_A561SesHisLastURL, SESSIONHIS2_A560SesHisLastAcc, SESSIONHIS2_A86OpeSysId, SESSIONHIS2_n86OpeSysId, SESSIONHIS2_A85BrwId, SESSIONHIS2_n85BrwId, SESSIONHIS2_A559SesHisIPAdd,
               SESSIONHIS2_A558SesHisURL, SESSIONHIS2_A557SesHisType, SESSIONHIS2_A556SesHisSts, SESSIONHIS2_A555SesHisDate, SESSIONHIS2_A554SesHisLogin, SESSIONHIS2_A553SesHisToken, SESSIONHIS2_A1RepId
               }
               , new Object[] {
               }
            }
         );
         // Starts the run with no error recorded; each insert then sets Gx_err to 0 or 1.
         context.Gx_err = 0;
      }

	}

}
