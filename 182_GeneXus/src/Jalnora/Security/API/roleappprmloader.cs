/*
 * Loads one gam.RoleAppPrm row, found by repository, role, application, permission GUID and token,
 * into an SdtRoleAppPrm. execute and executeUdp copy the five keys into fields, create an empty
 * result object, and call initialize, which builds the provider with one-element fetch buffers.
 * executePrivate then opens the select cursor and copies the keys, plus the type and inherit flag
 * from the first row, into the result. If no row matches, the result stays as it was constructed.
 * executeSubmit runs the same load on a new instance on a thread pool thread.
 */
using System;
namespace Jalnora.Security.API {
   using GeneXus.Application;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   public class roleappprmloader : GXProcedure {
      /// <summary>
      /// Owns a new context, so IsMain is true and cleanup closes its connections.
      /// </summary>
      public roleappprmloader( )
      {
         context = new GxContext(  );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = (IGxDataStore)context.GetDataStore("GAM");
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Uses the caller's context; IsMain is false, so its connections stay open after cleanup.
      /// </summary>
      public roleappprmloader( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = (IGxDataStore)context.GetDataStore("GAM");
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Inputs must be set and Gxm1roleappprm created before initialize and executePrivate run.
      /// The out parameter receives the result only after the load has finished.
      /// </summary>
      public void execute( int aP0_RepId ,
                           long aP1_RoleId ,
                           long aP2_AppId ,
                           string aP3_AppPrmGUID ,
                           string aP4_RoleAppPrmToken ,
                           out SdtRoleAppPrm aP5_Gxm1roleappprm )
      {
         this.A1RepId = aP0_RepId;
         this.A2RoleId = aP1_RoleId;
         this.A131AppId = aP2_AppId;
         this.A596AppPrmGUID = aP3_AppPrmGUID;
         this.A889RoleAppPrmToken = aP4_RoleAppPrmToken;
         Gxm1roleappprm = new SdtRoleAppPrm(context) ;
         initialize();
         executePrivate();
         aP5_Gxm1roleappprm=this.Gxm1roleappprm;
      }

      /// <summary>
      /// Same steps as execute, but returns the loaded object rather than using an out parameter.
      /// </summary>
      public SdtRoleAppPrm executeUdp( int aP0_RepId ,
                                       long aP1_RoleId ,
                                       long aP2_AppId ,
                                       string aP3_AppPrmGUID ,
                                       string aP4_RoleAppPrmToken )
      {
         this.A1RepId = aP0_RepId;
         this.A2RoleId = aP1_RoleId;
         this.A131AppId = aP2_AppId;
         this.A596AppPrmGUID = aP3_AppPrmGUID;
         this.A889RoleAppPrmToken = aP4_RoleAppPrmToken;
         Gxm1roleappprm = new SdtRoleAppPrm(context) ;
         initialize();
         executePrivate();
         aP5_Gxm1roleappprm=this.Gxm1roleappprm;
         return Gxm1roleappprm ;
      }

      /// <summary>
      /// The load runs on a separate instance queued on the thread pool, so this method returns
      /// before the query has run.
      /// </summary>
      public void executeSubmit( int aP0_RepId ,
                                 long aP1_RoleId ,
                                 long aP2_AppId ,
                                 string aP3_AppPrmGUID ,
                                 string aP4_RoleAppPrmToken ,
                                 out SdtRoleAppPrm aP5_Gxm1roleappprm )
      {
         roleappprmloader objroleappprmloader;
         objroleappprmloader = new roleappprmloader();
         objroleappprmloader.A1RepId = aP0_RepId;
         objroleappprmloader.A2RoleId = aP1_RoleId;
         objroleappprmloader.A131AppId = aP2_AppId;
         objroleappprmloader.A596AppPrmGUID = aP3_AppPrmGUID;
         objroleappprmloader.A889RoleAppPrmToken = aP4_RoleAppPrmToken;
         objroleappprmloader.Gxm1roleappprm = new SdtRoleAppPrm(context) ;
         objroleappprmloader.context.SetSubmitInitialConfig(context);
         objroleappprmloader.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(objroleappprmloader.executePrivateCatch), objroleappprmloader);
         aP5_Gxm1roleappprm=this.Gxm1roleappprm;
      }

      /// <summary>
      /// Logs any exception from the background run to the event log and rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((roleappprmloader)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw ;
         }
      }

