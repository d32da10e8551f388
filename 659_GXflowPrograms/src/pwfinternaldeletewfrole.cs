/*
 * Deletes one workflow role and its links from the GXflow tables, reporting the outcome in a short
 * error code that stays 0 on success. ExecutePrivate rejects a fixed list of role ids with 150 and
 * a role whose WFRoles row is absent with 109. With forceDelete it moves the role's work items to
 * role -1 and refreshes each item's worklist. Without it, the delete stops with 105 when a WFPRC
 * row or a work item status still references the role. It then deletes the role's hierarchy,
 * WFRoles1, WFURR and WFRoles rows, using cursors that the nested helper class defines by index.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Services.Messaging;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Management;
using GeneXus.Printer;
using System;
using System.Xml.Serialization;
namespace GXflow.Programs
{
   /// <summary>
   /// Holds each input, cursor column and loop value in a private field, so execute must set the
   /// inputs and call initialize before ExecutePrivate reads them.
   /// </summary>
   public class pwfinternaldeletewfrole : GXProcedure
   {
      /// <summary>
      /// Read once from configuration and cached in a static field shared by every instance,
      /// falling back to "Default" when the key is absent; the constructors pass it to
      /// GetDataStore.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Lazily cached like GXflowDataStore; an absent key yields the empty string, which is then
      /// cached too.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Reads the key spelled "GXflowDeclareRI" and caches it statically, defaulting to the empty
      /// string.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Builds a qualifier from the schema, for example a schema of "wf" gives "wf." and an empty
      /// schema gives "", so no stray dot is added.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      /// <summary>
      /// Standalone use: creates its own context and loads the data stores, and sets IsMain so that
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public pwfinternaldeletewfrole( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested use: shares the caller's context and clears IsMain, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pwfinternaldeletewfrole( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Runs the deletion synchronously: the error is zeroed before initialize, so a run that hits
      /// no failure branch returns 0 through aP2_WFError.
      /// </summary>
      public void execute( SdtWFSDTRoles_WFSDTRole aP0_role ,
                           bool aP1_forceDelete ,
                           out short aP2_WFError )
      {
         this.AV15role = aP0_role;
         this.AV18forceDelete = aP1_forceDelete;
         this.AV9WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP2_WFError=this.AV9WFError;
      }

      /// <summary>
      /// Convenience form that returns the error code instead of using an out parameter; the out
      /// slot is the aP2_WFError field, and the return value is the same AV9WFError.
      /// </summary>
      public short executeUdp( SdtWFSDTRoles_WFSDTRole aP0_role ,
                               bool aP1_forceDelete )
      {
         execute(aP0_role, aP1_forceDelete, out aP2_WFError);
         return AV9WFError ;
      }

      /// <summary>
      /// Same inputs as execute but hands control to SubmitImpl instead of calling initialize and
      /// ExecutePrivate itself; aP2_WFError receives whatever AV9WFError holds when SubmitImpl
      /// returns.
      /// </summary>
      public void executeSubmit( SdtWFSDTRoles_WFSDTRole aP0_role ,
                                 bool aP1_forceDelete ,
                                 out short aP2_WFError )
      {
         this.AV15role = aP0_role;
         this.AV18forceDelete = aP1_forceDelete;
         this.AV9WFError = 0 ;
         SubmitImpl();
         aP2_WFError=this.AV9WFError;
      }

      protected override void ExecutePrivate( )
      {
         // Logs the program name and the role as JSON at debug level under the resource manager
         // category before any check, so rejected calls are logged too.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV19Pgmname+"(Role: "+AV15role.ToJSonString(false, true)+")", "GXFLOW.RESOURCE_MANAGER");
         // Id 0 and the listed ids in the 999x range are refused outright with error 150, before
         // any database access.
         if ( ( AV15role.gxTpr_Id == 0 ) || ( AV15role.gxTpr_Id == 9999 ) || ( AV15role.gxTpr_Id == 9994 ) || ( AV15role.gxTpr_Id == 9993 ) || ( AV15role.gxTpr_Id == 9998 ) || ( AV15role.gxTpr_Id == 9997 ) || ( AV15role.gxTpr_Id == 9996 ) )
         {
            AV9WFError = 150 ;
            cleanup();
            return  ;
         }
         // The numeric id alone drives every later cursor; other members of the role object are
         // used only in the log line.
         AV11WFRolCod = AV15role.gxTpr_Id;
         // Flag set to 1 when the role row is found; it stays 0 if cursor 0 returns nothing.
         AV20GXLvl14 = 0;
         /* Using cursor P00AD2 */
         pr_default.execute(0, new Object[] {AV11WFRolCod});
         // The unconditional break means only the first matching WFRoles row is read; the row is
         // fetched with UPDLOCK, so it stays locked against concurrent updates.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1025WFRolDel = P00AD2_A1025WFRolDel[0];
            A86WFRolCod = P00AD2_A86WFRolCod[0];
            AV20GXLvl14 = 1;
            break;
         }
         pr_default.close(0);
         // No WFRoles row for the id ends the call with error 109, and nothing is deleted.
         if ( AV20GXLvl14 == 0 )
         {
            AV9WFError = 109 ;
            cleanup();
            return  ;
         }
         // The force path skips the WFPRC and item status checks below and instead detaches the
         // role's current work items.
         if ( AV18forceDelete )
         {
            /* Using cursor P00AD3 */
            pr_default.execute(1, new Object[] {AV11WFRolCod});
            // Walks every WFWrkItems row whose WFItemRolCod is the role, collecting its id and
            // running update cursor 2 to set the role to -1 for that item id.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A251WFStsCod = P00AD3_A251WFStsCod[0];
               A250WFItemRolCod = P00AD3_A250WFItemRolCod[0];
               A81WFItemId = P00AD3_A81WFItemId[0];
               A250WFItemRolCod = -1;
               AV17items.Add(A81WFItemId, 0);
               /* Using cursor P00AD4 */
               pr_default.execute(2, new Object[] {A250WFItemRolCod, A81WFItemId});
               pr_default.close(2);
               // Marks WFWrkItems changed in the smart cache after each update so cached reads of
               // that table are refreshed.
               pr_default.SmartCacheProvider.SetUpdated("WFWrkItems") ;
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // The collection is read with indexes 1 through Count, so the loop starts at 1; for
            // three collected items it calls pwfupdateworklistworkitem three times.
            AV22GXV1 = 1;
            while ( AV22GXV1 <= AV17items.Count )
            {
               AV10WFItemId = AV17items.GetNumeric(AV22GXV1);
               // Runs after cursor 1 is closed, so worklist updates happen only once every item of
               // the role has been reassigned.
               new pwfupdateworklistworkitem(context ).execute( AV10WFItemId) ;
               AV22GXV1 = (int)(AV22GXV1+1);
            }
         }
         else
         {
            /* Using cursor P00AD5 */
            pr_default.execute(3, new Object[] {AV11WFRolCod});
            // Any WFPRC row for the role aborts with error 105; the cursor is closed before
            // cleanup because the method returns from inside the loop.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A243WFPrcId = P00AD5_A243WFPrcId[0];
               A351WFPrcEnb = P00AD5_A351WFPrcEnb[0];
               A86WFRolCod = P00AD5_A86WFRolCod[0];
               A241WFTaskCod = P00AD5_A241WFTaskCod[0];
               A351WFPrcEnb = P00AD5_A351WFPrcEnb[0];
               AV9WFError = 105 ;
               pr_default.close(3);
               cleanup();
               return  ;
            }
            pr_default.close(3);
            /* Using cursor P00AD6 */
            pr_default.execute(4, new Object[] {AV11WFRolCod});
            // Likewise aborts with 105 if any work item has WFItemStsRolCod equal to the role,
            // even when WFItemRolCod differs.
            while ( (pr_default.getStatus(4) != 101) )
            {
               A251WFStsCod = P00AD6_A251WFStsCod[0];
               A250WFItemRolCod = P00AD6_A250WFItemRolCod[0];
               A81WFItemId = P00AD6_A81WFItemId[0];
               AV9WFError = 105 ;
               pr_default.close(4);
               cleanup();
               return  ;
            }
            pr_default.close(4);
         }
         /* Using cursor P00AD7 */
         pr_default.execute(5, new Object[] {AV11WFRolCod});
         // Reads only the first WFRH1 row where the role is WFResRolCod, then deletes every WFRH
         // and WFRH1 row whose WFParRolCod equals that row's parent code.
         while ( (pr_default.getStatus(5) != 101) )
         {
            A692WFParRolCod = P00AD7_A692WFParRolCod[0];
            /* Using cursor P00AD8 */
            pr_default.execute(6, new Object[] {A692WFParRolCod});
            pr_default.close(6);
            pr_default.SmartCacheProvider.SetUpdated("WFRH") ;
            /* Using cursor P00AD9 */
            pr_default.execute(7, new Object[] {A692WFParRolCod});
            pr_default.close(7);
            pr_default.SmartCacheProvider.SetUpdated("WFRH1") ;
            break;
         }
         pr_default.close(5);
         /* Using cursor P00AD10 */
         pr_default.execute(8, new Object[] {AV11WFRolCod});
         pr_default.close(8);
         pr_default.SmartCacheProvider.SetUpdated("WFRH") ;
         /* Using cursor P00AD11 */
         pr_default.execute(9, new Object[] {AV11WFRolCod});
         pr_default.close(9);
         pr_default.SmartCacheProvider.SetUpdated("WFRoles1") ;
         /* Using cursor P00AD12 */
         pr_default.execute(10, new Object[] {AV11WFRolCod});
         pr_default.close(10);
         pr_default.SmartCacheProvider.SetUpdated("WFURR") ;
         /* Using cursor P00AD13 */
         pr_default.execute(11, new Object[] {AV11WFRolCod});
         pr_default.close(11);
         pr_default.SmartCacheProvider.SetUpdated("WFRoles") ;
         // After all deletes, clears the whole database cache in addition to the per-table smart
         // cache marks set above.
         CacheAPI.Database.Clear();
         cleanup();
      }

      /// <summary>
      /// Every exit path in ExecutePrivate calls this, so cursors are closed and ExitApp runs on
      /// success and on each error return.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates the one-element arrays that cursor rows are copied into; the Object[][] passed
      /// to DataStoreProvider lists these buffers in cursor index order, with empty entries for the
      /// update and delete cursors that return no rows.
      /// </summary>
      public override void initialize( )
      {
         AV19Pgmname = "";
         P00AD2_A1025WFRolDel = new short[1] ;
         P00AD2_A86WFRolCod = new int[1] ;
         P00AD3_A251WFStsCod = new string[] {""} ;
         P00AD3_A250WFItemRolCod = new int[1] ;
         P00AD3_A81WFItemId = new long[1] ;
         A251WFStsCod = "";
         AV17items = new GxSimpleCollection<long>();
         P00AD5_A243WFPrcId = new int[1] ;
         P00AD5_A351WFPrcEnb = new string[] {""} ;
         P00AD5_A86WFRolCod = new int[1] ;
         P00AD5_A241WFTaskCod = new short[1] ;
         A351WFPrcEnb = "";
         P00AD6_A251WFStsCod = new string[] {""} ;
         P00AD6_A250WFItemRolCod = new int[1] ;
         P00AD6_A81WFItemId = new long[1] ;
         P00AD7_A692WFParRolCod = new int[1] ;
         // The buffer order inside each entry must match the order getResults writes, for example
         // cursor 3 expects process id, enabled flag, role code and task code.
         pr_default = new DataStoreProvider(context, new pwfinternaldeletewfrole__default(),
            new Object[][] {
                new Object[] {
               P00AD2_A1025WFRolDel, P00AD2_A86WFRolCod
               }
               , new Object[] {
               P00AD3_A251WFStsCod, P00AD3_A250WFItemRolCod, P00AD3_A81WFItemId
               }
               , new Object[] {
               }
               , new Object[] {
               P00AD5_A243WFPrcId, P00AD5_A351WFPrcEnb, P00AD5_A86WFRolCod, P00AD5_A241WFTaskCod
               }
               , new Object[] {
               P00AD6_A251WFStsCod, P00AD6_A250WFItemRolCod, P00AD6_A81WFItemId
               }
               , new Object[] {
               P00AD7_A692WFParRolCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Set before ExecutePrivate runs so the debug log line names the program.
         AV19Pgmname = "PWFInternalDeleteWFRole";
         /* GeneXus formulas. */
         AV19Pgmname = "PWFInternalDeleteWFRole";
      }

      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      /// <summary>
      /// Result code returned to the caller: 0 when the run succeeds, otherwise 150, 109 or 105
      /// from ExecutePrivate.
      /// </summary>
      private short AV9WFError ;
      private short AV20GXLvl14 ;
      private short A1025WFRolDel ;
      private short A241WFTaskCod ;
      private int AV11WFRolCod ;
      private int A86WFRolCod ;
      private int A250WFItemRolCod ;
      private int AV22GXV1 ;
      private int A243WFPrcId ;
      private int A692WFParRolCod ;
      private long A81WFItemId ;
      private long AV10WFItemId ;
      private string AV19Pgmname ;
      private string A251WFStsCod ;
      private string A351WFPrcEnb ;
      private bool AV18forceDelete ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtWFSDTRoles_WFSDTRole AV15role ;
      private IDataStoreProvider pr_default ;
      private short[] P00AD2_A1025WFRolDel ;
      private int[] P00AD2_A86WFRolCod ;
      private string[] P00AD3_A251WFStsCod ;
      private int[] P00AD3_A250WFItemRolCod ;
      private long[] P00AD3_A81WFItemId ;
      /// <summary>
      /// Ids of the work items reassigned on the force path, kept so worklists are refreshed only
      /// after the reassigning cursor is closed.
      /// </summary>
      private GxSimpleCollection<long> AV17items ;
      private int[] P00AD5_A243WFPrcId ;
      private string[] P00AD5_A351WFPrcEnb ;
      private int[] P00AD5_A86WFRolCod ;
      private short[] P00AD5_A241WFTaskCod ;
      private string[] P00AD6_A251WFStsCod ;
      private int[] P00AD6_A250WFItemRolCod ;
      private long[] P00AD6_A81WFItemId ;
      private int[] P00AD7_A692WFParRolCod ;
      private short aP2_WFError ;
   }

   /// <summary>
   /// Supplies the SQL and parameter definitions for the procedure above and copies result columns
   /// into its buffers.
   /// </summary>
   public class pwfinternaldeletewfrole__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array position of each cursor is the number passed to pr_default.execute, so
      /// reordering here breaks ExecutePrivate; ForEachCursor entries return rows and UpdateCursor
      /// entries run updates or deletes.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
       };
    }

    /// <summary>
    /// Shared by every instance and built once on the first getCursors call.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00AD2;
          prmP00AD2 = new Object[] {
          new ParDef("@AV11WFRolCod",GXType.Int32,9,0)
          };
          Object[] prmP00AD3;
          prmP00AD3 = new Object[] {
          new ParDef("@AV11WFRolCod",GXType.Int32,9,0)
          };
          Object[] prmP00AD4;
          // Both parameters are marked nullable, and the role code is set to -1 by the caller
          // before this update runs.
          prmP00AD4 = new Object[] {
          new ParDef("@WFItemRolCod",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("@WFItemId",GXType.Int64,10,0){Nullable=true}
          };
          Object[] prmP00AD5;
          prmP00AD5 = new Object[] {
          new ParDef("@AV11WFRolCod",GXType.Int32,9,0)
          };
          Object[] prmP00AD6;
          prmP00AD6 = new Object[] {
          new ParDef("@AV11WFRolCod",GXType.Int32,9,0)
          };
          Object[] prmP00AD7;
          prmP00AD7 = new Object[] {
          new ParDef("@AV11WFRolCod",GXType.Int32,9,0)
          };
          Object[] prmP00AD8;
          prmP00AD8 = new Object[] {
          new ParDef("@WFParRolCod",GXType.Int32,9,0)
          };
          Object[] prmP00AD9;
          prmP00AD9 = new Object[] {
          new ParDef("@WFParRolCod",GXType.Int32,9,0)
          };
          Object[] prmP00AD10;
          prmP00AD10 = new Object[] {
          new ParDef("@AV11WFRolCod",GXType.Int32,9,0)
          };
          Object[] prmP00AD11;
          prmP00AD11 = new Object[] {
          new ParDef("@AV11WFRolCod",GXType.Int32,9,0)
          };
          Object[] prmP00AD12;
          prmP00AD12 = new Object[] {
          new ParDef("@AV11WFRolCod",GXType.Int32,9,0)
          };
          Object[] prmP00AD13;
          prmP00AD13 = new Object[] {
          new ParDef("@AV11WFRolCod",GXType.Int32,9,0)
          };
          // Each SELECT uses UPDLOCK, so the rows it reads stay locked against concurrent updates
          // while the procedure changes or deletes related rows.
          def= new CursorDef[] {
              new CursorDef("P00AD2", "SELECT [WFRolDel], [WFRolCod] FROM [WFRoles] WITH (UPDLOCK) WHERE [WFRolCod] = @AV11WFRolCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP00AD2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00AD3", "SELECT [WFStsCod], [WFItemRolCod], [WFItemId] FROM [WFWrkItems] WITH (UPDLOCK) WHERE [WFItemRolCod] = @AV11WFRolCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP00AD3,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00AD4", "UPDATE [WFWrkItems] SET [WFItemRolCod]=@WFItemRolCod  WHERE [WFItemId] = @WFItemId", GxErrorMask.GX_NOMASK,prmP00AD4)
             ,new CursorDef("P00AD5", "SELECT [WFPrcId], [WFPrcEnb], [WFRolCod], [WFTaskCod] FROM [WFPRC] WITH (UPDLOCK) WHERE [WFRolCod] = @AV11WFRolCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP00AD5,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00AD6", "SELECT [WFStsCod], [WFItemRolCod], [WFItemId] FROM [WFWrkItems] WITH (UPDLOCK) WHERE [WFItemStsRolCod] = @AV11WFRolCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP00AD6,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00AD7", "SELECT [WFParRolCod] FROM [WFRH1] WITH (UPDLOCK) WHERE [WFResRolCod] = @AV11WFRolCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP00AD7,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00AD8", "DELETE FROM [WFRH] WHERE [WFParRolCod] = @WFParRolCod", GxErrorMask.GX_NOMASK,prmP00AD8)
             ,new CursorDef("P00AD9", "DELETE FROM [WFRH1] WHERE [WFParRolCod] = @WFParRolCod", GxErrorMask.GX_NOMASK,prmP00AD9)
             ,new CursorDef("P00AD10", "DELETE FROM [WFRH] WHERE [WFResRolCod] = @AV11WFRolCod", GxErrorMask.GX_NOMASK,prmP00AD10)
             ,new CursorDef("P00AD11", "DELETE FROM [WFRoles1] WHERE [WFRolCod] = @AV11WFRolCod", GxErrorMask.GX_NOMASK,prmP00AD11)
             ,new CursorDef("P00AD12", "DELETE FROM [WFURR] WHERE [WFRolCod] = @AV11WFRolCod", GxErrorMask.GX_NOMASK,prmP00AD12)
             ,new CursorDef("P00AD13", "DELETE FROM [WFRoles] WHERE [WFRolCod] = @AV11WFRolCod", GxErrorMask.GX_NOMASK,prmP00AD13)
          };
       }
    }

    /// <summary>
    /// Columns are read with 1-based positions into element 0 of each buffer; cursors 2 and 6 to 11
    /// have no case because they return no rows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
             // Status codes are read as strings of length 10, matching cursor 4.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             // The enabled flag is read with length 1.
             case 3 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                return;
             case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             case 5 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
       }
    }

 }

}
