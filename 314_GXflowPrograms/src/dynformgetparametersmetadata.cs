/*
 * Builds the property collection for a dynamic form from two tables. Every DFParm row flagged as
 * metadata becomes a name/value property, and the popup width and height of the requested form
 * version from DFForm then override or extend those properties. The work is split between this
 * procedure and its helper class: executePrivate opens the helper's cursors by index through
 * pr_default, and getResults writes each fetched row into the one-element arrays that initialize
 * registered. Callers get the collection through the out parameter of execute, the return value of
 * executeUdp, or, via executeSubmit, a run on a thread-pool thread. Width and height replace a
 * matching property only when they are non-zero.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class dynformgetparametersmetadata : GXProcedure
   {
      /// <summary>
      /// Top-level constructor: creates and loads its own context and picks the GXflow data store
      /// named in configuration. IsMain = true lets cleanup close the connections.
      /// </summary>
      public dynformgetparametersmetadata( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested-call constructor: shares the caller's context and data stores. IsMain = false
      /// leaves the connections open for the caller.
      /// </summary>
      public dynformgetparametersmetadata( IGxContext context )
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
      /// The collection is created empty before executePrivate fills it, so a caller always
      /// receives a collection object, possibly with no items.
      /// </summary>
      public void execute( string aP0_TrnMode ,
                           long aP1_FormuInstanId ,
                           int aP2_DFFormId ,
                           int aP3_DFFormVer ,
                           out GeneXus.Utils.IGxCollection aP4_DynPropertyCollection )
      {
         this.AV9TrnMode = aP0_TrnMode;
         this.AV10FormuInstanId = aP1_FormuInstanId;
         this.A113DFFormId = aP2_DFFormId;
         this.A114DFFormVer = aP3_DFFormVer;
         this.AV8DynPropertyCollection = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs") ;
         initialize();
         executePrivate();
         aP4_DynPropertyCollection=this.AV8DynPropertyCollection;
      }

      /// <summary>
      /// Same steps as execute, but the filled collection is the return value, so the procedure can
      /// be used as an expression.
      /// </summary>
      public GeneXus.Utils.IGxCollection executeUdp( string aP0_TrnMode ,
                                                     long aP1_FormuInstanId ,
                                                     int aP2_DFFormId ,
                                                     int aP3_DFFormVer )
      {
         this.AV9TrnMode = aP0_TrnMode;
         this.AV10FormuInstanId = aP1_FormuInstanId;
         this.A113DFFormId = aP2_DFFormId;
         this.A114DFFormVer = aP3_DFFormVer;
         this.AV8DynPropertyCollection = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs") ;
         initialize();
         executePrivate();
         aP4_DynPropertyCollection=this.AV8DynPropertyCollection;
         return AV8DynPropertyCollection ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread with a fresh instance whose own collection is
      /// created here. The method returns before the query runs.
      /// </summary>
      public void executeSubmit( string aP0_TrnMode ,
                                 long aP1_FormuInstanId ,
                                 int aP2_DFFormId ,
                                 int aP3_DFFormVer ,
                                 out GeneXus.Utils.IGxCollection aP4_DynPropertyCollection )
      {
         dynformgetparametersmetadata objdynformgetparametersmetadata;
         objdynformgetparametersmetadata = new dynformgetparametersmetadata();
         objdynformgetparametersmetadata.AV9TrnMode = aP0_TrnMode;
         objdynformgetparametersmetadata.AV10FormuInstanId = aP1_FormuInstanId;
         objdynformgetparametersmetadata.A113DFFormId = aP2_DFFormId;
         objdynformgetparametersmetadata.A114DFFormVer = aP3_DFFormVer;
         objdynformgetparametersmetadata.AV8DynPropertyCollection = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs") ;
         objdynformgetparametersmetadata.context.SetSubmitInitialConfig(context);
         objdynformgetparametersmetadata.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdynformgetparametersmetadata);
         aP4_DynPropertyCollection=this.AV8DynPropertyCollection;
      }

      /// <summary>
      /// Thread-pool entry point: logs any exception to the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dynformgetparametersmetadata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e ;
         }
      }

      /// <summary>
      /// Cursor 0 (P00J22) yields the DFParm rows whose metadata flag is 1, in DFParmId order.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00J22 */
         pr_default.execute(0);
         // The loop treats status 101 as the end of rows. Each readNext refills the buffers in
         // place.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The buffer arrays hold only the current row, so their values are copied out before
            // readNext overwrites them.
            A159DFParmIsMetaData = P00J22_A159DFParmIsMetaData[0];
            A160DFParmName = P00J22_A160DFParmName[0];
            A161DFParmVal = P00J22_A161DFParmVal[0];
            A158DFParmId = P00J22_A158DFParmId[0];
            // A new object is created for each row so that every item added to the collection is
            // distinct.
            AV11Value = new SdtDynProperty(context);
            // Id and Name are both the trimmed, lower-cased parameter name, so " Popup_Width " is
            // stored as "popup_width". The later comparisons rely on this form.
            AV11Value.gxTpr_Id = StringUtil.Trim( StringUtil.Lower( A160DFParmName));
            AV11Value.gxTpr_Name = StringUtil.Trim( StringUtil.Lower( A160DFParmName));
            AV11Value.gxTpr_Value = StringUtil.Trim( A161DFParmVal);
            AV8DynPropertyCollection.Add(AV11Value, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The flags are reset before the form lookup so that a property added earlier in this run
         // is not mistaken for one already present.
         AV12HasHeight = false;
         AV13HasWidth = false;
         /* Using cursor P00J23 */
         pr_default.execute(1, new Object[] {A113DFFormId, A114DFFormVer});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A284DFFormPmtWth = P00J23_A284DFFormPmtWth[0];
            n284DFFormPmtWth = P00J23_n284DFFormPmtWth[0];
            A283DFFormPmtHgh = P00J23_A283DFFormPmtHgh[0];
            n283DFFormPmtHgh = P00J23_n283DFFormPmtHgh[0];
            // The collection is indexed from 1 up to Count inclusive.
            AV18GXV1 = 1;
            while ( AV18GXV1 <= AV8DynPropertyCollection.Count )
            {
               AV11Value = (SdtDynProperty)((SdtDynProperty)AV8DynPropertyCollection.Item(AV18GXV1));
               // Every property named popup_width is overwritten, not just the first, but only
               // when the form gives a non-zero width. Str with length 6 and 0 decimals pads on
               // the left, and Trim removes that padding, so a width of 800 becomes "800".
               if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV11Value.gxTpr_Name)), "popup_width") == 0 ) && ( 0 != A284DFFormPmtWth ) )
               {
                  AV11Value.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(A284DFFormPmtWth), 6, 0));
                  AV13HasWidth = true;
               }
               // Same override rule for height: a form height of 450 replaces each popup_height
               // value with "450", and a height of 0 leaves the parameter's own value in place.
               if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV11Value.gxTpr_Name)), "popup_height") == 0 ) && ( 0 != A283DFFormPmtHgh ) )
               {
                  AV11Value.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(A283DFFormPmtHgh), 6, 0));
                  AV12HasHeight = true;
               }
               AV18GXV1 = (int)(AV18GXV1+1);
            }
            // No popup_width property was found but the form has a non-zero width, so one is
            // appended.
            if ( ! AV13HasWidth && ( 0 != A284DFFormPmtWth ) )
            {
               AV11Value = new SdtDynProperty(context);
               AV11Value.gxTpr_Id = "popup_width";
               AV11Value.gxTpr_Name = "popup_width";
               AV11Value.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(A284DFFormPmtWth), 6, 0));
               AV8DynPropertyCollection.Add(AV11Value, 0);
            }
            // Likewise for height. If the form row is missing, neither block runs and the
            // collection holds only the metadata parameters.
            if ( ! AV12HasHeight && ( 0 != A283DFFormPmtHgh ) )
            {
               AV11Value = new SdtDynProperty(context);
               AV11Value.gxTpr_Id = "popup_height";
               AV11Value.gxTpr_Name = "popup_height";
               AV11Value.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(A283DFFormPmtHgh), 6, 0));
               AV8DynPropertyCollection.Add(AV11Value, 0);
            }
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // The loop exits after its first pass, so only one form row is ever used. The cursor is
         // closed before cleanup.
         pr_default.close(1);
         cleanup();
      }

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
      /// Must run before executePrivate: it creates the one-element arrays that act as row buffers
      /// and hands them to the DataStoreProvider.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00J22_A159DFParmIsMetaData = new bool[] {false} ;
         P00J22_A160DFParmName = new string[] {""} ;
         P00J22_A161DFParmVal = new string[] {""} ;
         P00J22_A158DFParmId = new int[1] ;
         A160DFParmName = "";
         A161DFParmVal = "";
         AV11Value = new SdtDynProperty(context);
         P00J23_A113DFFormId = new int[1] ;
         P00J23_A114DFFormVer = new int[1] ;
         P00J23_A284DFFormPmtWth = new int[1] ;
         P00J23_n284DFFormPmtWth = new bool[] {false} ;
         P00J23_A283DFFormPmtHgh = new int[1] ;
         P00J23_n283DFFormPmtHgh = new bool[] {false} ;
         // The outer array is indexed by cursor number and the inner arrays by buffer position.
         // The order has to match the buf indices that getResults writes, or values land in the
         // wrong fields.
         pr_default = new DataStoreProvider(context, new dynformgetparametersmetadata__default(),
            new Object[][] {
                new Object[] {
               P00J22_A159DFParmIsMetaData, P00J22_A160DFParmName, P00J22_A161DFParmVal, P00J22_A158DFParmId
               }
               , new Object[] {
               P00J23_A113DFFormId, P00J23_A114DFFormVer, P00J23_A284DFFormPmtWth, P00J23_n284DFFormPmtWth, P00J23_A283DFFormPmtHgh, P00J23_n283DFFormPmtHgh
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int A113DFFormId ;
      private int A114DFFormVer ;
      private int A158DFParmId ;
      private int A284DFFormPmtWth ;
      private int A283DFFormPmtHgh ;
      private int AV18GXV1 ;
      private long AV10FormuInstanId ;
      private string AV9TrnMode ;
      private string scmdbuf ;
      private string A160DFParmName ;
      private string A161DFParmVal ;
      private bool A159DFParmIsMetaData ;
      private bool AV12HasHeight ;
      private bool AV13HasWidth ;
      private bool n284DFFormPmtWth ;
      private bool n283DFFormPmtHgh ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private bool[] P00J22_A159DFParmIsMetaData ;
      private string[] P00J22_A160DFParmName ;
      private string[] P00J22_A161DFParmVal ;
      private int[] P00J22_A158DFParmId ;
      private int[] P00J23_A113DFFormId ;
      private int[] P00J23_A114DFFormVer ;
      private int[] P00J23_A284DFFormPmtWth ;
      private bool[] P00J23_n284DFFormPmtWth ;
      private int[] P00J23_A283DFFormPmtHgh ;
      private bool[] P00J23_n283DFFormPmtHgh ;
      private GeneXus.Utils.IGxCollection aP4_DynPropertyCollection ;
      [ObjectCollection(ItemType=typeof( SdtDynProperty ))]
      private GeneXus.Utils.IGxCollection AV8DynPropertyCollection ;
      private SdtDynProperty AV11Value ;
      private static string _GXflowDataStore=null;
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore==null) {
               if(!Config.GetValueOf("GXflowDataStore",out _GXflowDataStore))
               _GXflowDataStore="Default";
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema=null;
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema==null) {
               if(!Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema))
               _GXflowDBSchema="";
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI=null;
      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI==null) {
               if(!Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI))
               _GXFlowDeclareRI="";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else {
               return string.Empty ;
            }
         }
      }

   }

   /// <summary>
   /// Describes the two queries used by dynformgetparametersmetadata and moves data between their
   /// result sets and the procedure's buffers and parameters.
   /// </summary>
   public class dynformgetparametersmetadata__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor definitions, including the schema prefix that is baked into the SQL
      /// text, are built once and shared by every instance.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built lazily on first use. A change to the schema setting after that does not alter the
         // SQL.
         if ( def == null )
         {
            Object[] prmP00J22 ;
            prmP00J22 = new Object[] {
            } ;
            Object[] prmP00J23 ;
            // Declares the two integer parameters of the form lookup, in the same order as the
            // question marks in its WHERE clause.
            prmP00J23 = new Object[] {
            new Object[] {"DFFormId",DB2Type.Integer,6,0} ,
            new Object[] {"DFFormVer",DB2Type.Integer,6,0}
            } ;
            // Array position is the cursor number used by the procedure: 0 reads the metadata
            // parameters and 1 reads one form version. Both queries end in DB2's FOR FETCH ONLY,
            // which marks them read-only.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new CursorDef("P00J22", "SELECT DFParmIsMetaData, DFParmName, DFParmVal, DFParmId FROM " + GXflowDBSchemaPrefix + "DFParm WHERE DFParmIsMetaData = 1 ORDER BY DFParmId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00J22, 100, 0, false, false )
               ,new CursorDef("P00J23", "SELECT DFFormId, DFFormVer, DFFormPmtWth, DFFormPmtHgh FROM " + GXflowDBSchemaPrefix + "DFForm WHERE DFFormId = ? and DFFormVer = ? ORDER BY DFFormId, DFFormVer  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00J23, 1, 0, false, true )
            };
         }
      }

      /// <summary>
      /// Points these cursors at the same configured data store the procedure opens in its
      /// constructors.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Returns the cursors in the same order as def, so index 0 and index 1 mean the same query
      /// in both places.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
        };
      }

      /// <summary>
      /// Column numbers are 1-based and follow each SELECT list. The name and value are read with
      /// lengths of 40 and 200.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 200);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  break;
               // wasNull is checked right after each integer read, so each null flag lands next to
               // its value in buf.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  break;
         }
      }

      /// <summary>
      /// Only cursor 1 takes parameters: parms[0] is the form id and parms[1] the version, bound to
      /// positions 1 and 2.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  break;
         }
      }
      private static string _GXflowDataStore=null;
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore==null) {
               if(!Config.GetValueOf("GXflowDataStore",out _GXflowDataStore))
               _GXflowDataStore="Default";
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema=null;
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema==null) {
               if(!Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema))
               _GXflowDBSchema="";
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI=null;
      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI==null) {
               if(!Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI))
               _GXFlowDeclareRI="";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Prefixes table names in the SQL text built by cursorDefinitions. A schema of FLOW turns
      /// DFForm into FLOW.DFForm.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else {
               return string.Empty ;
            }
         }
      }
   }

}
