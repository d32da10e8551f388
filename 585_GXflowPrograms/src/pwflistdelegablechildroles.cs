/*
 * Lists the child roles under a given role that may be delegated for a work item, along with an
 * error code. executePrivate first passes the user string to pwfcsh and stops with that program's
 * error if it is above 0. It then asks pwfinternallistalloweddelegableroles for the item's allowed
 * role codes. Cursor 0 checks that the given role exists in WFRoles. If it does, cursor 1 joins
 * WFRH to WFRoles to fetch the role's children whose codes are in the allowed list, and each
 * becomes an entry with an id and a trimmed name; if it does not, the error becomes 109. The
 * helper builds cursor 1's SQL at run time because its IN list depends on the allowed roles.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs {
   /// <summary>
   /// Instance fields carry the inputs (AV…) and row buffers (P00AW…) between execute, initialize
   /// and executePrivate. initialize runs after the inputs are set and resets the output collection
   /// and buffers, so roles always starts empty.
   /// </summary>
   public class pwflistdelegablechildroles : GXProcedure
   {
      public pwflistdelegablechildroles( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(gxfdsnproperty_GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Reuses the caller's context. IsMain stays false so cleanup does not close the caller's
      /// connections.
      /// </summary>
      public pwflistdelegablechildroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(gxfdsnproperty_GXflowDataStore);
      }

      /// <summary>
      /// GXflowDataStore is read once into a static cache and defaults to Default when absent. The
      /// constructors use it to choose dsDefault.
      /// </summary>
      private string gxfdsnproperty_GXflowDataStore
      {
         get
         {
            if ((object) gxfdsnproperty_GXflowDataStore_gxGetCallValue == null)
            {
               if ( !Config.GetValueOf("GXflowDataStore", out gxfdsnproperty_GXflowDataStore_gxGetCallValue) )
                  gxfdsnproperty_GXflowDataStore_gxGetCallValue = "Default";
            }
            return gxfdsnproperty_GXflowDataStore_gxGetCallValue;
         }

      }

      /// <summary>
      /// Schema from GXflowDBSchema, empty when absent, also cached in a static field.
      /// </summary>
      private string gxfdsnproperty_GXflowDBSchema
      {
         get
         {
            if ((object) gxfdsnproperty_GXflowDBSchema_gxGetCallValue == null)
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out gxfdsnproperty_GXflowDBSchema_gxGetCallValue) )
                  gxfdsnproperty_GXflowDBSchema_gxGetCallValue = "";
            }
            return gxfdsnproperty_GXflowDBSchema_gxGetCallValue;
         }

      }

      private string gxfdsnproperty_GXFlowDeclareRI
      {
         get
         {
            if ((object) gxfdsnproperty_GXFlowDeclareRI_gxGetCallValue == null)
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out gxfdsnproperty_GXFlowDeclareRI_gxGetCallValue) )
                  gxfdsnproperty_GXFlowDeclareRI_gxGetCallValue = "";
            }
            return gxfdsnproperty_GXFlowDeclareRI_gxGetCallValue;
         }

      }

      /// <summary>
      /// With schema wf this yields wf., so the tables become wf.WFRH and wf.WFRoles. An empty
      /// schema yields no prefix.
      /// </summary>
      private string gxfdsnproperty_GXflowDBSchemaPrefix
      {
         get
         {
            if (StringUtil.StrCmp(gxfdsnproperty_GXflowDBSchema, String.Empty)!=0 )
            {
               return gxfdsnproperty_GXflowDBSchema + ".";
            }
            return String.Empty;
         }

      }

      /// <summary>
      /// Outputs start as an empty collection and error 0. When the role exists, the error stays 0
      /// even if no child role matches.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           long aP1_WFItemId ,
                           int aP2_WFRolCod ,
                           out GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP3_roles ,
                           out short aP4_WFError )
      {
         this.AV11WFUsrSH = aP0_WFUsrSH;
         this.AV16WFItemId = aP1_WFItemId;
         this.AV8WFRolCod = aP2_WFRolCod;
         this.AV15roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "kbaux") ;
         this.AV10WFError = 0 ;
         initialize();
         executePrivate();
         aP3_roles=this.AV15roles;
         aP4_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Returns the error code and passes the roles back through its out parameter.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               long aP1_WFItemId ,
                               int aP2_WFRolCod ,
                               out GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP3_roles )
      {
         execute(aP0_WFUsrSH, aP1_WFItemId, aP2_WFRolCod, out aP3_roles, out aP4_WFError);
         return AV10WFError ;
      }

      /// <summary>
      /// Runs the lookup through Submit on a new instance that receives copies of all three inputs
      /// and fresh outputs.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 long aP1_WFItemId ,
                                 int aP2_WFRolCod ,
                                 out GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP3_roles ,
                                 out short aP4_WFError )
      {
         pwflistdelegablechildroles objpwflistdelegablechildroles;
         objpwflistdelegablechildroles = new pwflistdelegablechildroles();
         objpwflistdelegablechildroles.AV11WFUsrSH = aP0_WFUsrSH;
         objpwflistdelegablechildroles.AV16WFItemId = aP1_WFItemId;
         objpwflistdelegablechildroles.AV8WFRolCod = aP2_WFRolCod;
         objpwflistdelegablechildroles.AV15roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "kbaux") ;
         objpwflistdelegablechildroles.AV10WFError = 0 ;
         objpwflistdelegablechildroles.context.SetSubmitInitialConfig(context);
         objpwflistdelegablechildroles.initialize();
         Submit( executePrivateCatch,objpwflistdelegablechildroles);
         aP3_roles=this.AV15roles;
         aP4_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Writes any exception from the submitted run to the event log and rethrows it unchanged.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            pwflistdelegablechildroles stateinfoInner = (pwflistdelegablechildroles)stateInfo;
            stateinfoInner.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // A positive error from pwfcsh ends the call at once: roles stays empty and that same
         // error is returned.
         new pwfcsh(context ).execute(  AV11WFUsrSH, out  AV9WFUsrCod, out  AV10WFError) ;
         if ( (AV10WFError>0) )
         {
            cleanup();
            return;
         }
         // The allowed codes for the work item become the IN filter of cursor 1.
         new pwfinternallistalloweddelegableroles(context ).execute(  AV16WFItemId, out  AV17allowedRoles) ;
         // AV21GXLvl13 records whether cursor 0 found the role. It stays 0 when no WFRoles row has
         // code AV8WFRolCod.
         AV21GXLvl13 = 0;
         /* Using cursor P00AW2 */
         pr_default.execute(0, new Object[] {AV8WFRolCod});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A86WFRolCod = P00AW2_A86WFRolCod[0];
            AV21GXLvl13 = 1;
            // Passes the values that cursor 1's SQL depends on, in the order conditional_P00AW3
            // receives them. Only AV17allowedRoles changes the SQL text.
            pr_default.dynParam(1, new Object[]{ new Object[]{
                                                 A691WFChiRolCod ,
                                                 AV17allowedRoles ,
                                                 A86WFRolCod ,
                                                 A692WFParRolCod } ,
                                                 new int[]{
                                                 3, 3, 3
                                                 }
            });
            /* Using cursor P00AW3 */
            pr_default.execute(1, new Object[] {A86WFRolCod});
            // Each child row is copied out of the shared buffers before readNext overwrites them.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A692WFParRolCod = P00AW3_A692WFParRolCod[0];
               A691WFChiRolCod = P00AW3_A691WFChiRolCod[0];
               A817WFChiRolDsc = P00AW3_A817WFChiRolDsc[0];
               A817WFChiRolDsc = P00AW3_A817WFChiRolDsc[0];
               AV14role.gxTpr_Id = A691WFChiRolCod;
               // Trim removes surrounding blanks from the role description before it is stored as
               // the name.
               AV14role.gxTpr_Name = StringUtil.Trim( A817WFChiRolDsc);
               // AV14role is reused for every row, so a clone is added. Adding AV14role itself
               // would leave every entry referring to the same object, holding the last child
               // read.
               AV15roles.Add((SdtWFSDTRoles_WFSDTRole)(AV14role.Clone()), 0);
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // Only the first row of cursor 0 is processed: once that role's children are listed,
            // the loop exits.
            break;
         }
         pr_default.close(0);
         // Error 109 is set only when the role itself was not found. An existing role with no
         // allowed children returns an empty list and error 0.
         if ( AV21GXLvl13 == 0 )
         {
            AV10WFError = 109;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes its connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Binds cursor 0 to one int buffer, and cursor 1 to three buffers in column order: parent
      /// code, child code, child description.
      /// </summary>
      public override void initialize( )
      {
         AV15roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "kbaux");
         AV9WFUsrCod = "";
         AV17allowedRoles = new GxSimpleCollection<int>();
         scmdbuf = "";
         P00AW2_A86WFRolCod = new int[1] ;
         P00AW3_A692WFParRolCod = new int[1] ;
         P00AW3_A691WFChiRolCod = new int[1] ;
         P00AW3_A817WFChiRolDsc = new string[] {""} ;
         A817WFChiRolDsc = "";
         // AV14role is created once here and refilled for every child row in executePrivate.
         AV14role = new SdtWFSDTRoles_WFSDTRole(context);
         pr_default = new DataStoreProvider(context, new pwflistdelegablechildroles__default(),
            new Object[][] {
                new Object[] {
               P00AW2_A86WFRolCod
               }
               , new Object[] {
               P00AW3_A692WFParRolCod, P00AW3_A691WFChiRolCod, P00AW3_A817WFChiRolDsc
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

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
      private int[] P00AW2_A86WFRolCod ;
      private int[] P00AW3_A692WFParRolCod ;
      private int[] P00AW3_A691WFChiRolCod ;
      private string[] P00AW3_A817WFChiRolDsc ;
      private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP3_roles ;
      private short aP4_WFError ;
      private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> AV15roles ;
      private SdtWFSDTRoles_WFSDTRole AV14role ;
      private static string gxfdsnproperty_GXflowDataStore_gxGetCallValue = null ;
      private static string gxfdsnproperty_GXflowDBSchema_gxGetCallValue = null ;
      private static string gxfdsnproperty_GXFlowDeclareRI_gxGetCallValue = null ;
   }

   /// <summary>
   /// Helper that names the data store, holds the static definitions of both cursors, builds cursor
   /// 1's SQL and reads the fetched columns.
   /// </summary>
   public class pwflistdelegablechildroles__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string gxfdsnproperty_GXflowDataStore
      {
         get
         {
            if ((object) gxfdsnproperty_GXflowDataStore_gxGetCallValue == null)
            {
               if ( !Config.GetValueOf("GXflowDataStore", out gxfdsnproperty_GXflowDataStore_gxGetCallValue) )
                  gxfdsnproperty_GXflowDataStore_gxGetCallValue = "Default";
            }
            return gxfdsnproperty_GXflowDataStore_gxGetCallValue;
         }

      }

      private string gxfdsnproperty_GXflowDBSchema
      {
         get
         {
            if ((object) gxfdsnproperty_GXflowDBSchema_gxGetCallValue == null)
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out gxfdsnproperty_GXflowDBSchema_gxGetCallValue) )
                  gxfdsnproperty_GXflowDBSchema_gxGetCallValue = "";
            }
            return gxfdsnproperty_GXflowDBSchema_gxGetCallValue;
         }

      }

      private string gxfdsnproperty_GXFlowDeclareRI
      {
         get
         {
            if ((object) gxfdsnproperty_GXFlowDeclareRI_gxGetCallValue == null)
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out gxfdsnproperty_GXFlowDeclareRI_gxGetCallValue) )
                  gxfdsnproperty_GXFlowDeclareRI_gxGetCallValue = "";
            }
            return gxfdsnproperty_GXFlowDeclareRI_gxGetCallValue;
         }

      }

      private string gxfdsnproperty_GXflowDBSchemaPrefix
      {
         get
         {
            if (StringUtil.StrCmp(gxfdsnproperty_GXflowDBSchema, String.Empty)!=0 )
            {
               return gxfdsnproperty_GXflowDBSchema + ".";
            }
            return String.Empty;
         }

      }

      /// <summary>
      /// Resolves through GXflowDataStore, the same store the procedure opened as dsDefault.
      /// </summary>
      public override string getDataStoreName( )
      {
         return gxfdsnproperty_GXflowDataStore;
      }

      /// <summary>
      /// Builds cursor 1's SELECT: WFRH rows as T1 joined to WFRoles as T2 on the child code,
      /// limited to parent :WFRolCod and to child codes in the allowed list, and ordered by parent.
      /// For allowed roles 3 and 7 under parent 2, only WFRH rows with parent 2 and child 3 or 7
      /// come back, each with its child's description. The returned array holds the SQL text and a
      /// one-element short array.
      /// </summary>
      protected Object[] conditional_P00AW3( IGxContext context ,
                                             int A691WFChiRolCod ,
                                             GxSimpleCollection<int> AV17allowedRoles ,
                                             int A86WFRolCod ,
                                             int A692WFParRolCod )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[1];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf  = "SELECT T1.WFParRolCod, T1.WFChiRolCod AS WFChiRolCod, T2.WFRolDsc AS WFChiRolDsc FROM (";
         scmdbuf += gxfdsnproperty_GXflowDBSchemaPrefix;
         scmdbuf += "WFRH T1 INNER JOIN ";
         scmdbuf += gxfdsnproperty_GXflowDBSchemaPrefix;
         scmdbuf += "WFRoles T2 ON T2.WFRolCod = T1.WFChiRolCod)";
         AddWhere(sWhereString, "(T1.WFParRolCod = :WFRolCod)");
         // The IN list is rendered by GxDbmsUtils with Oracle syntax from the values in
         // AV17allowedRoles.
         AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxOracle()).ValueList((System.Collections.IList)AV17allowedRoles, "T1.WFChiRolCod IN (", ")") + ")");
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY T1.WFParRolCod";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Cursor 1 takes its SQL from conditional_P00AW3, using the constraints that executePrivate
      /// passed through dynParam. Any other cursor falls back to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                     return conditional_P00AW3(context, (int)dynConstraints[0] , (GxSimpleCollection<int>)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
        };
      }

      /// <summary>
      /// Static and built only while null, so the schema prefix captured at first use stays in the
      /// definitions for the rest of the process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00AW2;
            // One parameter for AV8WFRolCod, a 32-bit integer with 6 digits.
            prmP00AW2 = new Object[] {
            new ParDef("AV8WFRolCod",GXType.Int32,6,0)
            };
            Object[] prmP00AW3;
            prmP00AW3 = new Object[] {
            new ParDef("WFRolCod",GXType.Int32,6,0)
            } ;
            // Cursor 0 reads WFRoles by exact code. getDynamicStatement supplies cursor 1's SQL,
            // and cursor 1's WFRolCod parameter binds the :WFRolCod marker in that text.
            def = new CursorDef[] {
                new CursorDef("P00AW2", "SELECT WFRolCod FROM " + gxfdsnproperty_GXflowDBSchemaPrefix + "WFRoles WHERE WFRolCod = :AV8WFRolCod ORDER BY WFRolCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00AW2, 1, GxCacheFrequency.HARDLY_EVER ,true, true )
               ,new CursorDef("P00AW3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00AW3, 100, GxCacheFrequency.HARDLY_EVER ,false, false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // Columns arrive in SELECT order: parent code, child code, child description. This
               // matches the buffers bound in initialize.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
         }
      }

      private static string gxfdsnproperty_GXflowDataStore_gxGetCallValue = null ;
      private static string gxfdsnproperty_GXflowDBSchema_gxGetCallValue = null ;
      private static string gxfdsnproperty_GXFlowDeclareRI_gxGetCallValue = null ;
   }

}
