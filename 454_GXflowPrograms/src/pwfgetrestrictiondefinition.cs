/*
 * Reads one restriction definition by code from WFRestrictions and returns it as a structure
 * holding code, description, type, a propagable flag and a determinant flag. Callers use execute,
 * or executeUdp, which returns the error code instead. execute stores the inputs, calls initialize
 * to create the fetch buffers and the data store provider, and then runs executePrivate.
 * executePrivate opens the single cursor defined by pwfgetrestrictiondefinition__default, copies
 * the first matching row through one-slot buffers into the output, and finishes with cleanup.
 * executeSubmit queues the same work on a thread pool thread, using a separate instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.Db;
using System.Threading;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Mail;
using GeneXus.Printer;

namespace GXflow.Programs {
   public class pwfgetrestrictiondefinition : GXProcedure
   {
      /// <summary>
      /// Shared by all instances; each value is read from configuration on first use and kept,
      /// falling back to "Default" or the empty string.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }
      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }
      private string GXflowDBSchemaPrefix
      {
        get {
          if (GXflowDBSchema != string.Empty)
            return GXflowDBSchema+".";
          else
            return string.Empty;
        }
      }

      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, and sets IsMain so
      /// that cleanup closes the connections this run opened.
      /// </summary>
      public pwfgetrestrictiondefinition( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain stays false so that cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public pwfgetrestrictiondefinition( IGxContext context )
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
      /// The output structure is created fresh before the query, so a code with no matching row
      /// yields an empty definition and error code 0.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           string aP1_WFRstCod ,
                           out SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition aP2_restrictionDefinition ,
                           out short aP3_WFError )
      {
         this.AV16WFUsrSH = aP0_WFUsrSH;
         this.AV14WFRstCod = aP1_WFRstCod;
         this.AV11restrictionDefinition = new SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition(context) ;
         this.AV13WFError = 0 ;
         initialize();
         executePrivate();
         aP2_restrictionDefinition=this.AV11restrictionDefinition;
         aP3_WFError=this.AV13WFError;
      }

      /// <summary>
      /// Behaves like execute but hands the error code back as the return value; the out argument
      /// it passes is the aP3_WFError field.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               string aP1_WFRstCod ,
                               out SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition aP2_restrictionDefinition )
      {
         execute(aP0_WFUsrSH, aP1_WFRstCod, out aP2_restrictionDefinition, out aP3_WFError);
         return AV13WFError ;
      }

      /// <summary>
      /// Prepares a new standalone instance with the inputs and this context's submit
      /// configuration, then queues it. The out values are read from this instance's fields right
      /// away, without waiting for the queued run.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 string aP1_WFRstCod ,
                                 out SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition aP2_restrictionDefinition ,
                                 out short aP3_WFError )
      {
         pwfgetrestrictiondefinition objpwfgetrestrictiondefinition;
         objpwfgetrestrictiondefinition = new pwfgetrestrictiondefinition();
         objpwfgetrestrictiondefinition.AV16WFUsrSH = aP0_WFUsrSH;
         objpwfgetrestrictiondefinition.AV14WFRstCod = aP1_WFRstCod;
         objpwfgetrestrictiondefinition.AV11restrictionDefinition = new SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition(context) ;
         objpwfgetrestrictiondefinition.AV13WFError = 0 ;
         objpwfgetrestrictiondefinition.context.SetSubmitInitialConfig(context);
         objpwfgetrestrictiondefinition.initialize();
         // The new instance is passed as state, so executePrivateCatch runs the query on that
         // instance rather than on this one.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgetrestrictiondefinition);
         aP2_restrictionDefinition=this.AV11restrictionDefinition;
         aP3_WFError=this.AV13WFError;
      }

      /// <summary>
      /// Runs on a thread pool thread; any exception is written to the event log and then thrown
      /// again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
             ((pwfgetrestrictiondefinition)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
             GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
             throw e;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P006K2 */
         pr_default.execute(0, new Object[] {AV14WFRstCod});
         // Each fetch overwrites the P006K2_ buffers. The body runs only while the cursor status
         // is not 101, and the break below means only the first row is used even if several match.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A442WFRstCod = P006K2_A442WFRstCod[0] ;
            A631WFRstDsc = P006K2_A631WFRstDsc[0] ;
            A449WFRstType = P006K2_A449WFRstType[0] ;
            A1015WFRstDet = P006K2_A1015WFRstDet[0] ;
            AV11restrictionDefinition.gxTpr_Code = A442WFRstCod;
            AV11restrictionDefinition.gxTpr_Description = A631WFRstDsc;
            AV11restrictionDefinition.gxTpr_Type = A449WFRstType;
            // Propagable is true only for type "I"; any other type gives false.
            if ( StringUtil.StrCmp(A449WFRstType, "I") == 0 )
            {
               AV11restrictionDefinition.gxTpr_Propagable = true;
            }
            else
            {
               AV11restrictionDefinition.gxTpr_Propagable = false;
            }
            // WFRstDet holds a short: 1 gives true, and 0 or any other number gives false.
            AV11restrictionDefinition.gxTpr_Determinant = (bool)(A1015WFRstDet==1);
            /* Exiting from a For First loop. */
            break;
         }
         // The cursor is closed before cleanup. Because cleanup also ends the run, execute does
         // not call it itself.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Runs at the end of every executePrivate; exitApplication is called whether or not the
      /// connections were closed.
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
      /// Must run before executePrivate: it creates the single-element arrays the provider fills
      /// and the provider itself, then resets the context error to 0.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P006K2_A442WFRstCod = new string[] {""} ;
         P006K2_A631WFRstDsc = new string[] {""} ;
         P006K2_A449WFRstType = new string[] {""} ;
         P006K2_A1015WFRstDet = new short[1] ;
         A442WFRstCod = "";
         A631WFRstDsc = "";
         A449WFRstType = "";
         // The order of these buffers must match the buf indices in the helper's getResults: code,
         // description, type, determinant.
         pr_default = new DataStoreProvider(context, new pwfgetrestrictiondefinition__default(),
            new Object[][] {
                new Object[] {
               P006K2_A442WFRstCod, P006K2_A631WFRstDsc, P006K2_A449WFRstType, P006K2_A1015WFRstDet
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV13WFError ;
      private short AV19GXLvl11 ;
      private short A1015WFRstDet ;
      private string AV16WFUsrSH ;
      private string AV14WFRstCod ;
      private string scmdbuf ;
      private string A442WFRstCod ;
      private string A631WFRstDsc ;
      private string A449WFRstType ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-slot arrays shared with the data store provider; each fetch overwrites index 0.
      /// </summary>
      private string[] P006K2_A442WFRstCod ;
      private string[] P006K2_A631WFRstDsc ;
      private string[] P006K2_A449WFRstType ;
      private short[] P006K2_A1015WFRstDet ;
      private SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition aP2_restrictionDefinition ;
      private short aP3_WFError ;
      private SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition AV11restrictionDefinition ;
   }

   /// <summary>
   /// Holds the SQL and parameter binding for the one read-only cursor that executePrivate uses.
   /// </summary>
   public class pwfgetrestrictiondefinition__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }
      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }
      private string GXflowDBSchemaPrefix
      {
        get {
          if (GXflowDBSchema != string.Empty)
            return GXflowDBSchema+".";
          else
            return string.Empty;
        }
      }

      public override string getDataStoreName()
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

      /// <summary>
      /// Created on the first getCursors call and shared by all instances, so the schema prefix is
      /// fixed into the SQL at that point.
      /// </summary>
      private static CursorDef[] def ;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP006K2 ;
            prmP006K2 = new Object[] {
            new Object[] {"AV14WFRstCod",DB2Type.Char,40,0}
            } ;
            // Selects the four columns that getResults reads, filtered by the code bound to the
            // single ? marker.
            def= new CursorDef[] {
                new CursorDef("P006K2", "SELECT WFRstCod, WFRstDsc, WFRstType, WFRstDet FROM " + GXflowDBSchemaPrefix + "WFRestrictions WHERE WFRstCod = ? ORDER BY WFRstCod  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP006K2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // The read widths match the buffers: a 40-character code, a 254-character description, a
         // 1-character type, and the determinant as a short.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // The only parameter is the restriction code, which executePrivate passes as parms[0].
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
