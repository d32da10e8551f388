/*
 * Lists the children of one role that are present in the allowed-role list for a work item, as id
 * and name records, and returns an error code alongside them. executePrivate first calls pwfcsh
 * with AV11WFUsrSH, which yields a user code and an error, and it returns early when that error is
 * positive. Otherwise it fetches AV17allowedRoles from pwfinternallistallowedcollaborativeroles
 * for AV16WFItemId. Cursor P00AP2 then checks that AV8WFRolCod exists in WFRoles. For the first
 * matching row, the dynamic cursor P00AP3 joins WFRH to WFRoles and keeps only children whose
 * codes are in the allowed list. Each row becomes a WFSDTRole in AV15roles, and an unmatched role
 * code sets error 109. The __default helper builds both statements and maps their columns into the
 * buffers created in initialize.
 */
using System;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class pwflistcollaborativechildroles : GXProcedure
   {
      public pwflistcollaborativechildroles( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // The configured GXflow store is resolved here, and the helper's getDataStoreName returns
         // the same name, so both cursors run against it.
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore) ;
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwflistcollaborativechildroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore) ;
      }

      private string GXflowDataStore
      {
         get {
            if (GXflowDataStore_gxi == null) {
               GXflowDataStore_gxi = "Default";
               if (!Config.GetValueOf("GXflowDataStore", out GXflowDataStore_gxi))
               {
                  GXflowDataStore_gxi = "Default";
               }
            }
            return GXflowDataStore_gxi ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if (GXflowDBSchema_gxi == null) {
               GXflowDBSchema_gxi = "";
               if (!Config.GetValueOf("GXflowDBSchema", out GXflowDBSchema_gxi))
               {
                  GXflowDBSchema_gxi = "";
               }
            }
            return GXflowDBSchema_gxi ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if (GXFlowDeclareRI_gxi == null) {
               GXFlowDeclareRI_gxi = "";
               if (!Config.GetValueOf("GXflowDeclareRI", out GXFlowDeclareRI_gxi))
               {
                  GXFlowDeclareRI_gxi = "";
               }
            }
            return GXFlowDeclareRI_gxi ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
           if (GXflowDBSchema != String.Empty)
              return GXflowDBSchema + "." ;
            else
              return String.Empty ;
         }
      }

      public void execute( string aP0_WFUsrSH ,
                           long aP1_WFItemId ,
                           int aP2_WFRolCod ,
                           out GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP3_roles ,
                           out short aP4_WFError )
      {
         // Inputs are copied into fields, because executePrivate reads only fields and takes no
         // parameters.
         this.AV11WFUsrSH = aP0_WFUsrSH;
         this.AV16WFItemId = aP1_WFItemId;
         this.AV8WFRolCod = aP2_WFRolCod;
         // A fresh collection and a zero error are set before initialize. initialize reassigns the
         // collection, and that new one is what executePrivate fills and the out parameter
         // returns.
         this.AV15roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "kbaux") ;
         this.AV10WFError = 0 ;
         initialize();
         executePrivate();
         aP3_roles=this.AV15roles;
         aP4_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Gives callers the error code as the return value, while the roles still arrive through the
      /// out parameter.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               long aP1_WFItemId ,
                               int aP2_WFRolCod ,
                               out GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP3_roles )
      {
         execute(aP0_WFUsrSH, aP1_WFItemId, aP2_WFRolCod, out aP3_roles, out aP4_WFError);
         return AV10WFError ;
      }

      public void executeSubmit( string aP0_WFUsrSH ,
                                 long aP1_WFItemId ,
                                 int aP2_WFRolCod ,
                                 out GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP3_roles ,
                                 out short aP4_WFError )
      {
         pwflistcollaborativechildroles objpwflistcollaborativechildroles;
         objpwflistcollaborativechildroles = new pwflistcollaborativechildroles();
         objpwflistcollaborativechildroles.AV11WFUsrSH = aP0_WFUsrSH;
         objpwflistcollaborativechildroles.AV16WFItemId = aP1_WFItemId;
         objpwflistcollaborativechildroles.AV8WFRolCod = aP2_WFRolCod;
         // The submitted instance receives copies of all inputs and its own result collection,
         // because it runs on a different object from this one.
         objpwflistcollaborativechildroles.AV15roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "kbaux") ;
         objpwflistcollaborativechildroles.AV10WFError = 0 ;
         objpwflistcollaborativechildroles.context.SetSubmitInitialConfig(context);
         objpwflistcollaborativechildroles.initialize();
         Submit( executePrivateCatch,objpwflistcollaborativechildroles);
         aP3_roles=this.AV15roles;
         aP4_WFError=this.AV10WFError;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwflistcollaborativechildroles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logging and then rethrowing keeps failures of the submitted work visible, instead of
            // silently dropping them.
            GXUtil.SaveToEventLog( "GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // When pwfcsh reports an error, the roles stay empty and the method returns at once.
         // cleanup still runs first, so a standalone instance closes its connections on this path
         // too.
         new pwfcsh(context ).execute(  AV11WFUsrSH, out  AV9WFUsrCod, out  AV10WFError) ;
         if ( AV10WFError > 0 )
         {
            this.cleanup();
            return;
         }
         // AV17allowedRoles is the list later written into the IN clause of P00AP3, so only
         // children whose codes are in it can appear in the result.
         new pwfinternallistallowedcollaborativeroles(context ).execute(  AV16WFItemId, out  AV17allowedRoles) ;
         // This flag records whether P00AP2 found the role. It stays 0 when no row matches, and
         // the error check after the loop depends on that.
         AV21GXLvl13 = 0;
         /* Using cursor P00AP2 */
         pr_default.execute(0, new Object[] {AV8WFRolCod});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A86WFRolCod = P00AP2_A86WFRolCod[0];
            AV21GXLvl13 = 1;
            // These values reach conditional_P00AP3 through getDynamicStatement in this exact
            // order: child code, allowed list, role code, parent code. Reordering them here
            // requires the same change in the helper's cast list.
            pr_default.dynParam(1, new Object[]{ new Object[]{
                                                 A691WFChiRolCod ,
                                                 AV17allowedRoles ,
                                                 A86WFRolCod ,
                                                 A692WFParRolCod } ,
                                                 new int[]{
                                                 3, 3, 3
                                                 }
            });
            /* Using cursor P00AP3 */
            pr_default.execute(1, new Object[] {A86WFRolCod});
            // Each iteration reads one child row. getResults for cursor 1 fills the three buffers
            // in SELECT order before they are copied into the A fields.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A692WFParRolCod = P00AP3_A692WFParRolCod[0];
               A691WFChiRolCod = P00AP3_A691WFChiRolCod[0];
               A817WFChiRolDsc = P00AP3_A817WFChiRolDsc[0];
               A817WFChiRolDsc = P00AP3_A817WFChiRolDsc[0];
               // AV14role is one reusable object. Each row sets its id and trimmed name, then a
               // Clone of it is added to AV15roles.
               AV14role.gxTpr_Id = A691WFChiRolCod;
               AV14role.gxTpr_Name = StringUtil.Trim( A817WFChiRolDsc);
               AV15roles.Add((SdtWFSDTRoles_WFSDTRole)(AV14role.Clone()), 0);
               pr_default.readNext(1);
            }
            // The inner cursor is closed before the outer loop exits, so neither cursor stays open
            // when cleanup runs.
            pr_default.close(1);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Only the first P00AP2 row is processed, because the break above leaves after one pass,
         // and the outer cursor is closed here.
         pr_default.close(0);
         // Example: if role code 5 has no row in WFRoles, the loop never runs, the flag stays 0,
         // and the result is error 109 with an empty list. If role 5 exists but none of its
         // children are in the allowed list, the flag is 1, the error is 0, and the list is empty.
         if ( AV21GXLvl13 == 0 )
         {
            AV10WFError = 109;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV15roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>(context, "WFSDTRole", "kbaux");
         AV9WFUsrCod = "";
         AV17allowedRoles = new GxSimpleCollection<int>();
         scmdbuf = "";
         // Each P00AP2 and P00AP3 buffer is a single slot that getResults overwrites on every
         // fetch.
         P00AP2_A86WFRolCod = new int[1] ;
         P00AP3_A692WFParRolCod = new int[1] ;
         P00AP3_A691WFChiRolCod = new int[1] ;
         P00AP3_A817WFChiRolDsc = new string[] {""} ;
         A817WFChiRolDsc = "";
         AV14role = new SdtWFSDTRoles_WFSDTRole(context);
         // Entry 0 holds the one column of P00AP2. Entry 1 holds the parent, child and description
         // buffers of P00AP3, in the same order getResults writes them.
         pr_default = new DataStoreProvider(context, new pwflistcollaborativechildroles__default(),
            new Object[][] {
                new Object[] {
               P00AP2_A86WFRolCod
               }
               , new Object[] {
               P00AP3_A692WFParRolCod, P00AP3_A691WFChiRolCod, P00AP3_A817WFChiRolDsc
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private static string GXflowDataStore_gxi ;
      private static string GXflowDBSchema_gxi ;
      private static string GXFlowDeclareRI_gxi ;
      private short AV10WFError ;
      private short AV21GXLvl13 ;
      private int AV8WFRolCod ;
      private int A86WFRolCod ;
      private int A691WFChiRolCod ;
      private int A692WFParRolCod ;
      private long AV16WFItemId ;
      private string scmdbuf ;
      private string AV11WFUsrSH ;
      private string AV9WFUsrCod ;
      private string A817WFChiRolDsc ;
      private GxSimpleCollection<int> AV17allowedRoles ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00AP2_A86WFRolCod ;
      private int[] P00AP3_A692WFParRolCod ;
      private int[] P00AP3_A691WFChiRolCod ;
      private string[] P00AP3_A817WFChiRolDsc ;
      private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP3_roles ;
      private short aP4_WFError ;
      private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> AV15roles ;
      private SdtWFSDTRoles_WFSDTRole AV14role ;
   }

   /// <summary>
   /// Supplies the SQL for both cursors, builds the filter of P00AP3 at run time from the
   /// allowed-role list, and copies result columns into the procedure's buffers.
   /// </summary>
   public class pwflistcollaborativechildroles__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0]) ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// Builds the text of P00AP3 at run time, because the number of allowed codes varies. The
      /// parent role is bound as the WFRolCod parameter, while the allowed codes are written into
      /// the text as an IN list. The returned array holds the SQL at index 0 and a one-element
      /// short array at index 1.
      /// </summary>
      protected Object[] conditional_P00AP3( IGxContext context ,
                                             int A691WFChiRolCod ,
                                             GxSimpleCollection<int> AV17allowedRoles ,
                                             int A86WFRolCod ,
                                             int A692WFParRolCod )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[1];
         Object[] GXv_Object2 = new Object[2];
         // T2 supplies each child's description, joined on T2.WFRolCod = T1.WFChiRolCod and
         // returned under the alias WFChiRolDsc.
         scmdbuf = "SELECT T1.WFParRolCod, T1.WFChiRolCod AS WFChiRolCod, T2.WFRolDsc AS WFChiRolDsc FROM (";
         scmdbuf += GXflowDBSchemaPrefix;
         scmdbuf += "WFRH T1 INNER JOIN ";
         scmdbuf += GXflowDBSchemaPrefix;
         scmdbuf += "WFRoles T2 ON T2.WFRolCod = T1.WFChiRolCod)";
         AddWhere(sWhereString, "(T1.WFParRolCod = :WFRolCod)");
         // ValueList, in its GxOracle dialect, turns AV17allowedRoles into the text of the IN
         // condition, which AddWhere then combines with the parent filter.
         AddWhere(sWhereString, "("+new GxDbmsUtils( new GxOracle()).ValueList(AV17allowedRoles, "T1.WFChiRolCod IN (", ")")+")");
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY T1.WFParRolCod";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Only cursor 1 is built dynamically, and its dynConstraints are cast in the order set by
      /// dynParam in executePrivate. Every other cursor goes to the base implementation.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                     return conditional_P00AP3(context, (int)dynConstraints[0] , (GxSimpleCollection<int>)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      private static string GXflowDataStore_gxi ;
      private static string GXflowDBSchema_gxi ;
      private static string GXFlowDeclareRI_gxi ;

      private string GXflowDataStore
      {
         get {
            if (GXflowDataStore_gxi == null) {
               GXflowDataStore_gxi = "Default";
               if (!Config.GetValueOf("GXflowDataStore", out GXflowDataStore_gxi))
               {
                  GXflowDataStore_gxi = "Default";
               }
            }
            return GXflowDataStore_gxi ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if (GXflowDBSchema_gxi == null) {
               GXflowDBSchema_gxi = "";
               if (!Config.GetValueOf("GXflowDBSchema", out GXflowDBSchema_gxi))
               {
                  GXflowDBSchema_gxi = "";
               }
            }
            return GXflowDBSchema_gxi ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if (GXFlowDeclareRI_gxi == null) {
               GXFlowDeclareRI_gxi = "";
               if (!Config.GetValueOf("GXflowDeclareRI", out GXFlowDeclareRI_gxi))
               {
                  GXFlowDeclareRI_gxi = "";
               }
            }
            return GXFlowDeclareRI_gxi ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
           if (GXflowDBSchema != String.Empty)
              return GXflowDBSchema + "." ;
            else
              return String.Empty ;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private void cursorDefinitions( )
      {
         // def is static and built only once, so the schema prefix inside the fixed P00AP2 text is
         // taken from the first build.
         if ( def == null )
         {
          Object[] prmP00AP2;
          prmP00AP2 = new Object[] {
          new ParDef("AV8WFRolCod",GXType.Int32,6,0)
          };
          Object[] prmP00AP3;
          prmP00AP3 = new Object[] {
          new ParDef("WFRolCod",GXType.Int32,6,0)
          };
          // P00AP2 binds AV8WFRolCod to filter WFRoles by role code. For P00AP3, the stored text
          // "scmdbuf" is not the real query, which comes from getDynamicStatement, and only its
          // WFRolCod parameter is declared here.
          def= new CursorDef[] {
              new CursorDef("P00AP2", "SELECT WFRolCod FROM " + GXflowDBSchemaPrefix + "WFRoles WHERE WFRolCod = :AV8WFRolCod ORDER BY WFRolCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AP2, 1,GxCacheFrequency.HARDLY_EVER,true, true )
             ,new CursorDef("P00AP3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AP3, 100,GxCacheFrequency.HARDLY_EVER,false, false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         int cursorId = cursor;
         // Cursor 0 returns one int column. Cursor 1 returns parent code, child code and
         // description, in the same column order as the SELECT in conditional_P00AP3.
         if ( cursorId == 0 )
         {
            ((int[]) buf[0])[0] = rslt.getInt(1);
            return;
         }
         if ( cursorId == 1 )
         {
            ((int[]) buf[0])[0] = rslt.getInt(1);
            ((int[]) buf[1])[0] = rslt.getInt(2);
            ((string[]) buf[2])[0] = rslt.getVarchar(3);
            return;
         }
      }

      public void setParameters( int id ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Both cursors bind their declared parameters through the base implementation without any
         // custom handling.
         base.setParameters(id, stmt, parms);
      }

      private static CursorDef[] def;
   }

}
