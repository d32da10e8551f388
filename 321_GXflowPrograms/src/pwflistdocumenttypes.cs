/*
 * Lists document types that match a workflow filter and returns them as a collection of
 * SdtWFSDTDocumentTypes_WFSDTDocumentType items plus a short error code. execute copies the inputs
 * into fields and calls initialize to build the fetch buffers and the data store provider.
 * executePrivate then picks one of three cursors from the filter's process and activity ids. For
 * each row it fills one shared item and adds a clone of it to the output. Rows from the two
 * process-scoped cursors are kept only when pwfuserhasanydocumentauthorizedaction reports 1.
 * cleanup runs at the end of executePrivate and closes connections only for a top-level instance.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
   /// <summary>
   /// Inputs, cursor buffers, fetched column values and results all live in instance fields between
   /// execute and cleanup. A single instance therefore carries one call's state at a time, and
   /// executeSubmit runs its work on a separate instance.
   /// </summary>
   public class pwflistdocumenttypes : GXProcedure
   {
      /// <summary>
      /// Top-level constructor: it creates its own GxContext, loads its data stores and takes both
      /// the GAM store and the store named by GXflowDataStore. IsMain is set to true, which makes
      /// cleanup close the connections of that context.
      /// </summary>
      public pwflistdocumenttypes( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         // The default theme is set only on this path; the context-sharing constructor leaves the
         // caller's theme as it is.
         context.SetDefaultTheme("gxflow_default")  ;
      }

      /// <summary>
      /// Constructor for calls from another program: it reuses the caller's context, so IsMain is
      /// false and cleanup leaves the shared connections open.
      /// </summary>
      public pwflistdocumenttypes( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry. The filter supplies every search value, and the user code, action id
      /// and activity id are read only on the process-scoped paths. Both outputs are assigned from
      /// fields after executePrivate returns.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           SdtWFSDTFilter aP1_filter ,
                           out GXBaseCollection<SdtWFSDTDocumentTypes_WFSDTDocumentType> aP2_documentTypes ,
                           out short aP3_WFError )
      {
         this.AV18WFUsrSH = aP0_WFUsrSH;
         this.AV11filter = aP1_filter;
         // A new collection is made on every call, so a reused instance does not return items from
         // an earlier call.
         this.AV10documentTypes = new GXBaseCollection<SdtWFSDTDocumentTypes_WFSDTDocumentType>( context, "WFSDTDocumentType", "kbaux") ;
         this.AV15WFError = 0 ;
         // initialize has to run before executePrivate, because it allocates the one-element fetch
         // arrays and pr_default that the cursors read into.
         initialize();
         executePrivate();
         aP2_documentTypes=this.AV10documentTypes;
         aP3_WFError=this.AV15WFError;
      }

      /// <summary>
      /// Same work as execute, but the error code is returned instead of passed out. The
      /// aP3_WFError field is used as the out target, and the method returns AV15WFError after
      /// execute has set it.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               SdtWFSDTFilter aP1_filter ,
                               out GXBaseCollection<SdtWFSDTDocumentTypes_WFSDTDocumentType> aP2_documentTypes )
      {
         execute(aP0_WFUsrSH, aP1_filter, out aP2_documentTypes, out aP3_WFError);
         return AV15WFError ;
      }

      /// <summary>
      /// Queues the listing on a thread-pool thread using a new instance built with the
      /// parameterless constructor. That instance gets copies of the input references and its own
      /// fresh collection. The method returns right after queuing, without waiting for the worker.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 SdtWFSDTFilter aP1_filter ,
                                 out GXBaseCollection<SdtWFSDTDocumentTypes_WFSDTDocumentType> aP2_documentTypes ,
                                 out short aP3_WFError )
      {
         pwflistdocumenttypes objpwflistdocumenttypes;
         objpwflistdocumenttypes = new pwflistdocumenttypes();
         objpwflistdocumenttypes.AV18WFUsrSH = aP0_WFUsrSH;
         objpwflistdocumenttypes.AV11filter = aP1_filter;
         objpwflistdocumenttypes.AV10documentTypes = new GXBaseCollection<SdtWFSDTDocumentTypes_WFSDTDocumentType>( context, "WFSDTDocumentType", "kbaux") ;
         objpwflistdocumenttypes.AV15WFError = 0 ;
         // The worker instance takes its initial settings from this instance's context before
         // initialize builds its data store provider.
         objpwflistdocumenttypes.context.SetSubmitInitialConfig(context);
         objpwflistdocumenttypes.initialize();
         // PropagateCulture wraps the callback, and the worker instance is passed as the state
         // object that executePrivateCatch casts back.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwflistdocumenttypes);
         aP2_documentTypes=this.AV10documentTypes;
         aP3_WFError=this.AV15WFError;
      }

      /// <summary>
      /// Runs on the pool thread. A failure is written to the event log and then rethrown with its
      /// original stack.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwflistdocumenttypes)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "SaltoStable", e);
            throw;
         }
      }

      /// <summary>
      /// Chooses the cursor from the filter. With a process id of 0, cursor 0 reads document types
      /// with no authorization check. Otherwise, if the activity id is 0, cursor 1 reads by
      /// process. If neither is 0, cursor 2 reads by activity and process. Each loop ends when the
      /// cursor reports status 101, and the cursor is then closed.
      /// </summary>
      private void executePrivate( )
      {
         AV16WFPrcId = AV11filter.gxTpr_Processdefinitionid;
         AV14WFDocName = AV11filter.gxTpr_Name;
         AV13WFDocId = AV11filter.gxTpr_Documenttypeid;
         AV12UsrCod = AV11filter.gxTpr_Userid;
         AV19ActionId = AV11filter.gxTpr_Actionid;
         AV20WFTaskCod = AV11filter.gxTpr_Activityid;
         // A process id of 0 selects the unscoped listing. On this path the user, action and
         // activity in the filter are not used.
         if ( 0 == AV16WFPrcId )
         {
            // dynParam receives the filter values together with the current column fields before
            // execute, so the same cursor number can be run with conditions that depend on those
            // values.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV13WFDocId ,
                                                 AV14WFDocName ,
                                                 A421CACtypId ,
                                                 A425CACtypDsc ,
                                                 A427CACtypAppId } ,
                                                 new int[]{
                                                 4, 7, 4, 7, 4
                                                 }
            });
            // The trimmed name is right-padded with '%' to 254 characters. For example, "Inv"
            // becomes "Inv" followed by 251 percent signs, and an empty name becomes 254 percent
            // signs.
            lV14WFDocName = StringUtil.PadR( StringUtil.RTrim( AV14WFDocName), 254, "%");
            /* Using cursor P00702 */
            pr_default.execute(0, new Object[] {AV13WFDocId, lV14WFDocName});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A7CATypAppId = P00702_A7CATypAppId[0];
               n7CATypAppId = P00702_n7CATypAppId[0];
               A594CATypId = P00702_A594CATypId[0];
               n594CATypId = P00702_n594CATypId[0];
               A425CACtypDsc = P00702_A425CACtypDsc[0];
               A421CACtypId = P00702_A421CACtypId[0];
               A427CACtypAppId = P00702_A427CACtypAppId[0];
               A703CAtypName = P00702_A703CAtypName[0];
               A702CATypExt = P00702_A702CATypExt[0];
               n702CATypExt = P00702_n702CATypExt[0];
               A619CATplId = P00702_A619CATplId[0];
               n619CATplId = P00702_n619CATplId[0];
               A703CAtypName = P00702_A703CAtypName[0];
               A702CATypExt = P00702_A702CATypExt[0];
               n702CATypExt = P00702_n702CATypExt[0];
               // AV9documentType is a single item that is overwritten on every row. On this path
               // Processdefinitionid is never assigned.
               AV9documentType.gxTpr_Id = A421CACtypId;
               AV9documentType.gxTpr_Name = A425CACtypDsc;
               AV9documentType.gxTpr_Applicationname = A703CAtypName;
               AV9documentType.gxTpr_Applicationextension = A702CATypExt;
               AV9documentType.gxTpr_Templateid = A619CATplId;
               // The result of Clone() is added, not AV9documentType itself, because the next row
               // overwrites the shared item.
               AV10documentTypes.Add((SdtWFSDTDocumentTypes_WFSDTDocumentType)(AV9documentType.Clone()), 0);
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         else
         {
            // An activity id of 0 means the listing is scoped only by process. Cursor 1 takes the
            // process id first, then the document id and the padded name.
            if ( 0 == AV20WFTaskCod )
            {
               pr_default.dynParam(1, new Object[]{ new Object[]{
                                                    AV13WFDocId ,
                                                    AV14WFDocName ,
                                                    A422WFDocId ,
                                                    A424WFDocName ,
                                                    A243WFPrcId ,
                                                    AV16WFPrcId ,
                                                    A426WFDocAppId } ,
                                                    new int[]{
                                                    4, 7, 4, 7, 3, 3, 4
                                                    }
               });
               lV14WFDocName = StringUtil.PadR( StringUtil.RTrim( AV14WFDocName), 254, "%");
               /* Using cursor P00703 */
               pr_default.execute(1, new Object[] {AV16WFPrcId, AV13WFDocId, lV14WFDocName});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A7CATypAppId = P00703_A7CATypAppId[0];
                  n7CATypAppId = P00703_n7CATypAppId[0];
                  A594CATypId = P00703_A594CATypId[0];
                  n594CATypId = P00703_n594CATypId[0];
                  A243WFPrcId = P00703_A243WFPrcId[0];
                  A426WFDocAppId = P00703_A426WFDocAppId[0];
                  A424WFDocName = P00703_A424WFDocName[0];
                  A422WFDocId = P00703_A422WFDocId[0];
                  A703CAtypName = P00703_A703CAtypName[0];
                  A702CATypExt = P00703_A702CATypExt[0];
                  n702CATypExt = P00703_n702CATypExt[0];
                  A619CATplId = P00703_A619CATplId[0];
                  n619CATplId = P00703_n619CATplId[0];
                  A7CATypAppId = P00703_A7CATypAppId[0];
                  n7CATypAppId = P00703_n7CATypAppId[0];
                  A594CATypId = P00703_A594CATypId[0];
                  n594CATypId = P00703_n594CATypId[0];
                  A424WFDocName = P00703_A424WFDocName[0];
                  A619CATplId = P00703_A619CATplId[0];
                  n619CATplId = P00703_n619CATplId[0];
                  A703CAtypName = P00703_A703CAtypName[0];
                  A702CATypExt = P00703_A702CATypExt[0];
                  n702CATypExt = P00703_n702CATypExt[0];
                  // GXt_int1 is the out target of the authorization call. It is copied into
                  // AV8Authorized, and only a value of exactly 1 lets the row into the output.
                  GXt_int1 = AV8Authorized;
                  // The check uses the filter's user, activity and action together with the row's
                  // process and document ids, so the same document can pass for one action and
                  // fail for another.
                  new pwfuserhasanydocumentauthorizedaction(context ).execute(  AV12UsrCod,  A243WFPrcId,  A422WFDocId,  AV20WFTaskCod,  AV19ActionId, out  GXt_int1) ;
                  AV8Authorized = GXt_int1;
                  if ( AV8Authorized == 1 )
                  {
                     AV9documentType.gxTpr_Id = A422WFDocId;
                     AV9documentType.gxTpr_Name = A424WFDocName;
                     AV9documentType.gxTpr_Processdefinitionid = A243WFPrcId;
                     AV9documentType.gxTpr_Applicationname = A703CAtypName;
                     AV9documentType.gxTpr_Applicationextension = A702CATypExt;
                     AV9documentType.gxTpr_Templateid = A619CATplId;
                     AV10documentTypes.Add((SdtWFSDTDocumentTypes_WFSDTDocumentType)(AV9documentType.Clone()), 0);
                  }
                  pr_default.readNext(1);
               }
               pr_default.close(1);
            }
            else
            {
               // When both the process and activity ids are non-zero, cursor 2 is used. It takes
               // the activity id first, then the process id, the document id and the padded name.
               pr_default.dynParam(2, new Object[]{ new Object[]{
                                                    AV13WFDocId ,
                                                    AV14WFDocName ,
                                                    A422WFDocId ,
                                                    A424WFDocName ,
                                                    A243WFPrcId ,
                                                    AV16WFPrcId ,
                                                    A426WFDocAppId } ,
                                                    new int[]{
                                                    4, 7, 4, 7, 3, 3, 4
                                                    }
               });
               lV14WFDocName = StringUtil.PadR( StringUtil.RTrim( AV14WFDocName), 254, "%");
               /* Using cursor P00704 */
               pr_default.execute(2, new Object[] {AV20WFTaskCod, AV16WFPrcId, AV13WFDocId, lV14WFDocName});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A7CATypAppId = P00704_A7CATypAppId[0];
                  n7CATypAppId = P00704_n7CATypAppId[0];
                  A594CATypId = P00704_A594CATypId[0];
                  n594CATypId = P00704_n594CATypId[0];
                  A243WFPrcId = P00704_A243WFPrcId[0];
                  A241WFTaskCod = P00704_A241WFTaskCod[0];
                  A426WFDocAppId = P00704_A426WFDocAppId[0];
                  A424WFDocName = P00704_A424WFDocName[0];
                  A422WFDocId = P00704_A422WFDocId[0];
                  A703CAtypName = P00704_A703CAtypName[0];
                  A702CATypExt = P00704_A702CATypExt[0];
                  n702CATypExt = P00704_n702CATypExt[0];
                  A619CATplId = P00704_A619CATplId[0];
                  n619CATplId = P00704_n619CATplId[0];
                  A7CATypAppId = P00704_A7CATypAppId[0];
                  n7CATypAppId = P00704_n7CATypAppId[0];
                  A594CATypId = P00704_A594CATypId[0];
                  n594CATypId = P00704_n594CATypId[0];
                  A424WFDocName = P00704_A424WFDocName[0];
                  A619CATplId = P00704_A619CATplId[0];
                  n619CATplId = P00704_n619CATplId[0];
                  A703CAtypName = P00704_A703CAtypName[0];
                  A702CATypExt = P00704_A702CATypExt[0];
                  n702CATypExt = P00704_n702CATypExt[0];
                  A241WFTaskCod = P00704_A241WFTaskCod[0];
                  GXt_int1 = AV8Authorized;
                  // Each row is checked in the same way as on the process-only path, using the
                  // filter's activity id.
                  new pwfuserhasanydocumentauthorizedaction(context ).execute(  AV12UsrCod,  A243WFPrcId,  A422WFDocId,  AV20WFTaskCod,  AV19ActionId, out  GXt_int1) ;
                  AV8Authorized = GXt_int1;
                  if ( AV8Authorized == 1 )
                  {
                     AV9documentType.gxTpr_Id = A422WFDocId;
                     AV9documentType.gxTpr_Name = A424WFDocName;
                     AV9documentType.gxTpr_Processdefinitionid = A243WFPrcId;
                     AV9documentType.gxTpr_Applicationname = A703CAtypName;
                     AV9documentType.gxTpr_Applicationextension = A702CATypExt;
                     AV9documentType.gxTpr_Templateid = A619CATplId;
                     AV10documentTypes.Add((SdtWFSDTDocumentTypes_WFSDTDocumentType)(AV9documentType.Clone()), 0);
                  }
                  pr_default.readNext(2);
               }
               pr_default.close(2);
            }
         }
         // cleanup is called here, at the end of the work itself, so execute and the thread-pool
         // worker both release resources without a separate call.
         cleanup();
      }

      /// <summary>
      /// CloseOpenCursors does nothing, because each branch of executePrivate already closes its
      /// cursor after the loop.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only by an instance that built its own context. An instance
         // sharing a caller's context leaves those connections open for the caller.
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
      /// Resets the string fields and allocates the fetch buffers. It then builds pr_default on
      /// pwflistdocumenttypes__default and binds one group of buffers to each cursor.
      /// </summary>
      public override void initialize( )
      {
         /* GeneXus formulas. */
         AV14WFDocName = "";
         AV12UsrCod = "";
         scmdbuf = "";
         lV14WFDocName = "";
         A425CACtypDsc = "";
         // Each cursor writes a fetched row into element 0 of these one-element arrays. The loops
         // copy that element into the matching A-prefixed field before reading the next row.
         P00702_A7CATypAppId = new long[1] ;
         P00702_n7CATypAppId = new bool[] {false} ;
         P00702_A594CATypId = new int[1] ;
         P00702_n594CATypId = new bool[] {false} ;
         P00702_A425CACtypDsc = new string[] {""} ;
         P00702_A421CACtypId = new long[1] ;
         P00702_A427CACtypAppId = new long[1] ;
         P00702_A703CAtypName = new string[] {""} ;
         P00702_A702CATypExt = new string[] {""} ;
         P00702_n702CATypExt = new bool[] {false} ;
         P00702_A619CATplId = new long[1] ;
         P00702_n619CATplId = new bool[] {false} ;
         A703CAtypName = "";
         A702CATypExt = "";
         // This is the shared item that every loop fills before cloning. It is created once per
         // initialize, not once per row.
         AV9documentType = new SdtWFSDTDocumentTypes_WFSDTDocumentType(context);
         A424WFDocName = "";
         P00703_A7CATypAppId = new long[1] ;
         P00703_n7CATypAppId = new bool[] {false} ;
         P00703_A594CATypId = new int[1] ;
         P00703_n594CATypId = new bool[] {false} ;
         P00703_A243WFPrcId = new int[1] ;
         P00703_A426WFDocAppId = new long[1] ;
         P00703_A424WFDocName = new string[] {""} ;
         P00703_A422WFDocId = new long[1] ;
         P00703_A703CAtypName = new string[] {""} ;
         P00703_A702CATypExt = new string[] {""} ;
         P00703_n702CATypExt = new bool[] {false} ;
         P00703_A619CATplId = new long[1] ;
         P00703_n619CATplId = new bool[] {false} ;
         P00704_A7CATypAppId = new long[1] ;
         P00704_n7CATypAppId = new bool[] {false} ;
         P00704_A594CATypId = new int[1] ;
         P00704_n594CATypId = new bool[] {false} ;
         P00704_A243WFPrcId = new int[1] ;
         P00704_A241WFTaskCod = new short[1] ;
         P00704_A426WFDocAppId = new long[1] ;
         P00704_A424WFDocName = new string[] {""} ;
         P00704_A422WFDocId = new long[1] ;
         P00704_A703CAtypName = new string[] {""} ;
         P00704_A702CATypExt = new string[] {""} ;
         P00704_n702CATypExt = new bool[] {false} ;
         P00704_A619CATplId = new long[1] ;
         P00704_n619CATplId = new bool[] {false} ;
         // The groups are given in cursor order: the first group serves cursor 0, the second
         // cursor 1 and the third cursor 2, matching the numbers passed to dynParam, execute,
         // getStatus, readNext and close.
         pr_default = new DataStoreProvider(context, new pwflistdocumenttypes__default(),
            new Object[][] {
                new Object[] {
               P00702_A7CATypAppId, P00702_A594CATypId, P00702_A425CACtypDsc, P00702_A421CACtypId, P00702_A427CACtypAppId, P00702_A703CAtypName, P00702_A702CATypExt, P00702_n702CATypExt, P00702_A619CATplId
               }
               , new Object[] {
               P00703_A7CATypAppId, P00703_n7CATypAppId, P00703_A594CATypId, P00703_n594CATypId, P00703_A243WFPrcId, P00703_A426WFDocAppId, P00703_A424WFDocName, P00703_A422WFDocId, P00703_A703CAtypName, P00703_A702CATypExt,
               P00703_n702CATypExt, P00703_A619CATplId, P00703_n619CATplId
               }
               , new Object[] {
               P00704_A7CATypAppId, P00704_n7CATypAppId, P00704_A594CATypId, P00704_n594CATypId, P00704_A243WFPrcId, P00704_A241WFTaskCod, P00704_A426WFDocAppId, P00704_A424WFDocName, P00704_A422WFDocId, P00704_A703CAtypName,
               P00704_A702CATypExt, P00704_n702CATypExt, P00704_A619CATplId, P00704_n619CATplId
               }
            }
         );
         // Gx_err on the context is set back to 0 before any cursor runs.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Name of the workflow data store. It is read once from the GXflowDataStore setting and
      /// cached in a static field, and it falls back to "Default" when the setting is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Schema name, read once from the GXflowDBSchema setting and cached statically. It is empty
      /// when the setting is absent.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Read once from the GXflowDeclareRI setting and cached statically. It is empty when the
      /// setting is absent.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Returns the schema followed by a dot when a schema is set; for example, "WF" gives "WF.".
      /// When no schema is set it returns an empty string.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty ;
            }
         }
      }

      /// <summary>
      /// These static caches are shared by every instance in the process, so the first value read
      /// from the configuration is kept for all later calls.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      /// <summary>
      /// The error code starts at 0 on every call and is copied to the caller's output after
      /// executePrivate.
      /// </summary>
      private short AV15WFError ;
      private short AV19ActionId ;
      private short AV20WFTaskCod ;
      /// <summary>
      /// Holds the result of the last authorization check, which is compared with 1 for each row.
      /// </summary>
      private short AV8Authorized ;
      private short A241WFTaskCod ;
      private short GXt_int1 ;
      private int AV16WFPrcId ;
      private int A594CATypId ;
      private int A243WFPrcId ;
      private long AV13WFDocId ;
      private long A421CACtypId ;
      private long A427CACtypAppId ;
      private long A7CATypAppId ;
      private long A619CATplId ;
      private long A422WFDocId ;
      private long A426WFDocAppId ;
      private string AV14WFDocName ;
      private string scmdbuf ;
      private string lV14WFDocName ;
      private string A425CACtypDsc ;
      private string A703CAtypName ;
      private string A702CATypExt ;
      private string A424WFDocName ;
      private bool n7CATypAppId ;
      private bool n594CATypId ;
      private bool n702CATypExt ;
      private bool n619CATplId ;
      private string AV18WFUsrSH ;
      private string AV12UsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers for cursor 0. The n-prefixed arrays sit beside the value arrays, and their
      /// contents are copied into the n-prefixed fields on each row.
      /// </summary>
      private long[] P00702_A7CATypAppId ;
      private bool[] P00702_n7CATypAppId ;
      private int[] P00702_A594CATypId ;
      private bool[] P00702_n594CATypId ;
      private string[] P00702_A425CACtypDsc ;
      private long[] P00702_A421CACtypId ;
      private long[] P00702_A427CACtypAppId ;
      private string[] P00702_A703CAtypName ;
      private string[] P00702_A702CATypExt ;
      private bool[] P00702_n702CATypExt ;
      private long[] P00702_A619CATplId ;
      private bool[] P00702_n619CATplId ;
      /// <summary>
      /// Fetch buffers for cursor 1, the listing scoped by process.
      /// </summary>
      private long[] P00703_A7CATypAppId ;
      private bool[] P00703_n7CATypAppId ;
      private int[] P00703_A594CATypId ;
      private bool[] P00703_n594CATypId ;
      private int[] P00703_A243WFPrcId ;
      private long[] P00703_A426WFDocAppId ;
      private string[] P00703_A424WFDocName ;
      private long[] P00703_A422WFDocId ;
      private string[] P00703_A703CAtypName ;
      private string[] P00703_A702CATypExt ;
      private bool[] P00703_n702CATypExt ;
      private long[] P00703_A619CATplId ;
      private bool[] P00703_n619CATplId ;
      /// <summary>
      /// Fetch buffers for cursor 2, the listing scoped by process and activity. Only this cursor
      /// fills P00704_A241WFTaskCod.
      /// </summary>
      private long[] P00704_A7CATypAppId ;
      private bool[] P00704_n7CATypAppId ;
      private int[] P00704_A594CATypId ;
      private bool[] P00704_n594CATypId ;
      private int[] P00704_A243WFPrcId ;
      private short[] P00704_A241WFTaskCod ;
      private long[] P00704_A426WFDocAppId ;
      private string[] P00704_A424WFDocName ;
      private long[] P00704_A422WFDocId ;
      private string[] P00704_A703CAtypName ;
      private string[] P00704_A702CATypExt ;
      private bool[] P00704_n702CATypExt ;
      private long[] P00704_A619CATplId ;
      private bool[] P00704_n619CATplId ;
      private GXBaseCollection<SdtWFSDTDocumentTypes_WFSDTDocumentType> aP2_documentTypes ;
      private short aP3_WFError ;
      /// <summary>
      /// The output collection. It is replaced on every execute, and the clones added in
      /// executePrivate go into it.
      /// </summary>
      private GXBaseCollection<SdtWFSDTDocumentTypes_WFSDTDocumentType> AV10documentTypes ;
      private SdtWFSDTDocumentTypes_WFSDTDocumentType AV9documentType ;
      private SdtWFSDTFilter AV11filter ;
   }

}
