/*
 * Works out which edit type name a dynamic form element should use. The caller passes the
 * element's own value, a domain id and a create-form flag. When the element value is blank and the
 * id is non-zero, the domain's value is read from the DFDom table through the single parameterized
 * cursor defined in the helper class. The chosen text is trimmed and returned, with "grid" mapped
 * to "default" when a form is being created. execute and executeUdp run synchronously,
 * executeSubmit queues the work on the thread pool, and each run that completes ends in cleanup.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;
namespace GXflow.Programs {
   public class dynformgetedittype : GXProcedure
   {
      /// <summary>
      /// Standalone entry point that builds its own context and loads its data stores, so IsMain is
      /// true and cleanup closes the connections afterwards.
      /// </summary>
      public dynformgetedittype( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain stays false, so cleanup leaves the shared
      /// connections open.
      /// </summary>
      public dynformgetedittype( IGxContext context )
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
      /// Inputs are copied into fields and the result is reset before initialize builds the buffers
      /// and cursor provider, because executePrivate reads all of them; the result is read back
      /// only after executePrivate returns.
      /// </summary>
      public void execute( string aP0_DFElemDsp ,
                           int aP1_DFDomId ,
                           bool aP2_createForm ,
                           out string aP3_DynUITypes )
      {
         this.A27DFElemDsp = aP0_DFElemDsp;
         this.AV13DFDomId = aP1_DFDomId;
         this.AV8createForm = aP2_createForm;
         this.AV9DynUITypes = "" ;
         initialize();
         executePrivate();
         aP3_DynUITypes=this.AV9DynUITypes;
      }

      /// <summary>
      /// Follows the same sequence as execute but returns the edit type directly.
      /// </summary>
      public string executeUdp( string aP0_DFElemDsp ,
                                int aP1_DFDomId ,
                                bool aP2_createForm )
      {
         this.A27DFElemDsp = aP0_DFElemDsp;
         this.AV13DFDomId = aP1_DFDomId;
         this.AV8createForm = aP2_createForm;
         this.AV9DynUITypes = "" ;
         initialize();
         executePrivate();
         aP3_DynUITypes=this.AV9DynUITypes;
         return AV9DynUITypes ;
      }

      /// <summary>
      /// Fills a fresh instance whose context takes its submit configuration from this one, then
      /// hands it to the thread pool with the current culture propagated, so the queued run may
      /// still be going when this method returns.
      /// </summary>
      public void executeSubmit( string aP0_DFElemDsp ,
                                 int aP1_DFDomId ,
                                 bool aP2_createForm ,
                                 out string aP3_DynUITypes )
      {
         dynformgetedittype objdynformgetedittype;
         objdynformgetedittype = new dynformgetedittype();
         objdynformgetedittype.A27DFElemDsp = aP0_DFElemDsp;
         objdynformgetedittype.AV13DFDomId = aP1_DFDomId;
         objdynformgetedittype.AV8createForm = aP2_createForm;
         objdynformgetedittype.AV9DynUITypes = "" ;
         objdynformgetedittype.context.SetSubmitInitialConfig(context);
         objdynformgetedittype.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdynformgetedittype);
         aP3_DynUITypes=this.AV9DynUITypes;
      }

      /// <summary>
      /// Thread-pool callback that writes any exception from the queued run to the event log and
      /// rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dynformgetedittype)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e ;
         }
      }

      /// <summary>
      /// Example: element value "  " and domain id 5 whose DFDomDsp is "grid " give temp "grid",
      /// which is returned as "default" when createForm is true and as "grid" otherwise. A
      /// non-blank element value skips the table but goes through the same grid check, and a
      /// missing row leaves the result empty.
      /// </summary>
      void executePrivate( )
      {
         AV10temp = StringUtil.Trim( A27DFElemDsp);
         // The lookup happens only when the element has no text of its own and a domain id was
         // given; an id of zero always skips the table.
         if ( ( AV13DFDomId != 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV10temp))) )
         {
            /* Using cursor P00IK2 */
            pr_default.execute(0, new Object[] {AV13DFDomId});
            // Because of the break, the loop body runs at most once, so only the first row
            // returned is used.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // These buffers hold the row just read; getResults in the helper writes index 0 of
               // each one.
               A8DFDomId = P00IK2_A8DFDomId[0] ;
               A13DFDomDsp = P00IK2_A13DFDomDsp[0] ;
               n13DFDomDsp = P00IK2_n13DFDomDsp[0] ;
               AV14DFDomDsp = A13DFDomDsp ;
               AV10temp = StringUtil.Trim( A13DFDomDsp);
               break;
            }
            pr_default.close(0);
         }
         AV9DynUITypes = AV10temp;
         // Only form creation remaps the value, and the comparison is made against the already
         // trimmed text.
         if ( AV8createForm )
         {
            if ( StringUtil.StrCmp(AV9DynUITypes, "grid") == 0 )
            {
               AV9DynUITypes = "default";
            }
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context, and the run then ends
      /// through exitApplication.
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
      /// The three buffer arrays are passed to the provider in the order in which getResults fills
      /// buf[0], buf[1] and buf[2], so that order must match the columns of cursor P00IK2. Gx_err
      /// is reset to 0 for the new run.
      /// </summary>
      public override void initialize( )
      {
         AV10temp = "";
         scmdbuf = "";
         P00IK2_A8DFDomId = new int[1] ;
         P00IK2_A13DFDomDsp = new string[] {""} ;
         P00IK2_n13DFDomDsp = new bool[] {false} ;
         A13DFDomDsp = "";
         AV14DFDomDsp = "";
         pr_default = new DataStoreProvider(context, new dynformgetedittype__default(),
            new Object[][ ] {
                new Object[] {
               P00IK2_A8DFDomId, P00IK2_A13DFDomDsp, P00IK2_n13DFDomDsp
               }
            }
         );
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      /// <summary>
      /// Read from configuration once and cached in a static field shared by all instances;
      /// "Default" is used when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get { if (_GXflowDataStore == null) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default" ; } ; return _GXflowDataStore; }
      }

      private string GXflowDBSchema
      {
         get { if (_GXflowDBSchema == null) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema="" ; } ; return _GXflowDBSchema; }
      }

      private string GXFlowDeclareRI
      {
         get { if (_GXFlowDeclareRI == null) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI="" ; } ; return _GXFlowDeclareRI; }
      }

      /// <summary>
      /// A schema of "wf" yields "wf." and a table reference of wf.[DFDom], while an empty schema
      /// yields no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get { if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "." ; else return String.Empty ; }
      }

      private int AV13DFDomId ;
      private int A8DFDomId ;
      private string A27DFElemDsp ;
      private string AV9DynUITypes ;
      private string AV10temp ;
      private string scmdbuf ;
      private string A13DFDomDsp ;
      private string AV14DFDomDsp ;
      private bool AV8createForm ;
      private bool n13DFDomDsp ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00IK2_A8DFDomId ;
      private string[] P00IK2_A13DFDomDsp ;
      private bool[] P00IK2_n13DFDomDsp ;
      private string aP3_DynUITypes ;
   }

   /// <summary>
   /// Supplies the SQL, the parameter binding and the result mapping that pr_default uses.
   /// </summary>
   public class dynformgetedittype__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static and built only once, so the schema prefix inside the SQL is fixed at the first
      /// call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00IK2;
            prmP00IK2 = new Object[] {
            new Object[] {"@AV13DFDomId",SqlDbType.Int,6,0}
            } ;
            // The parameter @AV13DFDomId is declared as Int, and rows are read WITH (NOLOCK), so
            // uncommitted data can be returned.
            def= new CursorDef[] {
                new CursorDef("P00IK2", "SELECT [DFDomId], [DFDomDsp] FROM " + GXflowDBSchemaPrefix + "[DFDom] WITH (NOLOCK) WHERE [DFDomId] = @AV13DFDomId ORDER BY [DFDomId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IK2,1,0,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 2 is read with length 20, and its null flag goes into buf[2], which
               // becomes n13DFDomDsp.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // parms[0] is the domain id passed to pr_default.execute, bound to the single
                  // @AV13DFDomId placeholder.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

      public dynformgetedittype__default( )
      {
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private string GXflowDataStore
      {
         get { if (_GXflowDataStore == null) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default" ; } ; return _GXflowDataStore; }
      }

      private string GXflowDBSchema
      {
         get { if (_GXflowDBSchema == null) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema="" ; } ; return _GXflowDBSchema; }
      }

      private string GXFlowDeclareRI
      {
         get { if (_GXFlowDeclareRI == null) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI="" ; } ; return _GXFlowDeclareRI; }
      }

      private string GXflowDBSchemaPrefix
      {
         get { if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "." ; else return String.Empty ; }
      }

      /// <summary>
      /// Names the data store the cursor runs against, which is the same configured value the
      /// procedure uses for dsDefault and falls back to "Default".
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

   }

}
