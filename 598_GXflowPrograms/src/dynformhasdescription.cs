/*
 * Tells whether one form element, identified by id and version, has a description program name
 * set. executePrivate reads the first DFElem row matching the id and version and sets the result
 * to true only when that row's DscPrgName is not blank. With no matching row the result stays
 * false. The helper class supplies the fixed SQL, binds its two parameters and copies the three
 * columns into one-element buffers that initialize creates.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GXflow.Programs {
   /// <summary>
   /// Procedure that returns a boolean for an element id and version; execute, executeUdp and
   /// executeSubmit all set the result to false before any work starts.
   /// </summary>
   public class dynformhasdescription : GXProcedure
   {
      /// <summary>
      /// Static configuration caches, filled on first read and shared by all instances.
      /// </summary>
      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;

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
      /// Yields "schema." when a schema is configured and an empty string otherwise, so the table
      /// name can be prefixed directly.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            return ( GXflowDBSchema != String.Empty ) ? GXflowDBSchema + "." : String.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close the connections it
      /// opened.
      /// </summary>
      public dynformhasdescription( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry sharing the caller's context; cleanup will not close its connections.
      /// </summary>
      public dynformhasdescription( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      public void execute( int aP0_ElementoId ,
                           int aP1_ElementoVer ,
                           out bool aP2_resu )
      {
         this.AV8ElementoId = aP0_ElementoId;
         this.AV9ElementoVer = aP1_ElementoVer;
         this.AV10resu = false ;
         initialize();
         executePrivate();
         aP2_resu=this.AV10resu;
      }

      public bool executeUdp( int aP0_ElementoId ,
                              int aP1_ElementoVer )
      {
         this.AV8ElementoId = aP0_ElementoId;
         this.AV9ElementoVer = aP1_ElementoVer;
         this.AV10resu = false ;
         initialize();
         executePrivate();
         aP2_resu=this.AV10resu;
         return AV10resu ;
      }

      /// <summary>
      /// Runs the check on a thread-pool thread with a new instance and returns without waiting for
      /// it.
      /// </summary>
      public void executeSubmit( int aP0_ElementoId ,
                                 int aP1_ElementoVer ,
                                 out bool aP2_resu )
      {
         dynformhasdescription objdynformhasdescription;
         objdynformhasdescription = new dynformhasdescription();
         objdynformhasdescription.AV8ElementoId = aP0_ElementoId;
         objdynformhasdescription.AV9ElementoVer = aP1_ElementoVer;
         objdynformhasdescription.AV10resu = false ;
         objdynformhasdescription.context.SetSubmitInitialConfig(context);
         objdynformhasdescription.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdynformhasdescription);
         aP2_resu=this.AV10resu;
      }

      /// <summary>
      /// Logs any exception from the background run to the event log and throws it again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((dynformhasdescription)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Starts from false so that a missing row or blank name yields false.
         AV10resu = false;
         /* Using cursor P00IS2 */
         pr_default.execute(0, new Object[] {AV8ElementoId, AV9ElementoVer});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A56DFElemVer = P00IS2_A56DFElemVer[0];
            A32DFElemId = P00IS2_A32DFElemId[0];
            A26DFElemDscPrgName = P00IS2_A26DFElemDscPrgName[0];
            // Trim before the empty test means a name made only of spaces counts as no
            // description.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( A26DFElemDscPrgName))) )
            {
               AV10resu = true;
            }
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance that owns its context.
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
      /// Creates the row buffers and the provider; these must exist before executePrivate opens the
      /// cursor.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00IS2_A56DFElemVer = new int[1] ;
         P00IS2_A32DFElemId = new int[1] ;
         P00IS2_A26DFElemDscPrgName = new string[] {""} ;
         A26DFElemDscPrgName = "";
         // The buffer order here must match the buf indexes in the helper's getResults: version,
         // id, program name.
         pr_default = new DataStoreProvider(context, new dynformhasdescription__default(),
            new Object[][] {
                new Object[] {
               P00IS2_A56DFElemVer, P00IS2_A32DFElemId, P00IS2_A26DFElemDscPrgName
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV8ElementoId ;
      private int AV9ElementoVer ;
      private int A56DFElemVer ;
      private int A32DFElemId ;
      private string scmdbuf ;
      private bool AV10resu ;
      private string A26DFElemDscPrgName ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00IS2_A56DFElemVer ;
      private int[] P00IS2_A32DFElemId ;
      private string[] P00IS2_A26DFElemDscPrgName ;
      private bool aP2_resu ;
   }

   public class dynformhasdescription__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00IS2;
            prmP00IS2 = new Object[] {
            new Object[] {"@AV8ElementoId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV9ElementoVer",SqlDbType.Int,6,0}
            } ;
            // Fixed SQL filtered on element id and version; WITH (NOLOCK) reads the table without
            // taking shared locks.
            def = new CursorDef[] {
                new CursorDef("P00IS2", "SELECT [DFElemVer], [DFElemId], [DFElemDscPrgName] FROM " + GXflowDBSchemaPrefix + "[DFElem] WITH (NOLOCK) WHERE [DFElemId] = @AV8ElementoId and [DFElemVer] = @AV9ElementoVer ORDER BY [DFElemId], [DFElemVer] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IS2, 1,0,false,true )
            };
         }
      }

      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;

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

      private string GXflowDBSchemaPrefix
      {
         get {
            return ( GXflowDBSchema != String.Empty ) ? GXflowDBSchema + "." : String.Empty ;
         }
      }

      /// <summary>
      /// Copies version, id and program name from columns 1 to 3 into the buffers registered by
      /// initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  break;
         }
      }

      /// <summary>
      /// Binds element id as the first parameter and element version as the second, matching their
      /// order in the WHERE clause.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  break;
         }
      }

   }

}
