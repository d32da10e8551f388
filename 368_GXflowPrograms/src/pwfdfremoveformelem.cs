/*
 * Removes one element from a form version and reports the position that element had on the form.
 * ExecutePrivate selects the DFElemForm row for the given form id, form version, element id and
 * element version under an update lock through cursor 0. It keeps that row's DFElemFormPos,
 * deletes the same row through cursor 1, flags DFElemForm as changed for the smart cache and
 * commits. Both cursors live in pwfdfremoveformelem__default, while pwfdfremoveformelem__gam is
 * registered for the GAM store with no cursors. When no row matches, nothing is deleted and the
 * returned position stays 0.
 */
using GeneXus.Application;
using GeneXus.Core.genexus;
using GeneXus.Core.genexus.common;
using GeneXus.Services;
using GeneXus.Data.NTier;
using System;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using Newtonsoft.Json.Linq;
using System.Linq;
using Newtonsoft.Json;
namespace GXflow.Programs {
   public class pwfdfremoveformelem : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: owns its context and binds both the GAM store and the configured
      /// GXflow store to it.
      /// </summary>
      public pwfdfremoveformelem( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore) ;
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Constructor for calls from another program: reuses the caller's context, so cleanup does
      /// not close its connections.
      /// </summary>
      public pwfdfremoveformelem( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore) ;
      }

      /// <summary>
      /// The four inputs go straight into the A fields that both cursors use as key parameters. pos
      /// is reset to 0 so a missing row reports 0, which cannot be told apart from a stored
      /// position of 0.
      /// </summary>
      public void execute( int aP0_DFFormId ,
                           int aP1_DFFormVer ,
                           int aP2_DFElemId ,
                           int aP3_DFElemVer ,
                           out short aP4_pos )
      {
         this.A113DFFormId = aP0_DFFormId;
         this.A114DFFormVer = aP1_DFFormVer;
         this.A32DFElemId = aP2_DFElemId;
         this.A56DFElemVer = aP3_DFElemVer;
         this.AV8pos = 0 ;
         initialize();
         ExecutePrivate();
         aP4_pos=this.AV8pos;
      }

      /// <summary>
      /// Returns the position directly; the out argument is written into the aP4_pos field.
      /// </summary>
      public short executeUdp( int aP0_DFFormId ,
                               int aP1_DFFormVer ,
                               int aP2_DFElemId ,
                               int aP3_DFElemVer )
      {
         execute(aP0_DFFormId, aP1_DFFormVer, aP2_DFElemId, aP3_DFElemVer, out aP4_pos);
         return AV8pos ;
      }

      /// <summary>
      /// Same inputs and output as execute, but the run goes through SubmitImpl.
      /// </summary>
      public void executeSubmit( int aP0_DFFormId ,
                                 int aP1_DFFormVer ,
                                 int aP2_DFElemId ,
                                 int aP3_DFElemVer ,
                                 out short aP4_pos )
      {
         this.A113DFFormId = aP0_DFFormId;
         this.A114DFFormVer = aP1_DFFormVer;
         this.A32DFElemId = aP2_DFElemId;
         this.A56DFElemVer = aP3_DFElemVer;
         this.AV8pos = 0 ;
         SubmitImpl();
         aP4_pos=this.AV8pos;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P00U62 */
         pr_default.execute(0, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer});
         // Runs at most once: the first matching row is handled, then the loop breaks.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A108DFElemFormPos = P00U62_A108DFElemFormPos[0] ;
            // Narrows the position from int to short. C# does this unchecked by default, so for
            // example 40000 would come back as -25536.
            AV8pos = (short)(A108DFElemFormPos);
            /* Using cursor P00U63 */
            pr_default.execute(1, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer});
            // The delete just issued uses the same four keys as the select, so it removes exactly
            // the row whose position was read. It returns no rows, so cursor 1 is closed at once.
            pr_default.close(1);
            // Marks the DFElemForm table as updated so that cached query results for it are not
            // reused after the delete.
            pr_default.SmartCacheProvider.SetUpdated("DFElemForm");
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Commits even when no row matched, in which case there is nothing to write. The commit
         // ends the transaction that holds the update lock taken by cursor 0.
         context.CommitDataStores( "pwfdfremoveformelem",pr_default);
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this program owns the context, then exits.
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
      /// Buffers for cursor 0, in column order. The second provider entry is empty because the
      /// delete fills no buffers, and pr_gam is created with no cursors at all.
      /// </summary>
      public override void initialize( )
      {
         P00U62_A113DFFormId = new int[1] ;
         P00U62_A114DFFormVer = new int[1] ;
         P00U62_A32DFElemId = new int[1] ;
         P00U62_A56DFElemVer = new int[1] ;
         P00U62_A108DFElemFormPos = new int[1] ;
         pr_gam = new DataStoreProvider(context, new pwfdfremoveformelem__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new pwfdfremoveformelem__default(),
            new Object[][] {
                new Object[] {
               P00U62_A113DFFormId, P00U62_A114DFFormVer, P00U62_A32DFElemId, P00U62_A56DFElemVer, P00U62_A108DFElemFormPos
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Data store name from configuration key GXflowDataStore, cached statically, with Default
      /// when the key is missing.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( GXflowDataStore_gxi == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out GXflowDataStore_gxi) )
                  GXflowDataStore_gxi = "Default";
            }
            return GXflowDataStore_gxi;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( GXflowDBSchema_gxi == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out GXflowDBSchema_gxi) )
                  GXflowDBSchema_gxi = "";
            }
            return GXflowDBSchema_gxi;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( GXFlowDeclareRI_gxi == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out GXFlowDeclareRI_gxi) )
                  GXFlowDeclareRI_gxi = "";
            }
            return GXFlowDeclareRI_gxi;
         }
      }

      /// <summary>
      /// Schema name plus a dot, such as wf. for schema wf, or empty, placed before [DFElemForm] in
      /// both statements.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( this.GXflowDBSchema != String.Empty )
               return this.GXflowDBSchema + "." ;
            else
               return String.Empty ;
         }
      }

      private static string GXflowDataStore_gxi = null;
      private static string GXflowDBSchema_gxi = null;
      private static string GXFlowDeclareRI_gxi = null;

      private short AV8pos ;
      private int A113DFFormId ;
      private int A114DFFormVer ;
      private int A32DFElemId ;
      private int A56DFElemVer ;
      private int A108DFElemFormPos ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00U62_A113DFFormId ;
      private int[] P00U62_A114DFFormVer ;
      private int[] P00U62_A32DFElemId ;
      private int[] P00U62_A56DFElemVer ;
      private int[] P00U62_A108DFElemFormPos ;
      private short aP4_pos ;
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Helper for the GAM data store: it defines no cursors, so getResults has nothing to copy.
   /// </summary>
   public class pwfdfremoveformelem__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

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

      private string GXflowDataStore
      {
         get {
            if ( GXflowDataStore_gxi == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out GXflowDataStore_gxi) )
                  GXflowDataStore_gxi = "Default";
            }
            return GXflowDataStore_gxi;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( GXflowDBSchema_gxi == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out GXflowDBSchema_gxi) )
                  GXflowDBSchema_gxi = "";
            }
            return GXflowDBSchema_gxi;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( GXFlowDeclareRI_gxi == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out GXFlowDeclareRI_gxi) )
                  GXFlowDeclareRI_gxi = "";
            }
            return GXFlowDeclareRI_gxi;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( this.GXflowDBSchema != String.Empty )
               return this.GXflowDBSchema + "." ;
            else
               return String.Empty ;
         }
      }

      private static string GXflowDataStore_gxi = null;
      private static string GXflowDBSchema_gxi = null;
      private static string GXFlowDeclareRI_gxi = null;
      private static CursorDef[] def ;
   }

   /// <summary>
   /// Helper holding both SQL statements used by pwfdfremoveformelem, on the store named by
   /// GXflowDataStore.
   /// </summary>
   public class pwfdfremoveformelem__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Index 0 is the select and index 1 the delete; these indexes match pr_default.execute(0)
      /// and execute(1) in the procedure.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      /// <summary>
      /// Built once into the static def, fixing the schema prefix at first use. P00U62 reads the
      /// row WITH (UPDLOCK) and caching OFF, while P00U63 deletes by the same four keys. Every key
      /// is a 32-bit integer parameter declared with six digits.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00U62;
            prmP00U62 = new Object[] {
            new ParDef("@DFFormId",GXType.Int32,6,0) ,
            new ParDef("@DFFormVer",GXType.Int32,6,0) ,
            new ParDef("@DFElemId",GXType.Int32,6,0) ,
            new ParDef("@DFElemVer",GXType.Int32,6,0)
            };
            Object[] prmP00U63;
            prmP00U63 = new Object[] {
            new ParDef("@DFFormId",GXType.Int32,6,0) ,
            new ParDef("@DFFormVer",GXType.Int32,6,0) ,
            new ParDef("@DFElemId",GXType.Int32,6,0) ,
            new ParDef("@DFElemVer",GXType.Int32,6,0)
            };
            def = new CursorDef[] {
                new CursorDef("P00U62", "SELECT [DFFormId], [DFFormVer], [DFElemId], [DFElemVer], [DFElemFormPos] FROM " + GXflowDBSchemaPrefix + "[DFElemForm] WITH (UPDLOCK) WHERE [DFFormId] = @DFFormId and [DFFormVer] = @DFFormVer and [DFElemId] = @DFElemId and [DFElemVer] = @DFElemVer ORDER BY [DFFormId], [DFFormVer], [DFElemId], [DFElemVer] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U62,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00U63", "DELETE FROM " + GXflowDBSchemaPrefix + "[DFElemForm]  WHERE [DFFormId] = @DFFormId AND [DFFormVer] = @DFFormVer AND [DFElemId] = @DFElemId AND [DFElemVer] = @DFElemVer", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00U63)
             };
         }
      }

      /// <summary>
      /// Copies the five selected columns in order into buffers 0 to 4. The procedure reads only
      /// buf[4], the position.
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
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  return;
         }
      }

      private string GXflowDataStore
      {
         get {
            if ( GXflowDataStore_gxi == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out GXflowDataStore_gxi) )
                  GXflowDataStore_gxi = "Default";
            }
            return GXflowDataStore_gxi;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( GXflowDBSchema_gxi == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out GXflowDBSchema_gxi) )
                  GXflowDBSchema_gxi = "";
            }
            return GXflowDBSchema_gxi;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( GXFlowDeclareRI_gxi == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out GXFlowDeclareRI_gxi) )
                  GXFlowDeclareRI_gxi = "";
            }
            return GXFlowDeclareRI_gxi;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( this.GXflowDBSchema != String.Empty )
               return this.GXflowDBSchema + "." ;
            else
               return String.Empty ;
         }
      }

      /// <summary>
      /// Static caches shared by all instances of this helper; null means the configuration key has
      /// not been read yet.
      /// </summary>
      private static string GXflowDataStore_gxi = null;
      private static string GXflowDBSchema_gxi = null;
      private static string GXFlowDeclareRI_gxi = null;
      private static CursorDef[] def ;
   }

}
