/*
 * Resolves a name string for an element identified by id and version, trying a chain of database
 * cursors through a DataStoreProvider until one returns a row. execute and executeUdp run the
 * lookup synchronously and hand back the name, while executeSubmit queues it on the thread pool
 * with a fresh instance. Every call path runs initialize before executePrivate, because initialize
 * builds the cursor provider and the one-element buffers the cursors fill. Configuration values
 * are read once into static fields and then shared by all instances of the class.
 */
using System;
using System.Linq;
using System.Web;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class dynformgetelemname : GXProcedure
   {
      /// <summary>
      /// Cached in a static field on first read, so every instance in the process sees the same
      /// value; when the setting is absent the getter stores "Default" and later reads skip the
      /// configuration lookup.
      /// </summary>
      private static string _GXflowDataStore;
      string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }
      /// <summary>
      /// Same lazy static caching; a missing setting becomes the empty string, which
      /// GXflowDBSchemaPrefix treats as no schema.
      /// </summary>
      private static string _GXflowDBSchema;
      string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }
      /// <summary>
      /// Cached like the other settings and defaulting to the empty string when the key is not
      /// configured.
      /// </summary>
      private static string _GXFlowDeclareRI;
      string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }
      /// <summary>
      /// Recomputed on each read from the cached schema: a schema "wf" yields "wf.", and an empty
      /// schema yields an empty prefix so names stay unqualified.
      /// </summary>
      string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and sets IsMain so
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public dynformgetelemname( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup leaves the
      /// shared connections open for the caller.
      /// </summary>
      public dynformgetelemname( IGxContext context )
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
      /// Clears the result before initialize, so a lookup where no cursor returns a row hands back
      /// the empty string rather than a previous call's name.
      /// </summary>
      public void execute( int aP0_DFFormId ,
                           int aP1_DFFormVer ,
                           int aP2_DFElemId ,
                           int aP3_DFElemVer ,
                           out string aP4_DFElemName )
      {
         this.AV14DFFormId = aP0_DFFormId;
         this.AV15DFFormVer = aP1_DFFormVer;
         this.AV9DFElemId = aP2_DFElemId;
         this.AV10DFElemVer = aP3_DFElemVer;
         this.AV8DFElemName = "" ;
         initialize();
         executePrivate();
         aP4_DFElemName=this.AV8DFElemName;
      }

      /// <summary>
      /// Same steps as execute but returns the name; it also copies it into the aP4_DFElemName
      /// field.
      /// </summary>
      public string executeUdp( int aP0_DFFormId ,
                                int aP1_DFFormVer ,
                                int aP2_DFElemId ,
                                int aP3_DFElemVer )
      {
         this.AV14DFFormId = aP0_DFFormId;
         this.AV15DFFormVer = aP1_DFFormVer;
         this.AV9DFElemId = aP2_DFElemId;
         this.AV10DFElemVer = aP3_DFElemVer;
         this.AV8DFElemName = "" ;
         initialize();
         executePrivate();
         aP4_DFElemName=this.AV8DFElemName;
         return AV8DFElemName ;
      }

      /// <summary>
      /// Copies the arguments into a new standalone instance, which therefore has its own context
      /// and connections, and queues its lookup on a thread-pool worker, so the method returns
      /// before the query runs.
      /// </summary>
      public void executeSubmit( int aP0_DFFormId ,
                                 int aP1_DFFormVer ,
                                 int aP2_DFElemId ,
                                 int aP3_DFElemVer ,
                                 out string aP4_DFElemName )
      {
         dynformgetelemname objdynformgetelemname;
         objdynformgetelemname = new dynformgetelemname();
         objdynformgetelemname.AV14DFFormId = aP0_DFFormId;
         objdynformgetelemname.AV15DFFormVer = aP1_DFFormVer;
         objdynformgetelemname.AV9DFElemId = aP2_DFElemId;
         objdynformgetelemname.AV10DFElemVer = aP3_DFElemVer;
         objdynformgetelemname.AV8DFElemName = "" ;
         objdynformgetelemname.context.SetSubmitInitialConfig(context);
         objdynformgetelemname.initialize();
         // The new instance is passed as the state object; executePrivateCatch casts it back and
         // runs the lookup on that instance, not on this one.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdynformgetelemname);
         // The out value is read from this instance, not from the queued one, so it does not carry
         // the background lookup's result.
         aP4_DFElemName=this.AV8DFElemName;
      }

      /// <summary>
      /// Logs any exception from the background lookup to the event log and rethrows it on the
      /// worker thread.
      /// </summary>
      void executePrivateCatch( object stateInfo)
      {
         try
         {
            ((dynformgetelemname)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Tries the sources in order and stops at the first that gives a name: the element's row in
      /// the form, then a sub-element row under the first form element that contains the requested
      /// element, then a sub-element row matched by the element alone. For example, with form 5
      /// version 1 and element 12 version 2, if cursor 1 has no row but the check says element 7
      /// version 1 contains 12/2, cursor 3 is run with 5, 1, 7, 1, 12, 2.
      /// </summary>
      void executePrivate( )
      {
         // A form id of zero reads the element's own name by id and version; execution then falls
         // through to the form-scoped cursors, which overwrite this name only if one of them
         // returns a row.
         if ( 0 == AV14DFFormId )
         {
            /* Using cursor P00NT2 */
            pr_default.execute(0, new Object[] {AV9DFElemId, AV10DFElemVer});
            // Only the first row is used; the loop exits after one pass without readNext, and the
            // cursor is closed right after.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A56DFElemVer = P00NT2_A56DFElemVer[0] ;
               A32DFElemId = P00NT2_A32DFElemId[0] ;
               A48DFElemName = P00NT2_A48DFElemName[0] ;
               AV8DFElemName = A48DFElemName;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
         }
         /* Using cursor P00NT3 */
         pr_default.execute(1, new Object[] {AV14DFFormId, AV15DFFormVer, AV9DFElemId, AV10DFElemVer});
         // First row only: it takes the per-form element name and returns at once, so the parent
         // search below runs only when the element has no row in this form version.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A56DFElemVer = P00NT3_A56DFElemVer[0] ;
            A32DFElemId = P00NT3_A32DFElemId[0] ;
            A114DFFormVer = P00NT3_A114DFFormVer[0] ;
            A113DFFormId = P00NT3_A113DFFormId[0] ;
            A108DFElemFormPos = P00NT3_A108DFElemFormPos[0] ;
            A107DFElemFormName = P00NT3_A107DFElemFormName[0] ;
            AV8DFElemName = A107DFElemFormName;
            // Closed here before cleanup because cleanup itself closes only cursor 4.
            pr_default.close(1);
            /* All by default. */
            cleanup();
            return  ;
         }
         pr_default.close(1);
         // Reset so a form with no elements leaves the sub-element branch skipped.
         AV13resu = false;
         /* Using cursor P00NT4 */
         pr_default.execute(2, new Object[] {AV14DFFormId, AV15DFFormVer});
         // Walks the form's elements, asking dynformissubelementofelement whether the requested
         // element sits under each one; readNext advances only when the answer is no, and the
         // first yes stops the walk.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A114DFFormVer = P00NT4_A114DFFormVer[0] ;
            A113DFFormId = P00NT4_A113DFFormId[0] ;
            A108DFElemFormPos = P00NT4_A108DFElemFormPos[0] ;
            A32DFElemId = P00NT4_A32DFElemId[0] ;
            A56DFElemVer = P00NT4_A56DFElemVer[0] ;
            // The out argument goes through GXt_boolean1 and is copied back to AV13resu after the
            // call.
            GXt_boolean1 = AV13resu;
            new dynformissubelementofelement(context ).execute(  AV14DFFormId,  AV15DFFormVer,  A32DFElemId,  A56DFElemVer,  AV9DFElemId,  AV10DFElemVer, out  GXt_boolean1) ;
            AV13resu = GXt_boolean1;
            if ( AV13resu )
            {
               // Keeps the first containing element as the parent that scopes the next cursor.
               AV11ParentId = A32DFElemId;
               AV12ParentVer = A56DFElemVer;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // Runs only when a containing element was found; otherwise the name stays as set earlier.
         if ( AV13resu )
         {
            // Stays 0 unless cursor 3 returns a row, and selects the fallback cursor 5 below.
            AV21GXLvl34 = 0;
            /* Using cursor P00NT5 */
            pr_default.execute(3, new Object[] {AV14DFFormId, AV15DFFormVer, AV11ParentId, AV12ParentVer, AV9DFElemId, AV10DFElemVer});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A129DFSubElemElemVer = P00NT5_A129DFSubElemElemVer[0] ;
               A127DFSubElemElemId = P00NT5_A127DFSubElemElemId[0] ;
               A56DFElemVer = P00NT5_A56DFElemVer[0] ;
               A32DFElemId = P00NT5_A32DFElemId[0] ;
               A114DFFormVer = P00NT5_A114DFFormVer[0] ;
               A113DFFormId = P00NT5_A113DFFormId[0] ;
               A203DFSubElemPos = P00NT5_A203DFSubElemPos[0] ;
               A202DFSubElemName = P00NT5_A202DFSubElemName[0] ;
               A130DFSubElemId = P00NT5_A130DFSubElemId[0] ;
               A114DFFormVer = P00NT5_A114DFFormVer[0] ;
               A113DFFormId = P00NT5_A113DFFormId[0] ;
               /* Using cursor P00NT6 */
               pr_default.execute(4, new Object[] {AV14DFFormId, AV15DFFormVer, A127DFSubElemElemId, A129DFSubElemElemVer});
               // Cursor 4 runs for the sub-element's referenced element id and version; its form
               // id and version columns are copied into the attribute fields, while the returned
               // name comes from cursor 3's row.
               A114DFFormVer = P00NT6_A114DFFormVer[0] ;
               A113DFFormId = P00NT6_A113DFFormId[0] ;
               pr_default.close(4);
               // Marks cursor 3 as having matched before returning.
               AV21GXLvl34 = 1;
               AV8DFElemName = A202DFSubElemName;
               pr_default.close(3);
               pr_default.close(4);
               /* All by default. */
               cleanup();
               return  ;
            }
            pr_default.close(3);
            // With no row under the parent, looks up a sub-element row by the requested element id
            // and version alone and takes the first one.
            if ( AV21GXLvl34 == 0 )
            {
               /* Using cursor P00NT7 */
               pr_default.execute(5, new Object[] {AV9DFElemId, AV10DFElemVer});
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A129DFSubElemElemVer = P00NT7_A129DFSubElemElemVer[0] ;
                  A127DFSubElemElemId = P00NT7_A127DFSubElemElemId[0] ;
                  A202DFSubElemName = P00NT7_A202DFSubElemName[0] ;
                  A32DFElemId = P00NT7_A32DFElemId[0] ;
                  A56DFElemVer = P00NT7_A56DFElemVer[0] ;
                  A130DFSubElemId = P00NT7_A130DFSubElemId[0] ;
                  AV8DFElemName = A202DFSubElemName;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  pr_default.close(5);
                  /* All by default. */
                  cleanup();
                  return  ;
               }
               pr_default.close(5);
            }
         }
         /* All by default. */
         cleanup();
      }

      /// <summary>
      /// Closes leftover cursors, closes the connections only for a standalone instance, then ends
      /// via exitApplication; every return path in executePrivate calls it.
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

      /// <summary>
      /// Only cursor 4 is closed here; executePrivate closes each of the other cursors itself
      /// before calling cleanup.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(4);
      }

      /// <summary>
      /// Must run before executePrivate on every call path: it allocates fresh one-element buffers
      /// and a new DataStoreProvider on the current context and sets Gx_err to 0.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00NT2_A56DFElemVer = new int[1] ;
         P00NT2_A32DFElemId = new int[1] ;
         P00NT2_A48DFElemName = new string[] {""} ;
         A48DFElemName = "";
         P00NT3_A56DFElemVer = new int[1] ;
         P00NT3_A32DFElemId = new int[1] ;
         P00NT3_A114DFFormVer = new int[1] ;
         P00NT3_A113DFFormId = new int[1] ;
         P00NT3_A108DFElemFormPos = new int[1] ;
         P00NT3_A107DFElemFormName = new string[] {""} ;
         A107DFElemFormName = "";
         P00NT4_A114DFFormVer = new int[1] ;
         P00NT4_A113DFFormId = new int[1] ;
         P00NT4_A108DFElemFormPos = new int[1] ;
         P00NT4_A32DFElemId = new int[1] ;
         P00NT4_A56DFElemVer = new int[1] ;
         P00NT5_A129DFSubElemElemVer = new int[1] ;
         P00NT5_A127DFSubElemElemId = new int[1] ;
         P00NT5_A56DFElemVer = new int[1] ;
         P00NT5_A32DFElemId = new int[1] ;
         P00NT5_A114DFFormVer = new int[1] ;
         P00NT5_A113DFFormId = new int[1] ;
         P00NT5_A203DFSubElemPos = new int[1] ;
         P00NT5_A202DFSubElemName = new string[] {""} ;
         P00NT5_A130DFSubElemId = new int[1] ;
         A202DFSubElemName = "";
         P00NT6_A114DFFormVer = new int[1] ;
         P00NT6_A113DFFormId = new int[1] ;
         P00NT7_A129DFSubElemElemVer = new int[1] ;
         P00NT7_A127DFSubElemElemId = new int[1] ;
         P00NT7_A202DFSubElemName = new string[] {""} ;
         P00NT7_A32DFElemId = new int[1] ;
         P00NT7_A56DFElemVer = new int[1] ;
         P00NT7_A130DFSubElemId = new int[1] ;
         // The buffer groups are listed in cursor order 0 to 5 and match the fields each cursor's
         // loop reads, so the provider fills the arrays named for the cursor run by execute(n);
         // the loops read only element [0].
         pr_default = new DataStoreProvider(context, new dynformgetelemname__default(),
            new Object[][] {
                new Object[] {
               P00NT2_A56DFElemVer, P00NT2_A32DFElemId, P00NT2_A48DFElemName
               }
               , new Object[] {
               P00NT3_A56DFElemVer, P00NT3_A32DFElemId, P00NT3_A114DFFormVer, P00NT3_A113DFFormId, P00NT3_A108DFElemFormPos, P00NT3_A107DFElemFormName
               }
               , new Object[] {
               P00NT4_A114DFFormVer, P00NT4_A113DFFormId, P00NT4_A108DFElemFormPos, P00NT4_A32DFElemId, P00NT4_A56DFElemVer
               }
               , new Object[] {
               P00NT5_A129DFSubElemElemVer, P00NT5_A127DFSubElemElemId, P00NT5_A56DFElemVer, P00NT5_A32DFElemId, P00NT5_A114DFFormVer, P00NT5_A113DFFormId, P00NT5_A203DFSubElemPos, P00NT5_A202DFSubElemName, P00NT5_A130DFSubElemId
               }
               , new Object[] {
               P00NT6_A114DFFormVer, P00NT6_A113DFFormId
               }
               , new Object[] {
               P00NT7_A129DFSubElemElemVer, P00NT7_A127DFSubElemElemId, P00NT7_A202DFSubElemName, P00NT7_A32DFElemId, P00NT7_A56DFElemVer, P00NT7_A130DFSubElemId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Set to 1 once cursor 3 returns a row; 0 sends the lookup to cursor 5.
      /// </summary>
      private short AV21GXLvl34 ;
      private int AV14DFFormId ;
      private int AV15DFFormVer ;
      private int AV9DFElemId ;
      private int AV10DFElemVer ;
      private int A56DFElemVer ;
      private int A32DFElemId ;
      private int A114DFFormVer ;
      private int A113DFFormId ;
      private int A108DFElemFormPos ;
      /// <summary>
      /// Id and version of the first form element found to contain the requested element;
      /// meaningful only when AV13resu is true.
      /// </summary>
      private int AV11ParentId ;
      private int AV12ParentVer ;
      private int A129DFSubElemElemVer ;
      private int A127DFSubElemElemId ;
      private int A203DFSubElemPos ;
      private int A130DFSubElemId ;
      private string AV8DFElemName ;
      private string scmdbuf ;
      private string A48DFElemName ;
      private string A107DFElemFormName ;
      private string A202DFSubElemName ;
      /// <summary>
      /// True once a containing element is found; stays false if the form has no elements or none
      /// contains the requested one.
      /// </summary>
      private bool AV13resu ;
      private bool GXt_boolean1 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00NT2_A56DFElemVer ;
      private int[] P00NT2_A32DFElemId ;
      private string[] P00NT2_A48DFElemName ;
      private int[] P00NT3_A56DFElemVer ;
      private int[] P00NT3_A32DFElemId ;
      private int[] P00NT3_A114DFFormVer ;
      private int[] P00NT3_A113DFFormId ;
      private int[] P00NT3_A108DFElemFormPos ;
      private string[] P00NT3_A107DFElemFormName ;
      private int[] P00NT4_A114DFFormVer ;
      private int[] P00NT4_A113DFFormId ;
      private int[] P00NT4_A108DFElemFormPos ;
      private int[] P00NT4_A32DFElemId ;
      private int[] P00NT4_A56DFElemVer ;
      private int[] P00NT5_A129DFSubElemElemVer ;
      private int[] P00NT5_A127DFSubElemElemId ;
      private int[] P00NT5_A56DFElemVer ;
      private int[] P00NT5_A32DFElemId ;
      private int[] P00NT5_A114DFFormVer ;
      private int[] P00NT5_A113DFFormId ;
      private int[] P00NT5_A203DFSubElemPos ;
      private string[] P00NT5_A202DFSubElemName ;
      private int[] P00NT5_A130DFSubElemId ;
      private int[] P00NT6_A114DFFormVer ;
      private int[] P00NT6_A113DFFormId ;
      private int[] P00NT7_A129DFSubElemElemVer ;
      private int[] P00NT7_A127DFSubElemElemId ;
      private string[] P00NT7_A202DFSubElemName ;
      private int[] P00NT7_A32DFElemId ;
      private int[] P00NT7_A56DFElemVer ;
      private int[] P00NT7_A130DFSubElemId ;
      /// <summary>
      /// Receives the result in executeUdp; the other entry points write their out parameter of the
      /// same name instead.
      /// </summary>
      private string aP4_DFElemName ;
   }

}
