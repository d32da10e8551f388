/*
 * Maps GAM security users and roles onto the GXflow WFUsers and WFRoles tables, using an event
 * name and JSON text as input and a JSON string as output. The procedure class resolves the
 * workflow data store and schema from configuration, builds the cursor provider in initialize, and
 * runs its body through execute or executeSubmit. Its routines share state through fields: S111
 * fills AV19user from AV8GAMUser, and S121 and S131 then write that record back to WFUsers. The
 * nested helper class defines the eight SQL statements by index, and every pr_default.execute call
 * refers to that same order.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
   public partial class apwfsynchronizegam : GXProcedure
   {
      /// <summary>
      /// Reads the data store name from configuration once and keeps it in a static field shared by
      /// all instances. When the key is absent, it falls back to "Default".
      /// </summary>
      private string GXflowDataStore{
         get {
            if ( _GXflowDataStore == null) {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      /// <summary>
      /// Cached like GXflowDataStore, but an absent key yields an empty string, which means no
      /// schema qualifier.
      /// </summary>
      private string GXflowDBSchema{
         get {
            if (_GXflowDBSchema == null) {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI{
         get {
            if (_GXFlowDeclareRI == null) {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Turns the schema into a table-name prefix. For example, schema "wf" gives "wf.", so tables
      /// read as wf.[WFUsers], and an empty schema gives no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }         
         }
      }
      /// <summary>
      /// Standalone entry point. It creates and owns its own context and loads the data stores, and
      /// IsMain = true makes cleanup close that context's connections.
      /// </summary>
      public apwfsynchronizegam( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }
      /// <summary>
      /// Runs inside a caller's context. IsMain = false so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public apwfsynchronizegam( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Stores the inputs, resets the output, rebuilds cursors and buffers through initialize, and
      /// runs ExecutePrivate. The out parameter receives whatever AV17jsonOut holds afterwards.
      /// </summary>
      public void execute( string aP0_EventName ,
                           string aP1_jsonIn ,
                           out string aP2_jsonOut )
      {
         this.AV10EventName = aP0_EventName;
         this.AV16jsonIn = aP1_jsonIn;
         this.AV17jsonOut = "" ;
         initialize();
         ExecutePrivate();
         aP2_jsonOut=this.AV17jsonOut;
      }

      /// <summary>
      /// Function-style wrapper around execute. The out value lands in the aP2_jsonOut field and is
      /// returned through AV17jsonOut.
      /// </summary>
      public string executeUdp( string aP0_EventName ,
                                string aP1_jsonIn )
      {
         execute(aP0_EventName, aP1_jsonIn, out aP2_jsonOut);
         return AV17jsonOut ;
      }

      /// <summary>
      /// Unlike execute, this does not call initialize before SubmitImpl. The output is read as
      /// soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_EventName ,
                                 string aP1_jsonIn ,
                                 out string aP2_jsonOut )
      {
         this.AV10EventName = aP0_EventName;
         this.AV16jsonIn = aP1_jsonIn;
         this.AV17jsonOut = "" ;
         SubmitImpl();
         aP2_jsonOut=this.AV17jsonOut;
      }

      /// <summary>
      /// Builds the workflow user record in AV19user from the GAM user in AV8GAMUser. S121 and S131
      /// read AV19user, so this must run before them.
      /// </summary>
      protected void S111( )
      {
         /* 'NEWUSERS' Routine */
         returnInSub = false;
         // The workflow Id is the trimmed GAM name in upper case, so " alee " becomes "ALEE".
         // Loginname keeps the original case as "alee".
         AV19user.gxTpr_Id = StringUtil.Upper( StringUtil.Trim( AV8GAMUser.gxTpr_Name));
         AV19user.gxTpr_Loginname = StringUtil.Trim( AV8GAMUser.gxTpr_Name);
         AV19user.gxTpr_Uid = StringUtil.Trim( AV8GAMUser.gxTpr_Guid);
         // Uses "First Last" when either name part is non-blank, for example "Ann" and "Lee" give
         // "Ann Lee". When both are blank, it falls back to the GAM Name.
         AV19user.gxTpr_Name = !( StringUtil.StrCmp(StringUtil.RTrim( AV8GAMUser.gxTpr_Firstname), "")==0) || !( StringUtil.StrCmp(StringUtil.RTrim( AV8GAMUser.gxTpr_Lastname), "")==0) ? StringUtil.Trim( AV8GAMUser.gxTpr_Firstname)+" "+StringUtil.Trim( AV8GAMUser.gxTpr_Lastname) : AV8GAMUser.gxTpr_Name;
         AV19user.gxTpr_Email = AV8GAMUser.gxTpr_Email;
         // New records get fixed defaults: access level 1, access type "U", not out of office, and
         // the blocked flag copied from GAM.
         AV19user.gxTpr_Accesslevel = 1;
         AV19user.gxTpr_Accesstype = "U";
         AV19user.gxTpr_Outofoffice = Convert.ToBoolean(0);
         AV19user.gxTpr_Blocked = AV8GAMUser.gxTpr_Isblocked;
      }

      /// <summary>
      /// Clears the deleted flag (WFUsrDel = 0) on the WFUsers row whose code equals AV19user Id,
      /// after logging a debug entry with that Id.
      /// </summary>
      protected void S121( )
      {
         /* 'REVIVEUSERS' Routine */
         returnInSub = false;
         new GeneXus.Core.genexus.common.SdtLog(context ).debug(  "Revive User: "+StringUtil.Trim( AV19user.gxTpr_Id), "GXFLOW.RESOURCE_MANAGER") ;
         /* Using cursor P00PE8 */
         pr_default.execute(6, new Object[] {AV19user.gxTpr_Id});
         pr_default.close(6);
         // Marks WFUsers as changed in the smart cache. Without this, the cached WFUsers queries
         // could return rows from before the update.
         pr_default.SmartCacheProvider.SetUpdated("WFUsers") ;
      }

      /// <summary>
      /// Writes the blocked flag, email and name from AV19user to the WFUsers row matched by UID,
      /// not by code.
      /// </summary>
      protected void S131( )
      {
         /* 'UPDATEUSER' Routine */
         returnInSub = false;
         // The column stores the flag as a number, so true maps to 1 and false to 0.
         AV24WFUsrBloc = (short)(AV19user.gxTpr_Blocked ? 1 : 0);
         /* Using cursor P00PE9 */
         pr_default.execute(7, new Object[] {AV24WFUsrBloc, AV19user.gxTpr_Email, AV19user.gxTpr_Name, AV19user.gxTpr_Uid});
         // Closes the update cursor and then invalidates the WFUsers cache entries, for the same
         // reason as in S121.
         pr_default.close(7);
         pr_default.SmartCacheProvider.SetUpdated("WFUsers") ;
      }

      /// <summary>
      /// Closes all cursors first, then closes connections only when this instance created its own
      /// context.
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
      /// Resets working variables and allocates one-element result arrays for each query cursor.
      /// These arrays must exist before pr_default is built, because the provider holds them as
      /// buffers.
      /// </summary>
      public override void initialize( )
      {
         AV17jsonOut = "";
         AV25Pgmname = "";
         AV12GAMRole = new GeneXus.Programs.genexussecurity.SdtGAMRole(context);
         AV18role = new SdtWFSDTRoles_WFSDTRole(context);
         P00PE2_A693WFRolUID = new string[] {""} ;
         P00PE2_A86WFRolCod = new int[1] ;
         P00PE2_A1025WFRolDel = new short[1] ;
         A693WFRolUID = "";
         AV8GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
         AV21WFUsrUID = "";
         P00PE4_A1029WFUsrUID = new string[] {""} ;
         P00PE4_A80WFUsrCod = new string[] {""} ;
         A1029WFUsrUID = "";
         A80WFUsrCod = "";
         AV22WFUsrCod = "";
         AV19user = new SdtWFSDTUsers_WFSDTUser(context);
         P00PE5_A1029WFUsrUID = new string[] {""} ;
         P00PE5_A583WFUsrBloc = new short[1] ;
         P00PE5_A536WFUsrEmail = new string[] {""} ;
         P00PE5_A240WFUsrName = new string[] {""} ;
         P00PE5_A80WFUsrCod = new string[] {""} ;
         A536WFUsrEmail = "";
         A240WFUsrName = "";
         AV15GAMUserGUIDs = new GxSimpleCollection<string>();
         AV14GAMUserGUID = "";
         P00PE7_A80WFUsrCod = new string[] {""} ;
         P00PE7_A480WFUsrDel = new short[1] ;
         // The outer array is indexed like getCursors. Query cursors 0, 2, 3 and 5 get the arrays
         // that getResults writes into, and update cursors 1, 4, 6 and 7 get empty entries.
         pr_default = new DataStoreProvider(context, new apwfsynchronizegam__default(),
            new Object[][] {
                new Object[] {
               P00PE2_A693WFRolUID, P00PE2_A86WFRolCod, P00PE2_A1025WFRolDel
               }
               , new Object[] {
               }
               , new Object[] {
               P00PE4_A1029WFUsrUID, P00PE4_A80WFUsrCod
               }
               , new Object[] {
               P00PE5_A1029WFUsrUID, P00PE5_A583WFUsrBloc, P00PE5_A536WFUsrEmail, P00PE5_A240WFUsrName, P00PE5_A80WFUsrCod
               }
               , new Object[] {
               }
               , new Object[] {
               P00PE7_A80WFUsrCod, P00PE7_A480WFUsrDel
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         AV25Pgmname = "APWFSynchronizeGAM";
         /* GeneXus formulas. */
         AV25Pgmname = "APWFSynchronizeGAM";
      }

      private short A1025WFRolDel ;
      private short AV9error ;
      private short AV28GXLvl60 ;
      private short AV29GXLvl82 ;
      private short A583WFUsrBloc ;
      private short AV24WFUsrBloc ;
      private short AV32GXLvl127 ;
      private short A480WFUsrDel ;
      private short GXt_int1 ;
      private int A86WFRolCod ;
      private int AV31GXV1 ;
      private string AV10EventName ;
      private string AV16jsonIn ;
      private string AV17jsonOut ;
      private string AV25Pgmname ;
      private string A693WFRolUID ;
      private string AV21WFUsrUID ;
      private string A1029WFUsrUID ;
      private string A536WFUsrEmail ;
      private string AV14GAMUserGUID ;
      private bool AV23roleAlreadyExists ;
      /// <summary>
      /// Reset to false at the start of each routine.
      /// </summary>
      private bool returnInSub ;
      private bool AV20hasPublicRole ;
      private bool GXt_boolean2 ;
      private string A80WFUsrCod ;
      private string AV22WFUsrCod ;
      private string A240WFUsrName ;
      /// <summary>
      /// Holds GAM user GUIDs as plain strings.
      /// </summary>
      private GeneXus.Utils.GxSimpleCollection<string> AV15GAMUserGUIDs ;
      /// <summary>
      /// Handles for the "GAM" store and the configured workflow store, resolved in the
      /// constructors.
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GeneXus.Programs.genexussecurity.SdtGAMRole AV12GAMRole ;
      private SdtWFSDTRoles_WFSDTRole AV18role ;
      private IDataStoreProvider pr_default ;
      private string[] P00PE2_A693WFRolUID ;
      private int[] P00PE2_A86WFRolCod ;
      private short[] P00PE2_A1025WFRolDel ;
      private GeneXus.Programs.genexussecurity.SdtGAMUser AV8GAMUser ;
      private string[] P00PE4_A1029WFUsrUID ;
      private string[] P00PE4_A80WFUsrCod ;
      private SdtWFSDTUsers_WFSDTUser AV19user ;
      private string[] P00PE5_A1029WFUsrUID ;
      private short[] P00PE5_A583WFUsrBloc ;
      private string[] P00PE5_A536WFUsrEmail ;
      private string[] P00PE5_A240WFUsrName ;
      private string[] P00PE5_A80WFUsrCod ;
      private string[] P00PE7_A80WFUsrCod ;
      private short[] P00PE7_A480WFUsrDel ;
      private string aP2_jsonOut ;
      /// <summary>
      /// Static caches shared by every instance in the process, so a configuration value is read
      /// only on first use.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Cursor definitions and result mapping for the procedure. It repeats the same configuration
   /// lookups so the SQL uses the same store and schema prefix.
   /// </summary>
   public class apwfsynchronizegam__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore{
         get {
            if ( _GXflowDataStore == null) {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema{
         get {
            if (_GXflowDBSchema == null) {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI{
         get {
            if (_GXFlowDeclareRI == null) {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }
      /// <summary>
      /// Ties every cursor here to the configured workflow data store, the same one the procedure
      /// opens as dsDefault.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }
      /// <summary>
      /// Position in this array is the cursor number the procedure passes to pr_default.execute.
      /// For example, 6 is the revive update and 7 is the update by UID, so reordering would run
      /// the wrong statements.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
       };
   }

   /// <summary>
   /// Built once per process and reused. The schema prefix is baked into the SQL text the first
   /// time.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         // Queries use WITH (NOLOCK) and bracketed names (SQL Server syntax). The role update
         // keeps only the first 100 characters of the role name. The WFUsers updates key either on
         // WFUsrCod (the user Id) or on WFUsrUID (the GAM GUID).
         def = new CursorDef[] {
          new CursorDef("P00PE2", "SELECT [WFRolUID], [WFRolCod], [WFRolDel] FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (NOLOCK) WHERE [WFRolUID] = @AV18role__Guid ORDER BY [WFRolUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {new ParDef("@AV18role__Guid",GXType.Char,40,0)}, 1 , GxCacheFrequency.HARDLY_EVER,false,true)
         ,new CursorDef("P00PE3", "UPDATE " + GXflowDBSchemaPrefix + "[WFRoles] SET [WFRolDsc]=SUBSTRING(@AV18role__Name, 1, 100)  WHERE [WFRolCod] = @AV18role__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@AV18role__Name",GXType.VarChar,254,0) ,new ParDef("@AV18role__Id",GXType.Int32,6,0)})
         ,new CursorDef("P00PE4", "SELECT [WFUsrUID], [WFUsrCod] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFUsrUID] = @AV21WFUsrUID ORDER BY [WFUsrUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {new ParDef("@AV21WFUsrUID",GXType.NChar,40,0)}, 100 , GxCacheFrequency.TIME_TO_TIME,true,false)
         ,new CursorDef("P00PE5", "SELECT [WFUsrUID], [WFUsrBloc], [WFUsrEmail], [WFUsrName], [WFUsrCod] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFUsrUID] = @AV19user__Uid ORDER BY [WFUsrUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {new ParDef("@AV19user__Uid",GXType.Char,40,0)}, 100 , GxCacheFrequency.TIME_TO_TIME,true,false)
         ,new CursorDef("P00PE6", "UPDATE " + GXflowDBSchemaPrefix + "[WFUsers] SET [WFUsrBloc]=@WFUsrBloc, [WFUsrEmail]=@WFUsrEmail, [WFUsrName]=@WFUsrName, [WFUsrUID]=@WFUsrUID  WHERE [WFUsrCod] = @AV19user__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@WFUsrBloc",GXType.Int16,1,0) ,new ParDef("@WFUsrEmail",GXType.NChar,100,0) ,new ParDef("@WFUsrName",GXType.NVarChar,254,0) ,new ParDef("@WFUsrUID",GXType.NChar,40,0) ,new ParDef("@AV19user__Id",GXType.VarChar,100,40)})
         ,new CursorDef("P00PE7", "SELECT [WFUsrCod], [WFUsrDel] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] = @AV19user__Id ORDER BY [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {new ParDef("@AV19user__Id",GXType.VarChar,100,40)}, 1 , GxCacheFrequency.TIME_TO_TIME,true,true)
         ,new CursorDef("P00PE8", "UPDATE " + GXflowDBSchemaPrefix + "[WFUsers] SET [WFUsrDel]=0  WHERE [WFUsrCod] = @AV19user__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@AV19user__Id",GXType.VarChar,100,40)})
         ,new CursorDef("P00PE9", "UPDATE " + GXflowDBSchemaPrefix + "[WFUsers] SET [WFUsrBloc]=@WFUsrBloc, [WFUsrEmail]=@WFUsrEmail, [WFUsrName]=@WFUsrName  WHERE [WFUsrUID] = @AV19user__Uid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@WFUsrBloc",GXType.Int16,1,0) ,new ParDef("@WFUsrEmail",GXType.NChar,100,0) ,new ParDef("@WFUsrName",GXType.NVarChar,254,0) ,new ParDef("@AV19user__Uid",GXType.Char,40,0)})
      };
      }
   }

   /// <summary>
   /// Copies the current row into the one-element buffers registered in initialize, by cursor
   /// number. Update cursors return no rows and have no case here.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Role lookup: UID as a fixed 40-character string, then the role code and the deleted
            // flag.
            case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  break;
            // User lookup by UID: the UID and the user code.
            case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  break;
            // Full user row by UID, with columns in the order SELECT lists them: UID, blocked
            // flag, email (fixed 100), name, code.
            case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  break;
            // User lookup by code: the code and its deleted flag.
            case 5 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  break;
      }
   }

   /// <summary>
   /// Parameters are bound by the base class from each cursor's ParDef list, in declaration order.
   /// </summary>
   void IDataStoreHelper.setParameters( int cursor ,
                                        IFieldSetter stmt ,
                                        Object[] parms )
   {
      base.setParameters(cursor, stmt, parms);
   }

   /// <summary>
   /// Separate static caches from the procedure class, so each class reads configuration on its own
   /// first use.
   /// </summary>
   private static string _GXflowDataStore = null ;
   private static string _GXflowDBSchema = null ;
   private static string _GXFlowDeclareRI = null ;

}

}
