/*
 * Sets the status of one metadata row and, when the status actually changes, notifies clients and
 * records an event describing the transition. executePrivate reads the row by id, writes the
 * requested status back, and marks the Metadatas table as changed in the smart cache. It then
 * picks a notification name and an event routine from the pair of old and new status. The S
 * routines share AV14MetaName and AV8MetaId, set earlier, and differ only in the message they look
 * up and the first number they pass to newevent. cleanup commits the data stores, and every return
 * path calls it. setmetastatus__default supplies the SELECT and UPDATE cursors and maps their
 * parameters and result columns.
 */
using System;
using System.Threading;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class setmetastatus : GXProcedure
   {
      /// <summary>
      /// Standalone use: the instance owns a new context, loads its data stores, and closes its
      /// connections in cleanup.
      /// </summary>
      public setmetastatus( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shared-context use: the data stores come from the caller's context and cleanup leaves its
      /// connections open, though cleanup still commits on that context.
      /// </summary>
      public setmetastatus( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point with no result; its effects are the row update, the notifications
      /// and the events. NotificationParameters is read only when the old status is Exporting and
      /// the new one is Started. In that case Param1 is checked even if NotifyClients is false.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_MetaStatus ,
                           bool aP2_NotifyClients ,
                           SdtNParameters aP3_NotificationParameters ,
                           string aP4_WebSessionId )
      {
         this.AV8MetaId = aP0_MetaId;
         this.AV9MetaStatus = aP1_MetaStatus;
         this.AV12NotifyClients = aP2_NotifyClients;
         this.AV16NotificationParameters = aP3_NotificationParameters;
         this.AV13WebSessionId = aP4_WebSessionId;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_MetaStatus ,
                                 bool aP2_NotifyClients ,
                                 SdtNParameters aP3_NotificationParameters ,
                                 string aP4_WebSessionId )
      {
         setmetastatus objsetmetastatus;
         objsetmetastatus = new setmetastatus();
         objsetmetastatus.AV8MetaId = aP0_MetaId;
         objsetmetastatus.AV9MetaStatus = aP1_MetaStatus;
         objsetmetastatus.AV12NotifyClients = aP2_NotifyClients;
         objsetmetastatus.AV16NotificationParameters = aP3_NotificationParameters;
         objsetmetastatus.AV13WebSessionId = aP4_WebSessionId;
         objsetmetastatus.context.SetSubmitInitialConfig(context);
         objsetmetastatus.initialize();
         // A fresh instance with copied inputs runs on a pool thread, and this call returns
         // without waiting, so the caller never sees the outcome.
         ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),(Object)(objsetmetastatus));
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((setmetastatus)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // If this path is taken, executePrivate never reached cleanup, so that run commits
            // nothing.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      /// <summary>
      /// Cursor 0 selects the row under UPDLOCK, so a concurrent caller on the same MetaId waits on
      /// that row until the commit in cleanup.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P00382 */
         pr_default.execute(0, new Object[] {AV8MetaId});
         // The unconditional break at the end means the body runs at most once, for the first
         // matching row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A8MetaId = P00382_A8MetaId[0];
            A10MetaStatus = P00382_A10MetaStatus[0];
            A9MetaName = P00382_A9MetaName[0];
            // The column is Char(20), so it is trimmed before comparing; for example, "Stopped"
            // padded to 20 characters becomes "Stopped". The trimmed value in AV10MetaStatusAnt
            // drives the branch choice after the loop.
            AV10MetaStatusAnt = StringUtil.Trim( A10MetaStatus);
            if ( StringUtil.StrCmp(AV10MetaStatusAnt, AV9MetaStatus) != 0 )
            {
               // The name is captured only on a change, because only the change branches after the
               // loop call the S routines that put it into event text.
               AV14MetaName = StringUtil.Trim( A9MetaName);
               A10MetaStatus = AV9MetaStatus;
            }
            /* Using cursor P00383 */
            pr_default.execute(1, new Object[] {A10MetaStatus, A8MetaId});
            // Cursor 1 has just written A10MetaStatus. When the status is unchanged, that is the
            // value just read, so the UPDATE runs either way.
            pr_default.close(1);
            // Marks the Metadatas table as changed in the default data store's smart cache so
            // cached reads of it are not reused.
            dsDefault.SmartCacheProvider.SetUpdated("Metadatas") ;
            if (true) break;
         }
         pr_default.close(0);
         // Nothing below runs when the status is unchanged: no notification and no event. When no
         // row matched, the loop body never ran, so AV10MetaStatusAnt and AV14MetaName still hold
         // their values from initialize here.
         if ( StringUtil.StrCmp(AV10MetaStatusAnt, AV9MetaStatus) != 0 )
         {
            // For a new status of Started, the old status decides the action. Only Stopped,
            // Loading and Exporting lead to a notification and an event; any other old status
            // produces neither.
            if ( StringUtil.StrCmp(AV9MetaStatus, "Started") == 0 )
            {
               if ( StringUtil.StrCmp(AV10MetaStatusAnt, "Stopped") == 0 )
               {
                  if ( AV12NotifyClients )
                  {
                     AV11NotificationsService.instance().notifyall( "MetadataStarted", AV8MetaId, "", AV13WebSessionId);
                  }
                  /* Execute user subroutine: S1797 */
                  S1797 ();
                  // returnInSub is checked after each routine, and cleanup is called before
                  // returning so the commit still happens on that path.
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               else if ( StringUtil.StrCmp(AV10MetaStatusAnt, "Loading") == 0 )
               {
                  // A move from Loading to Started reports the import as finished with "OK".
                  if ( AV12NotifyClients )
                  {
                     AV11NotificationsService.instance().notifyall( "ImportMetadataFinished", AV8MetaId, "OK", AV13WebSessionId);
                  }
                  /* Execute user subroutine: S1373 */
                  S1373 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               else if ( StringUtil.StrCmp(AV10MetaStatusAnt, "Exporting") == 0 )
               {
                  if ( AV12NotifyClients )
                  {
                     // Sends both parameters joined by a semicolon; for example, Param1 "OK" and
                     // Param2 "x" give "OK;x".
                     AV17NotificationParameterStr = AV16NotificationParameters.gxTpr_Param1 + ";" + AV16NotificationParameters.gxTpr_Param2;
                     AV11NotificationsService.instance().notifyall( "ExportMetadataFinished", AV8MetaId, AV17NotificationParameterStr, AV13WebSessionId);
                  }
                  // The choice of event depends on Param1 alone, whatever NotifyClients is, so any
                  // Param1 other than "OK" records the failure event through S1691.
                  if ( StringUtil.StrCmp(AV16NotificationParameters.gxTpr_Param1, "OK") == 0 )
                  {
                     /* Execute user subroutine: S1479 */
                     S1479 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  else
                  {
                     /* Execute user subroutine: S1691 */
                     S1691 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV9MetaStatus, "Stopped") == 0 )
            {
               // For these four new statuses the old status does not matter; each fires for any
               // different old status. A new status outside these four and Started is still
               // written to the row but triggers no notification or event.
               if ( AV12NotifyClients )
               {
                  AV11NotificationsService.instance().notifyall( "MetadataStopped", AV8MetaId, "", AV13WebSessionId);
               }
               /* Execute user subroutine: S18103 */
               S18103 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else if ( StringUtil.StrCmp(AV9MetaStatus, "Loading") == 0 )
            {
               if ( AV12NotifyClients )
               {
                  AV11NotificationsService.instance().notifyall( "ImportMetadataStarted", AV8MetaId, "", AV13WebSessionId);
               }
               /* Execute user subroutine: S1161 */
               S1161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else if ( StringUtil.StrCmp(AV9MetaStatus, "Exporting") == 0 )
            {
               if ( AV12NotifyClients )
               {
                  AV11NotificationsService.instance().notifyall( "ExportMetadataStarted", AV8MetaId, "", AV13WebSessionId);
               }
               /* Execute user subroutine: S1267 */
               S1267 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else if ( StringUtil.StrCmp(AV9MetaStatus, "LoadFailed") == 0 )
            {
               if ( AV12NotifyClients )
               {
                  // A failed load reuses the ImportMetadataFinished notification, with "Failed" in
                  // place of "OK".
                  AV11NotificationsService.instance().notifyall( "ImportMetadataFinished", AV8MetaId, "Failed", AV13WebSessionId);
               }
               /* Execute user subroutine: S1585 */
               S1585 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Each event routine loads its message, replaces "{0}" with the trimmed metadata name, and
      /// records the result through newevent against the metadata id. Only "{0}" is replaced, so
      /// any other placeholder in a message stays as it is.
      /// </summary>
      protected void S1161( )
      {
         /* 'UPDATEMETAPROCESSSTARTED' Routine */
         AV15EventDsc = context.GetMessage( "GXQUERY_MSG_UpdateProcessStartedOnMetadata", "");
         AV15EventDsc = StringUtil.StringReplace( AV15EventDsc, "{0}", AV14MetaName);
         new newevent(context ).execute( 1,  1,  "Metadata",  AV8MetaId,  AV15EventDsc) ;
      }

      protected void S1267( )
      {
         /* 'EXPORTMETAPROCESSSTARTED' Routine */
         AV15EventDsc = context.GetMessage( "GXQUERY_MSG_ExportProcessStarted", "");
         AV15EventDsc = StringUtil.StringReplace( AV15EventDsc, "{0}", AV14MetaName);
         new newevent(context ).execute( 1,  1,  "Metadata",  AV8MetaId,  AV15EventDsc) ;
      }

      /// <summary>
      /// Like S1585, this passes literal message text to GetMessage rather than a GXQUERY_MSG key.
      /// </summary>
      protected void S1373( )
      {
         /* 'UPDATEMETAPROCESSFINISHEDSUCCESS' Routine */
         AV15EventDsc = context.GetMessage( "Metadata \"{0}\" has been successfully updated.", "");
         AV15EventDsc = StringUtil.StringReplace( AV15EventDsc, "{0}", AV14MetaName);
         new newevent(context ).execute( 1,  1,  "Metadata",  AV8MetaId,  AV15EventDsc) ;
      }

      protected void S1479( )
      {
         /* 'EXPORTMETAPROCESSFINISHEDSUCCESS' Routine */
         AV15EventDsc = context.GetMessage( "GXQUERY_MSG_MetadataHasBeenSuccessfullyExported", "");
         AV15EventDsc = StringUtil.StringReplace( AV15EventDsc, "{0}", AV14MetaName);
         new newevent(context ).execute( 1,  1,  "Metadata",  AV8MetaId,  AV15EventDsc) ;
      }

      /// <summary>
      /// This routine and S1691 pass 3 as the first newevent argument, where the other routines
      /// pass 1.
      /// </summary>
      protected void S1585( )
      {
         /* 'LOADMETAPROCESSFINISHEDFAILED' Routine */
         AV15EventDsc = context.GetMessage( "Metadata \"{0}\" could not be updated.", "");
         AV15EventDsc = StringUtil.StringReplace( AV15EventDsc, "{0}", AV14MetaName);
         new newevent(context ).execute( 3,  1,  "Metadata",  AV8MetaId,  AV15EventDsc) ;
      }

      protected void S1691( )
      {
         /* 'EXPORTMETAPROCESSFINISHEDFAILED' Routine */
         AV15EventDsc = context.GetMessage( "GXQUERY_MSG_MetadataCouldNotBeExported", "");
         AV15EventDsc = StringUtil.StringReplace( AV15EventDsc, "{0}", AV14MetaName);
         new newevent(context ).execute( 3,  1,  "Metadata",  AV8MetaId,  AV15EventDsc) ;
      }

      protected void S1797( )
      {
         /* 'METASTARTED' Routine */
         AV15EventDsc = context.GetMessage( "GXQUERY_MSG_MetadataStarted", "");
         AV15EventDsc = StringUtil.StringReplace( AV15EventDsc, "{0}", AV14MetaName);
         new newevent(context ).execute( 1,  1,  "Metadata",  AV8MetaId,  AV15EventDsc) ;
      }

      protected void S18103( )
      {
         /* 'METASTOPPED' Routine */
         AV15EventDsc = context.GetMessage( "GXQUERY_MSG_MetadataStopped", "");
         AV15EventDsc = StringUtil.StringReplace( AV15EventDsc, "{0}", AV14MetaName);
         new newevent(context ).execute( 1,  1,  "Metadata",  AV8MetaId,  AV15EventDsc) ;
      }

      public void cleanup( )
      {
         // This commits on every return path through executePrivate. In shared-context use the
         // context belongs to the caller, so the caller's pending work on it is committed here
         // too.
         context.CommitDataStores( "SetMetaStatus");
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

      public override void initialize( )
      {
         scmdbuf = "";
         // Single-element buffers that cursor 0 fills through getResults. Their order here must
         // match the buf indexes used there.
         P00382_A8MetaId = new string[] {""} ;
         P00382_A10MetaStatus = new string[] {""} ;
         P00382_A9MetaName = new string[] {""} ;
         A8MetaId = "";
         A10MetaStatus = "";
         A9MetaName = "";
         AV10MetaStatusAnt = "";
         AV14MetaName = "";
         AV11NotificationsService = new SdtNotificationsService(context);
         AV17NotificationParameterStr = "";
         AV15EventDsc = "";
         // Cursor 0 receives the three result buffers; cursor 1 is an UPDATE and receives none.
         pr_default = new DataStoreProvider(context, new setmetastatus__default(),
            new Object[][] {
                new Object[] {
               P00382_A8MetaId, P00382_A10MetaStatus, P00382_A9MetaName
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string scmdbuf ;
      private string A8MetaId ;
      private string A10MetaStatus ;
      private string A9MetaName ;
      private string AV8MetaId ;
      private string AV9MetaStatus ;
      private string AV13WebSessionId ;
      private string AV10MetaStatusAnt ;
      private string AV14MetaName ;
      private string AV17NotificationParameterStr ;
      private string AV15EventDsc ;
      private bool AV12NotifyClients ;
      private bool returnInSub ;
      private IDataStoreProvider pr_default ;
      private string[] P00382_A8MetaId ;
      private string[] P00382_A10MetaStatus ;
      private string[] P00382_A9MetaName ;
      private SdtNParameters AV16NotificationParameters ;
      private SdtNotificationsService AV11NotificationsService ;
      private IGxDataStore dsDB2400;
      private IGxDataStore dsDB2Common;
      private IGxDataStore dsAS400;
      private IGxDataStore dsInformix;
      private IGxDataStore dsMySQL;
      private IGxDataStore dsPostgreSQL;
      private IGxDataStore dsOracle;
      private IGxDataStore dsSQLServer;
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
   }

   /// <summary>
   /// Cursor index 0 is the SELECT and index 1 is the UPDATE, matching the numbers passed to
   /// pr_default.execute and close.
   /// </summary>
   public class setmetastatus__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Built on first use and, being static, shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00382;
          // Parameter sizes follow the column widths: 36 characters for MetaId and 20 for
          // MetaStatus.
          prmP00382 = new Object[] {
          new Object[] {"@AV8MetaId",SqlDbType.Char,36,0}
          };
          Object[] prmP00383;
          prmP00383 = new Object[] {
          new Object[] {"@MetaStatus",SqlDbType.Char,20,0} ,
          new Object[] {"@MetaId",SqlDbType.Char,36,0}
          };
          def= new CursorDef[] {
              new CursorDef("P00382", "SELECT [MetaId], [MetaStatus], [MetaName] FROM [Metadatas] WITH (UPDLOCK) WHERE [MetaId] = @AV8MetaId ORDER BY [MetaId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00382,1,0,true,true )
             ,new CursorDef("P00383", "UPDATE [Metadatas] SET [MetaStatus]=@MetaStatus  WHERE [MetaId] = @MetaId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00383)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Reads columns 1 to 3 as MetaId (36), MetaStatus (20) and MetaName (100) into the
             // first element of each buffer.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 36);
                ((string[]) buf[1])[0] = rslt.getString(2, 20);
                ((string[]) buf[2])[0] = rslt.getString(3, 100);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // The SELECT takes a single parameter, the metadata id.
             case 0 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             // Parameters bind in SQL order, status first and id second, matching the array built
             // in executePrivate.
             case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                return;
       }
    }

 }

}