      /// <summary>
      /// Starts the cursor with the five key values in the order the WHERE clause expects them.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P002C2 */
         pr_default.execute(0, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
         // Works as a "first row" read: the body breaks after one pass, so at most one row is
         // copied, even though the ORDER BY would allow several.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Only type and inherit flag come from the fetch buffers; the key properties are set
            // from the inputs, which the WHERE clause forces every returned row to equal.
            A315RoleAppPrmType = P002C2_A315RoleAppPrmType[0] ;
            A324RoleAppPrmInh = P002C2_A324RoleAppPrmInh[0] ;
            Gxm1roleappprm.gxTpr_Repid = A1RepId;
            Gxm1roleappprm.gxTpr_Roleid = A2RoleId;
            Gxm1roleappprm.gxTpr_Appid = A131AppId;
            Gxm1roleappprm.gxTpr_Appprmguid = A596AppPrmGUID;
            Gxm1roleappprm.gxTpr_Roleappprmtoken = A889RoleAppPrmToken;
            Gxm1roleappprm.gxTpr_Roleappprmtype = A315RoleAppPrmType;
            Gxm1roleappprm.gxTpr_Roleappprminh = A324RoleAppPrmInh;
            /*Exiting from a For First loop.*/
            if (true) break;
         }
         // Runs whether or not a row was found, so the cursor is always closed before cleanup.
         pr_default.close(0);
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
      /// Each P002C2_ array has one element. They are passed to the provider in select-column
      /// order, getResults writes the current row into index 0 of each, and executePrivate reads
      /// from there.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P002C2_A1RepId = new int[1] ;
         P002C2_A2RoleId = new long[1] ;
         P002C2_A131AppId = new long[1] ;
         P002C2_A596AppPrmGUID = new string[] {""} ;
         P002C2_A889RoleAppPrmToken = new string[] {""} ;
         P002C2_A315RoleAppPrmType = new string[] {""} ;
         P002C2_A324RoleAppPrmInh = new bool[] {false} ;
         A315RoleAppPrmType = "";
         pr_default = new DataStoreProvider(context, new roleappprmloader__default(),
            new Object[][] {
                new Object[] {
               P002C2_A1RepId, P002C2_A2RoleId, P002C2_A131AppId, P002C2_A596AppPrmGUID, P002C2_A889RoleAppPrmToken, P002C2_A315RoleAppPrmType, P002C2_A324RoleAppPrmInh
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// The A fields hold the input keys, and also the type and inherit values copied from the
      /// fetched row.
      /// </summary>
      private int A1RepId ;
      private long A2RoleId ;
      private long A131AppId ;
      private string A596AppPrmGUID ;
      private string A889RoleAppPrmToken ;
      private string scmdbuf ;
      private string A315RoleAppPrmType ;
      private bool A324RoleAppPrmInh ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P002C2_A1RepId ;
      private long[] P002C2_A2RoleId ;
      private long[] P002C2_A131AppId ;
      private string[] P002C2_A596AppPrmGUID ;
      private string[] P002C2_A889RoleAppPrmToken ;
      private string[] P002C2_A315RoleAppPrmType ;
      private bool[] P002C2_A324RoleAppPrmInh ;
      /// <summary>
      /// Only assigned, never read, within this class.
      /// </summary>
      private SdtRoleAppPrm aP5_Gxm1roleappprm ;
      /// <summary>
      /// Created by execute, executeUdp or executeSubmit before the query runs, and filled only
      /// when a row matches.
      /// </summary>
      private SdtRoleAppPrm Gxm1roleappprm ;
   }

   /// <summary>
   /// Defines the select cursor and the bindings for the RoleAppPrm load on the GAM store.
   /// </summary>
   public class roleappprmloader__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static and built once, on the first getCursors call, then shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002C2;
            prmP002C2 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"RoleId",GXType.Int64,12,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"AppPrmGUID",GXType.Char,40,0} ,
            new Object[] {"RoleAppPrmToken",GXType.Char,254,0}
            };
            // Parameter sizes match the column reads: AppPrmGUID is 40 characters and
            // RoleAppPrmToken is 254. FOR FETCH ONLY makes the cursor read-only.
            def= new CursorDef[] {
                new CursorDef("P002C2", "SELECT RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken, RoleAppPrmType, RoleAppPrmInh FROM gam.RoleAppPrm WHERE RepId = ? and RoleId = ? and AppId = ? and AppPrmGUID = ? and RoleAppPrmToken = ? ORDER BY RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP002C2,1, 0,false,true )
            };
         }
      }

      /// <summary>
      /// Copies result columns 1 to 7 into buffer slots 0 to 6. Strings are read with fixed lengths
      /// 40, 254 and 1, matching the declared widths of the GUID, the token and the type.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[])buf[0])[0] = rslt.getInt(1) ;
                  ((long[])buf[1])[0] = rslt.getLong(2) ;
                  ((long[])buf[2])[0] = rslt.getLong(3) ;
                  ((string[])buf[3])[0] = rslt.getString(4, 40) ;
                  ((string[])buf[4])[0] = rslt.getString(5, 254) ;
                  ((string[])buf[5])[0] = rslt.getString(6, 1) ;
                  ((bool[])buf[6])[0] = rslt.getBool(7) ;
                  break;
         }
      }

      /// <summary>
      /// Binds the five key values to the WHERE placeholders in order, with no null handling.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter( 1, (int)parms[0]);
                  stmt.SetParameter( 2, (long)parms[1]);
                  stmt.SetParameter( 3, (long)parms[2]);
                  stmt.SetParameter( 4, (string)parms[3]);
                  stmt.SetParameter( 5, (string)parms[4]);
                  break;
         }
      }

      /// <summary>
      /// Both helpers direct their cursors to the GAM data store, not Default.
      /// </summary>
      public String getDataStoreName( )
      {
         return "GAM";
      }

   }

}
