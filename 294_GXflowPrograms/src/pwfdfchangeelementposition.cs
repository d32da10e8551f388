/*
 * Moves one dynamic-form element up or down one place by swapping its position value with its
 * neighbour's in DFElemForm. ExecutePrivate first gives the neighbour at the target position the
 * element's current position. Only when that update does not report status 101 does it move the
 * element itself and commit both changes. The two DataStoreProvider instances wrap the helper
 * classes below: one holds the SQL for the configured data store, the other an empty cursor set
 * for GAM. The cursor indexes passed to pr_default follow the order of the helper's def array.
 */
using System;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class ChangeElementPosition : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context, resolves the GAM data store and the configured
      /// data store, and sets IsMain so that cleanup closes the connections.
      /// </summary>
      public ChangeElementPosition( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: shares the caller's context and its data stores, and leaves their
      /// connections open on cleanup.
      /// </summary>
      public ChangeElementPosition( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// ElemPos is the element's current position, and type selects "UP" or "DOWN"; any other type
      /// updates no rows but still reaches the commit.
      /// </summary>
      public void execute( int aP0_FormId ,
                           int aP1_FormVer ,
                           int aP2_ElemId ,
                           int aP3_ElemVer ,
                           int aP4_ElemPos ,
                           string aP5_type )
      {
         this.AV8FormId = aP0_FormId;
         this.AV9FormVer = aP1_FormVer;
         this.AV10ElemId = aP2_ElemId;
         this.AV11ElemVer = aP3_ElemVer;
         this.AV13ElemPos = aP4_ElemPos;
         this.AV12type = aP5_type;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( int aP0_FormId ,
                                 int aP1_FormVer ,
                                 int aP2_ElemId ,
                                 int aP3_ElemVer ,
                                 int aP4_ElemPos ,
                                 string aP5_type )
      {
         this.AV8FormId = aP0_FormId;
         this.AV9FormVer = aP1_FormVer;
         this.AV10ElemId = aP2_ElemId;
         this.AV11ElemVer = aP3_ElemVer;
         this.AV13ElemPos = aP4_ElemPos;
         this.AV12type = aP5_type;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Worked example for UP with ElemPos 5: P00V02 sets the row at position 4 to 5, then
         // P00V03 sets this element to 4, so the two rows trade places.
         if ( StringUtil.StrCmp(AV12type, "UP") == 0 )
         {
            AV14GXLvl4 = 0;
            /* Using cursor P00V02 */
            pr_default.execute(0, new Object[] {AV13ElemPos, AV13ElemPos, AV8FormId, AV9FormVer});
            // The flag is set only when the neighbour update does not report status 101; with
            // status 101 the flag stays 0 and the procedure returns below without moving the
            // element.
            if ( (pr_default.getStatus(0) != 101) )
            {
               AV14GXLvl4 = 1;
            }
            pr_default.close(0);
            // Marks DFElemForm as changed in the smart cache after each update so that cached
            // reads of the table are not reused.
            pr_default.SmartCacheProvider.SetUpdated("DFElemForm") ;
            if ( AV14GXLvl4 == 0 )
            {
               // This early exit runs cleanup without calling CommitDataStores.
               cleanup();
               return  ;
            }
            /* Using cursor P00V03 */
            pr_default.execute(1, new Object[] {AV13ElemPos, AV8FormId, AV9FormVer, AV10ElemId, AV11ElemVer});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("DFElemForm") ;
         }
         else if ( StringUtil.StrCmp(AV12type, "DOWN") == 0 )
         {
            AV16GXLvl23 = 0;
            /* Using cursor P00V04 */
            pr_default.execute(2, new Object[] {AV13ElemPos, AV13ElemPos, AV8FormId, AV9FormVer});
            if ( (pr_default.getStatus(2) != 101) )
            {
               AV16GXLvl23 = 1;
            }
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("DFElemForm") ;
            if ( AV16GXLvl23 == 0 )
            {
               cleanup();
               return  ;
            }
            /* Using cursor P00V05 */
            pr_default.execute(3, new Object[] {AV13ElemPos, AV8FormId, AV9FormVer, AV10ElemId, AV11ElemVer});
            pr_default.close(3);
            pr_default.SmartCacheProvider.SetUpdated("DFElemForm") ;
         }
         // Commits the neighbour's update and the element's update together under this program's
         // name.
         context.CommitDataStores("pwfdfchangeelementposition",pr_default);
         cleanup();
      }

      /// <summary>
      /// Closes open cursors, closes connections only for the standalone entry, then ends the run
      /// through ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Binds each helper to a provider. The four empty arrays line up with the four cursors of
      /// the default helper, and the GAM provider gets none because its helper defines none.
      /// </summary>
      public override void initialize( )
      {
         pr_gam = new DataStoreProvider(context, new pwfdfchangeelementposition__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new pwfdfchangeelementposition__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Flags set to 1 when the neighbour update for UP or for DOWN, respectively, does not report
      /// status 101.
      /// </summary>
      private short AV14GXLvl4 ;
      private short AV16GXLvl23 ;
      private int AV8FormId ;
      private int AV9FormVer ;
      private int AV10ElemId ;
      private int AV11ElemVer ;
      private int AV13ElemPos ;
      private int A108DFElemFormPos ;
      private string AV12type ;
      private IDataStoreProvider pr_gam ;
      private IGxDataStore dsGAM ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Names the data store that dsDefault and the default helper use; the name is read from
      /// configuration once into a static field and falls back to "Default".
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Prepended to table names in the SQL; a schema "wf" gives "wf." and an empty schema gives
      /// nothing.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema+".";
            return String.Empty;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

   }

   /// <summary>
   /// Helper for the GAM data store. It defines no cursors, so getCursors returns an empty array
   /// and getResults has nothing to read.
   /// </summary>
   public class pwfdfchangeelementposition__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema+".";
            return String.Empty;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
   }

   /// <summary>
   /// Helper for the configured data store that holds the four UPDATE statements, all on DFElemForm
   /// and all scoped to one form id and version.
   /// </summary>
   public class pwfdfchangeelementposition__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Every cursor is an update, and the array order fixes indexes 0 to 3: UP neighbour, UP
      /// element, DOWN neighbour, DOWN element.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
      }

      /// <summary>
      /// Static, so the definitions are built on first use and then shared by all instances of this
      /// helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Parameters bind by position. The first value ExecutePrivate passes fills
            // @DFElemFormPos as the new value, which is why ElemPos is sent twice: once to assign
            // and once for the WHERE.
            Object[] prmP00V02;
            prmP00V02 = new Object[] {
            new ParDef("@DFElemFormPos",GXType.Int32,6,0) ,
            new ParDef("@AV13ElemPos",GXType.Int32,6,0) ,
            new ParDef("@AV8FormId",GXType.Int32,6,0) ,
            new ParDef("@AV9FormVer",GXType.Int32,6,0)
            };
            Object[] prmP00V03;
            prmP00V03 = new Object[] {
            new ParDef("@AV13ElemPos",GXType.Int32,6,0) ,
            new ParDef("@AV8FormId",GXType.Int32,6,0) ,
            new ParDef("@AV9FormVer",GXType.Int32,6,0) ,
            new ParDef("@AV10ElemId",GXType.Int32,6,0) ,
            new ParDef("@AV11ElemVer",GXType.Int32,6,0)
            };
            Object[] prmP00V04;
            prmP00V04 = new Object[] {
            new ParDef("@DFElemFormPos",GXType.Int32,6,0) ,
            new ParDef("@AV13ElemPos",GXType.Int32,6,0) ,
            new ParDef("@AV8FormId",GXType.Int32,6,0) ,
            new ParDef("@AV9FormVer",GXType.Int32,6,0)
            };
            Object[] prmP00V05;
            prmP00V05 = new Object[] {
            new ParDef("@AV13ElemPos",GXType.Int32,6,0) ,
            new ParDef("@AV8FormId",GXType.Int32,6,0) ,
            new ParDef("@AV9FormVer",GXType.Int32,6,0) ,
            new ParDef("@AV10ElemId",GXType.Int32,6,0) ,
            new ParDef("@AV11ElemVer",GXType.Int32,6,0)
            };
            // The schema prefix is built into each SQL text when def is first filled. Because of
            // the WHERE on position ElemPos ± 1, a neighbour update reaches only rows one place
            // away within the same form version.
            def = new CursorDef[] {
                new CursorDef("P00V02", "UPDATE " + GXflowDBSchemaPrefix + "[DFElemForm] SET [DFElemFormPos]=@DFElemFormPos  WHERE [DFElemFormPos] = @AV13ElemPos - 1 and [DFFormId] = @AV8FormId and [DFFormVer] = @AV9FormVer" , GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00V02)
               ,new CursorDef("P00V03", "UPDATE " + GXflowDBSchemaPrefix + "[DFElemForm] SET [DFElemFormPos]=@AV13ElemPos - 1  WHERE [DFFormId] = @AV8FormId and [DFFormVer] = @AV9FormVer and [DFElemId] = @AV10ElemId and [DFElemVer] = @AV11ElemVer" , GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00V03)
               ,new CursorDef("P00V04", "UPDATE " + GXflowDBSchemaPrefix + "[DFElemForm] SET [DFElemFormPos]=@DFElemFormPos  WHERE [DFElemFormPos] = @AV13ElemPos + 1 and [DFFormId] = @AV8FormId and [DFFormVer] = @AV9FormVer" , GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00V04)
               ,new CursorDef("P00V05", "UPDATE " + GXflowDBSchemaPrefix + "[DFElemForm] SET [DFElemFormPos]=@AV13ElemPos + 1  WHERE [DFFormId] = @AV8FormId and [DFFormVer] = @AV9FormVer and [DFElemId] = @AV10ElemId and [DFElemVer] = @AV11ElemVer" , GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00V05)
            };
         }
      }

      /// <summary>
      /// None of the cursors returns rows, so there are no fields to copy into buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Must resolve to the same name the procedure passes to GetDataStore, since getDataStoreName
      /// returns it to bind these cursors.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema+".";
            return String.Empty;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
   }

}
