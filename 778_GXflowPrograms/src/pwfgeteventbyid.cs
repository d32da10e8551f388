/*
 * Loads one workflow event by its numeric id and returns it as a SdtWFSDTEvents_WFSDTEvent. Each
 * entry point copies its arguments into fields and runs initialize, which allocates result buffers
 * and binds them to six cursors. It then runs executePrivate, which reads the event row. Depending
 * on the event's type code, it also reads one extra detail row with state, priority, assignment,
 * data or action values. For state changes, the raw old and new codes are turned into text by one
 * of three state procedures, chosen by the target type, and cleanup closes connections only when
 * this instance owns its context.
 */
namespace GXflow.Programs
{
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus;
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Reports;
   using GeneXus.Procedure;
   using System;
   using System.Threading;
   using System.Xml.Serialization;
   /// <summary>
   /// All working state lives in instance fields, so one instance serves one call at a time. Every
   /// call must go through initialize before executePrivate, because executePrivate reads through
   /// pr_default, which initialize creates.
   /// </summary>
   public class pwfgeteventbyid : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores, so IsMain is
      /// true and cleanup will close this context's connections.
      /// </summary>
      public pwfgeteventbyid( )
      {
         context = new GeneXus.Application.GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         // The data store name comes from the GXflowDataStore configuration key, or "Default" when
         // that key is missing.
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Constructor for calls made from another procedure: it shares the caller's context, and
      /// IsMain stays false so cleanup leaves the caller's connections open.
      /// </summary>
      public pwfgeteventbyid( IGxContext context )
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
      /// Main entry point: it stores the event id, creates a fresh empty event object and sets the
      /// error code to 0, then fills the event. If no row matches the id, the caller gets the empty
      /// event object back.
      /// </summary>
      public void execute( string aP0_WFSH ,
                           long aP1_WFEvnId ,
                           out SdtWFSDTEvents_WFSDTEvent aP2_event ,
                           out short aP3_WFError )
      {
         this.AV8WFSH = aP0_WFSH;
         this.AV11WFEvnId = aP1_WFEvnId;
         this.AV12event = new SdtWFSDTEvents_WFSDTEvent(context) ;
         this.AV9WFError = 0 ;
         initialize();
         executePrivate();
         aP2_event=this.AV12event;
         aP3_WFError=this.AV9WFError;
      }

      /// <summary>
      /// Same flow as execute, but the error code is returned as the function result instead of
      /// through an out parameter.
      /// </summary>
      public short executeUdp( string aP0_WFSH ,
                               long aP1_WFEvnId ,
                               out SdtWFSDTEvents_WFSDTEvent aP2_event )
      {
         this.AV8WFSH = aP0_WFSH;
         this.AV11WFEvnId = aP1_WFEvnId;
         this.AV12event = new SdtWFSDTEvents_WFSDTEvent(context) ;
         this.AV9WFError = 0 ;
         initialize();
         executePrivate();
         aP2_event=this.AV12event;
         aP3_WFError=this.AV9WFError;
         return AV9WFError ;
      }

      /// <summary>
      /// Runs the lookup on a thread-pool thread using a new instance, which takes its submit
      /// configuration from this instance's context.
      /// </summary>
      public void executeSubmit( string aP0_WFSH ,
                                 long aP1_WFEvnId ,
                                 out SdtWFSDTEvents_WFSDTEvent aP2_event ,
                                 out short aP3_WFError )
      {
         pwfgeteventbyid objpwfgeteventbyid;
         objpwfgeteventbyid = new pwfgeteventbyid();
         objpwfgeteventbyid.AV8WFSH = aP0_WFSH;
         objpwfgeteventbyid.AV11WFEvnId = aP1_WFEvnId;
         objpwfgeteventbyid.AV12event = new SdtWFSDTEvents_WFSDTEvent(context) ;
         objpwfgeteventbyid.AV9WFError = 0 ;
         objpwfgeteventbyid.context.SetSubmitInitialConfig(context);
         objpwfgeteventbyid.initialize();
         // The queued callback receives the new instance as its state object, and this method
         // returns without waiting for it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgeteventbyid);
         aP2_event=this.AV12event;
         aP3_WFError=this.AV9WFError;
      }

      /// <summary>
      /// Thread-pool callback: it casts the state object back to the instance and runs it. Any
      /// exception is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            pwfgeteventbyid stateInfoInner = (pwfgeteventbyid)stateInfo;
            stateInfoInner.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk",e);
            throw ;
         }
      }

      /// <summary>
      /// Opens cursor 0 with the event id and copies the row's columns from the one-element buffers
      /// into fields, then into the event object. Cursor indices 0 to 5 here match the order of the
      /// buffer groups given to DataStoreProvider in initialize.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P006T2 */
         pr_default.execute(0, new Object[] {AV11WFEvnId});
         // The loop runs while the cursor status is not 101. When no row matches, the body is
         // skipped and the event keeps its empty values.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A302WFEvnId = P006T2_A302WFEvnId[0] ;
            A307WFEvnTime = P006T2_A307WFEvnTime[0] ;
            A305WFEvnSource = P006T2_A305WFEvnSource[0] ;
            A306WFEvnTarType = P006T2_A306WFEvnTarType[0] ;
            A567WFEvnTarDsc = P006T2_A567WFEvnTarDsc[0] ;
            A303WFEvnArg = P006T2_A303WFEvnArg[0] ;
            A308WFEvnUser = P006T2_A308WFEvnUser[0] ;
            A564WFEvnUserName = P006T2_A564WFEvnUserName[0] ;
            n564WFEvnUserName = P006T2_n564WFEvnUserName[0] ;
            A315WFEvnType = P006T2_A315WFEvnType[0] ;
            A567WFEvnTarDsc = P006T2_A567WFEvnTarDsc[0] ;
            A564WFEvnUserName = P006T2_A564WFEvnUserName[0] ;
            n564WFEvnUserName = P006T2_n564WFEvnUserName[0] ;
            AV12event.gxTpr_Id = A302WFEvnId;
            AV12event.gxTpr_Timestamp = A307WFEvnTime;
            AV12event.gxTpr_Source = A305WFEvnSource;
            AV12event.gxTpr_Target = A306WFEvnTarType;
            AV12event.gxTpr_Targetdsc = A567WFEvnTarDsc;
            AV12event.gxTpr_Arg = A303WFEvnArg;
            AV12event.gxTpr_User = A308WFEvnUser;
            AV12event.gxTpr_Username = A564WFEvnUserName;
            AV12event.gxTpr_Type = A315WFEvnType;
            // Only the type codes tested here pull a detail row; any other type returns just the
            // base fields. For type 2, cursor 1 reads the old and new state codes linked to this
            // event id.
            if ( A315WFEvnType == 2 )
            {
               /* Using cursor P006T3 */
               pr_default.execute(1, new Object[] {A302WFEvnId});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A484WFStaEvnId = P006T3_A484WFStaEvnId[0] ;
                  A485WFStaEvnOldSta = P006T3_A485WFStaEvnOldSta[0] ;
                  A486WFStaEvnNewSta = P006T3_A486WFStaEvnNewSta[0] ;
                  AV12event.gxTpr_Oldstate = A485WFStaEvnOldSta;
                  AV12event.gxTpr_Newstate = A486WFStaEvnNewSta;
                  // Only the first detail row is used, because the break leaves the loop before a
                  // second fetch.
                  if (true) break;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
               }
               // The detail cursor is closed after its single read and before the state codes are
               // translated.
               pr_default.close(1);
               // The target type picks the translator: 3 uses pwfgetprocessinstancestate, 1 uses
               // pwfgetworkitemstate and 2 uses pwfgetprocessdefinitionstate. Any other target
               // keeps the raw codes. Each translator gets the shared context, so its cleanup does
               // not close these connections. Example: target 2 with old code "Y" and new code "N"
               // ends as "enabled" and "disabled".
               if ( AV12event.gxTpr_Target == 3 )
               {
                  // GXt_char1 is reset before each call because the same field serves as the out
                  // buffer for both translations.
                  GXt_char1 = "";
                  new pwfgetprocessinstancestate(context ).execute(  AV12event.gxTpr_Oldstate, out  GXt_char1) ;
                  AV12event.gxTpr_Oldstate = GXt_char1;
                  GXt_char1 = "";
                  new pwfgetprocessinstancestate(context ).execute(  AV12event.gxTpr_Newstate, out  GXt_char1) ;
                  AV12event.gxTpr_Newstate = GXt_char1;
               }
               else if ( AV12event.gxTpr_Target == 1 )
               {
                  GXt_char1 = "";
                  new pwfgetworkitemstate(context ).execute(  AV12event.gxTpr_Oldstate, out  GXt_char1) ;
                  AV12event.gxTpr_Oldstate = GXt_char1;
                  GXt_char1 = "";
                  new pwfgetworkitemstate(context ).execute(  AV12event.gxTpr_Newstate, out  GXt_char1) ;
                  AV12event.gxTpr_Newstate = GXt_char1;
               }
               else if ( AV12event.gxTpr_Target == 2 )
               {
                  GXt_char1 = "";
                  new pwfgetprocessdefinitionstate(context ).execute(  AV12event.gxTpr_Oldstate, out  GXt_char1) ;
                  AV12event.gxTpr_Oldstate = GXt_char1;
                  GXt_char1 = "";
                  new pwfgetprocessdefinitionstate(context ).execute(  AV12event.gxTpr_Newstate, out  GXt_char1) ;
                  AV12event.gxTpr_Newstate = GXt_char1;
               }
            }
            else if ( A315WFEvnType == 3 )
            {
               /* Using cursor P006T4 */
               pr_default.execute(2, new Object[] {A302WFEvnId});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A580WFPtyEvnId = P006T4_A580WFPtyEvnId[0] ;
                  A565WFPtyEvnOldPty = P006T4_A565WFPtyEvnOldPty[0] ;
                  A566WFPtyEvnNewPty = P006T4_A566WFPtyEvnNewPty[0] ;
                  AV12event.gxTpr_Oldpriority = A565WFPtyEvnOldPty;
                  AV12event.gxTpr_Newpriority = A566WFPtyEvnNewPty;
                  if (true) break;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
               }
               pr_default.close(2);
            }
            else if ( A315WFEvnType == 4 )
            {
               /* Using cursor P006T5 */
               pr_default.execute(3, new Object[] {A302WFEvnId});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A490WFAssEvnId = P006T5_A490WFAssEvnId[0] ;
                  A487WFAssEvnType = P006T5_A487WFAssEvnType[0] ;
                  A488WFAssEvnOldAss = P006T5_A488WFAssEvnOldAss[0] ;
                  A489WFAssEvnNewAss = P006T5_A489WFAssEvnNewAss[0] ;
                  AV12event.gxTpr_Assignmenttype = A487WFAssEvnType;
                  AV12event.gxTpr_Oldassignedentity = A488WFAssEvnOldAss;
                  AV12event.gxTpr_Newassignedentity = A489WFAssEvnNewAss;
                  if (true) break;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
               }
               pr_default.close(3);
            }
            else if ( A315WFEvnType == 5 )
            {
               /* Using cursor P006T6 */
               pr_default.execute(4, new Object[] {A302WFEvnId});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A309WFDtaEvnId = P006T6_A309WFDtaEvnId[0] ;
                  A310WFDtaEvnAppData = P006T6_A310WFDtaEvnAppData[0] ;
                  A311WFDtaEvnOValue = P006T6_A311WFDtaEvnOValue[0] ;
                  A304WFDtaEvnNValue = P006T6_A304WFDtaEvnNValue[0] ;
                  AV12event.gxTpr_Data = A310WFDtaEvnAppData;
                  AV12event.gxTpr_Oldvalue = A311WFDtaEvnOValue;
                  AV12event.gxTpr_Newvalue = A304WFDtaEvnNValue;
                  if (true) break;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
               }
               pr_default.close(4);
            }
            else if ( A315WFEvnType == 40 )
            {
               /* Using cursor P006T7 */
               pr_default.execute(5, new Object[] {A302WFEvnId});
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A732WFActEvnId = P006T7_A732WFActEvnId[0] ;
                  A420WFActEvnAction = P006T7_A420WFActEvnAction[0] ;
                  AV12event.gxTpr_Actionperformed = A420WFActEvnAction;
                  if (true) break;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
               }
               pr_default.close(5);
            }
            // Leaves the outer loop after the first event row, so at most one event is returned.
            if (true) break;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
         }
         // Closes cursor 0 and then releases resources through cleanup.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes the context's connections only when this instance created the
      /// context, and then calls exitApplication.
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
      /// Allocates the one-element arrays that receive each cursor's columns and resets the working
      /// fields. It then builds pr_default with six buffer groups, one per cursor index 0 to 5 used
      /// in executePrivate. Reordering a group, or the arrays inside one, would put column values
      /// into the wrong fields.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P006T2_A302WFEvnId = new long[1] ;
         P006T2_A307WFEvnTime = new DateTime[] {DateTime.MinValue} ;
         P006T2_A305WFEvnSource = new string[] {""} ;
         P006T2_A306WFEvnTarType = new short[1] ;
         P006T2_A567WFEvnTarDsc = new string[] {""} ;
         P006T2_A303WFEvnArg = new string[] {""} ;
         P006T2_A308WFEvnUser = new string[] {""} ;
         P006T2_A564WFEvnUserName = new string[] {""} ;
         P006T2_n564WFEvnUserName = new bool[] {false} ;
         P006T2_A315WFEvnType = new short[1] ;
         A307WFEvnTime = (DateTime)(DateTime.MinValue);
         A305WFEvnSource = "";
         A567WFEvnTarDsc = "";
         A303WFEvnArg = "";
         A308WFEvnUser = "";
         A564WFEvnUserName = "";
         P006T3_A484WFStaEvnId = new long[1] ;
         P006T3_A485WFStaEvnOldSta = new string[] {""} ;
         P006T3_A486WFStaEvnNewSta = new string[] {""} ;
         A485WFStaEvnOldSta = "";
         A486WFStaEvnNewSta = "";
         GXt_char1 = "";
         P006T4_A580WFPtyEvnId = new long[1] ;
         P006T4_A565WFPtyEvnOldPty = new short[1] ;
         P006T4_A566WFPtyEvnNewPty = new short[1] ;
         P006T5_A490WFAssEvnId = new long[1] ;
         P006T5_A487WFAssEvnType = new short[1] ;
         P006T5_A488WFAssEvnOldAss = new string[] {""} ;
         P006T5_A489WFAssEvnNewAss = new string[] {""} ;
         A488WFAssEvnOldAss = "";
         A489WFAssEvnNewAss = "";
         P006T6_A309WFDtaEvnId = new long[1] ;
         P006T6_A310WFDtaEvnAppData = new string[] {""} ;
         P006T6_A311WFDtaEvnOValue = new string[] {""} ;
         P006T6_A304WFDtaEvnNValue = new string[] {""} ;
         A310WFDtaEvnAppData = "";
         A311WFDtaEvnOValue = "";
         A304WFDtaEvnNValue = "";
         P006T7_A732WFActEvnId = new long[1] ;
         P006T7_A420WFActEvnAction = new short[1] ;
         // Each inner array lists the buffers for one cursor, and a fetched value is read back
         // from index 0 of each.
         pr_default = new DataStoreProvider(context, new pwfgeteventbyid__default(),
            new Object[][] {
                new Object[] {
               P006T2_A302WFEvnId, P006T2_A307WFEvnTime, P006T2_A305WFEvnSource, P006T2_A306WFEvnTarType, P006T2_A567WFEvnTarDsc, P006T2_A303WFEvnArg, P006T2_A308WFEvnUser, P006T2_A564WFEvnUserName, P006T2_n564WFEvnUserName, P006T2_A315WFEvnType
               }
               , new Object[] {
               P006T3_A484WFStaEvnId, P006T3_A485WFStaEvnOldSta, P006T3_A486WFStaEvnNewSta
               }
               , new Object[] {
               P006T4_A580WFPtyEvnId, P006T4_A565WFPtyEvnOldPty, P006T4_A566WFPtyEvnNewPty
               }
               , new Object[] {
               P006T5_A490WFAssEvnId, P006T5_A487WFAssEvnType, P006T5_A488WFAssEvnOldAss, P006T5_A489WFAssEvnNewAss
               }
               , new Object[] {
               P006T6_A309WFDtaEvnId, P006T6_A310WFDtaEvnAppData, P006T6_A311WFDtaEvnOValue, P006T6_A304WFDtaEvnNValue
               }
               , new Object[] {
               P006T7_A732WFActEvnId, P006T7_A420WFActEvnAction
               }
            }
         );
         // Clears the context error code before the run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// The value is cached once per process in a static field; the configuration key is read only
      /// while the cache is null.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore;
         }
      }
      /// <summary>
      /// Same caching pattern; a missing key gives an empty schema.
      /// </summary>
      private static string _GXflowDBSchema=null ;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI=null ;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Builds the table name prefix: schema "wf" gives "wf.", and an empty schema gives an empty
      /// prefix so table names stay unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
            {
               return (GXflowDBSchema+".") ;
            }
            return string.Empty ;
         }
      }
      /// <summary>
      /// Error code handed back to callers; every entry point starts it at 0.
      /// </summary>
      private short AV9WFError ;
      private short A306WFEvnTarType ;
      private short A315WFEvnType ;
      private short A565WFPtyEvnOldPty ;
      private short A566WFPtyEvnNewPty ;
      private short A487WFAssEvnType ;
      private short A420WFActEvnAction ;
      private long AV11WFEvnId ;
      private long A302WFEvnId ;
      private long A484WFStaEvnId ;
      private long A580WFPtyEvnId ;
      private long A490WFAssEvnId ;
      private long A309WFDtaEvnId ;
      private long A732WFActEvnId ;
      private string AV8WFSH ;
      private string scmdbuf ;
      private string A305WFEvnSource ;
      private string A567WFEvnTarDsc ;
      private string A303WFEvnArg ;
      private string A308WFEvnUser ;
      private string A564WFEvnUserName ;
      private string A485WFStaEvnOldSta ;
      private string A486WFStaEvnNewSta ;
      private string GXt_char1 ;
      private string A488WFAssEvnOldAss ;
      private string A489WFAssEvnNewAss ;
      private string A310WFDtaEvnAppData ;
      private string A311WFDtaEvnOValue ;
      private string A304WFDtaEvnNValue ;
      private DateTime A307WFEvnTime ;
      private bool n564WFEvnUserName ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P006T2_A302WFEvnId ;
      private DateTime[] P006T2_A307WFEvnTime ;
      private string[] P006T2_A305WFEvnSource ;
      private short[] P006T2_A306WFEvnTarType ;
      private string[] P006T2_A567WFEvnTarDsc ;
      private string[] P006T2_A303WFEvnArg ;
      private string[] P006T2_A308WFEvnUser ;
      private string[] P006T2_A564WFEvnUserName ;
      private bool[] P006T2_n564WFEvnUserName ;
      private short[] P006T2_A315WFEvnType ;
      private long[] P006T3_A484WFStaEvnId ;
      private string[] P006T3_A485WFStaEvnOldSta ;
      private string[] P006T3_A486WFStaEvnNewSta ;
      private long[] P006T4_A580WFPtyEvnId ;
      private short[] P006T4_A565WFPtyEvnOldPty ;
      private short[] P006T4_A566WFPtyEvnNewPty ;
      private long[] P006T5_A490WFAssEvnId ;
      private short[] P006T5_A487WFAssEvnType ;
      private string[] P006T5_A488WFAssEvnOldAss ;
      private string[] P006T5_A489WFAssEvnNewAss ;
      private long[] P006T6_A309WFDtaEvnId ;
      private string[] P006T6_A310WFDtaEvnAppData ;
      private string[] P006T6_A311WFDtaEvnOValue ;
      private string[] P006T6_A304WFDtaEvnNValue ;
      private long[] P006T7_A732WFActEvnId ;
      private short[] P006T7_A420WFActEvnAction ;
      private SdtWFSDTEvents_WFSDTEvent aP2_event ;
      private short aP3_WFError ;
      /// <summary>
      /// Result object: each entry point creates a new one, so values from a previous call do not
      /// carry over.
      /// </summary>
      private SdtWFSDTEvents_WFSDTEvent AV12event ;
   }

}
