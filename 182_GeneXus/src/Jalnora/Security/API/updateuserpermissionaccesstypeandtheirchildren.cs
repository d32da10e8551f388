/*
 * Sets a user's permission type on every permission below a given parent permission in one
 * application. executePrivate first clears the permission cache for the parent. It then reads the
 * parent's direct children from APPPRMMEM. For each child, S111 updates that user's UserAppPrm row
 * for the child and the given token, and the class then calls itself with the child as the new
 * parent. The walk is depth-first because each nested call finishes before the cursor moves to the
 * next child. Nested calls share the caller's context, so only the outermost standalone instance
 * closes the connections.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
   /// <summary>
   /// A-prefixed fields hold the current APPPRMMEM row, AV-prefixed fields hold the inputs and the
   /// current child, and the P00DA2_ arrays are the one-row buffers that the select fills.
   /// </summary>
   public class updateuserpermissionaccesstypeandtheirchildren : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context, and IsMain true makes cleanup close the
      /// connections.
      /// </summary>
      public updateuserpermissionaccesstypeandtheirchildren( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested entry point: the recursive calls come through here, so every level shares one
      /// context and its connections.
      /// </summary>
      public updateuserpermissionaccesstypeandtheirchildren( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Returns nothing. initialize must run before executePrivate because it creates pr_default.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtUserApplicationPermissionSDT aP1_UserAppPrm ,
                           String aP2_PermissionParentGUID )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV12UserAppPrm = aP1_UserAppPrm;
         this.AV11PermissionParentGUID = aP2_PermissionParentGUID;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues a new instance on the thread pool and returns without waiting for the walk to
      /// finish.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtUserApplicationPermissionSDT aP1_UserAppPrm ,
                                 String aP2_PermissionParentGUID )
      {
         updateuserpermissionaccesstypeandtheirchildren objupdateuserpermissionaccesstypeandtheirchildren;
         objupdateuserpermissionaccesstypeandtheirchildren = new updateuserpermissionaccesstypeandtheirchildren();
         objupdateuserpermissionaccesstypeandtheirchildren.AV10CacheRepository = aP0_CacheRepository;
         objupdateuserpermissionaccesstypeandtheirchildren.AV12UserAppPrm = aP1_UserAppPrm;
         objupdateuserpermissionaccesstypeandtheirchildren.AV11PermissionParentGUID = aP2_PermissionParentGUID;
         objupdateuserpermissionaccesstypeandtheirchildren.context.SetSubmitInitialConfig(context);
         objupdateuserpermissionaccesstypeandtheirchildren.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(executeStartEvent), objupdateuserpermissionaccesstypeandtheirchildren);
      }

      /// <summary>
      /// Thread-pool callback: it runs the queued instance, and if an exception escapes it is
      /// written to the event log and then rethrown.
      /// </summary>
      private void executeStartEvent( Object state )
      {
         updateuserpermissionaccesstypeandtheirchildren obj;
         obj = (updateuserpermissionaccesstypeandtheirchildren)(state);
         try {
            obj.executePrivate();
         } catch (Exception e) {
            GXUtil.SaveToEventLog("GeneXus 16 U4 - Trunk", e);
            throw e;
         }
      }

      protected void executePrivate( )
      {
         // Each level clears the cache for its own parent before changing that parent's children,
         // so the cache is cleared once for every permission that has its children walked.
         new gamdeleteapppermissioncache(context ).execute(  AV10CacheRepository.gxTpr_Id,  AV12UserAppPrm.gxTpr_Applicationid,  AV11PermissionParentGUID) ;
         /* Using cursor P00DA2 */
         pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Id, AV12UserAppPrm.gxTpr_Applicationid, AV11PermissionParentGUID});
         // Example: parent P has children C1 and C2, and C1 has child C3. The order is: C1
         // updated, the nested call for C1 updates C3, then C2 updated. Recursion stops at a
         // permission that has no children.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A671AppPrmMemPrmParent = P00DA2_A671AppPrmMemPrmParent[0];
            A131AppId = P00DA2_A131AppId[0];
            A1RepId = P00DA2_A1RepId[0];
            A672AppPrmMemPrmChild = P00DA2_A672AppPrmMemPrmChild[0];
            // AV9 holds the current child GUID that S111's UPDATE keys on; OV9 keeps the one
            // before it.
            OV9AppPrmMemPrmChild = AV9AppPrmMemPrmChild;
            AV9AppPrmMemPrmChild = A672AppPrmMemPrmChild;
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               // On early exit the open cursor is closed before cleanup.
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            // The nested instance builds its own pr_default and cursor, so this level's open
            // cursor is left as it is. The nesting depth equals the depth of the tree below the
            // first parent.
            new updateuserpermissionaccesstypeandtheirchildren(context ).execute(  AV10CacheRepository,  AV12UserAppPrm,  A672AppPrmMemPrmChild) ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         this.cleanup();
      }

      /// <summary>
      /// Sets UserAppPrmType to the requested type on rows that match the repository, user,
      /// application, current child and permission token. If no row matches, no error is raised, so
      /// a child the user has no row for is skipped but its own children are still walked.
      /// </summary>
      protected void S111( )
      {
         /* Using cursor P00DA3 */
         pr_default.execute(1, new Object[] {AV12UserAppPrm.gxTpr_Permissiontype, AV10CacheRepository.gxTpr_Id, AV12UserAppPrm.gxTpr_Userguid, AV12UserAppPrm.gxTpr_Applicationid, AV9AppPrmMemPrmChild, AV12UserAppPrm.gxTpr_Permissiontoken});
         pr_default.close(1);
         // Marks UserAppPrm as updated in the smart cache so that cached reads of that table are
         // not reused.
         dsDefault.SmartCacheProvider.SetUpdated("UserAppPrm") ;
      }

      /// <summary>
      /// No commit is issued here; connections are closed only by the standalone instance.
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
      /// Resets the fields and builds pr_default; only cursor 0, the select, has result buffers.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00DA2_A671AppPrmMemPrmParent = new String[] {""} ;
         P00DA2_A131AppId = new long[1] ;
         P00DA2_A1RepId = new int[1] ;
         P00DA2_A672AppPrmMemPrmChild = new String[] {""} ;
         A671AppPrmMemPrmParent = "";
         A672AppPrmMemPrmChild = "";
         OV9AppPrmMemPrmChild = "";
         AV9AppPrmMemPrmChild = "";
         A1006UserAppPrmType = "";
         pr_default = new DataStoreProvider(context, new updateuserpermissionaccesstypeandtheirchildren__default(),
            new Object[][] {
                new Object[] {
               P00DA2_A671AppPrmMemPrmParent, P00DA2_A131AppId, P00DA2_A1RepId, P00DA2_A672AppPrmMemPrmChild
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int A1RepId ;
      private long A131AppId ;
      private String AV11PermissionParentGUID ;
      private String scmdbuf ;
      private String A671AppPrmMemPrmParent ;
      private String A672AppPrmMemPrmChild ;
      private String OV9AppPrmMemPrmChild ;
      private String AV9AppPrmMemPrmChild ;
      private String A1006UserAppPrmType ;
      private bool returnInSub ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P00DA2_A671AppPrmMemPrmParent ;
      private long[] P00DA2_A131AppId ;
      private int[] P00DA2_A1RepId ;
      private String[] P00DA2_A672AppPrmMemPrmChild ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtUserApplicationPermissionSDT AV12UserAppPrm ;
   }

   /// <summary>
   /// Statement helper for the procedure above: the cursor index selects the SQL definition, the
   /// parameter binding and the result mapping.
   /// </summary>
   public class updateuserpermissionaccesstypeandtheirchildren__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Index 0 is the child select loop and index 1 is the permission update, matching def and
         // the calls above.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance at every recursion
    /// level.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00DA2;
          prmP00DA2 = new Object[] {
          new Object[] {"@AV10CacheRepository__Id",SqlDbType.Int,9,0} ,
          new Object[] {"@AV12UserAppPrm__Applicationid",SqlDbType.BigInt,10,0} ,
          new Object[] {"@AV11PermissionParentGUID",SqlDbType.NChar,40,0}
          };
          Object[] prmP00DA3;
          prmP00DA3 = new Object[] {
          new Object[] {"@AV12UserAppPrm__Permissiontype",SqlDbType.NChar,60,0} ,
          new Object[] {"@AV10CacheRepository__Id",SqlDbType.Int,9,0} ,
          new Object[] {"@AV12UserAppPrm__Userguid",SqlDbType.NChar,40,0} ,
          new Object[] {"@AV12UserAppPrm__Applicationid",SqlDbType.BigInt,10,0} ,
          new Object[] {"@AV9AppPrmMemPrmChild",SqlDbType.NChar,40,0} ,
          new Object[] {"@AV12UserAppPrm__Permissiontoken",SqlDbType.NChar,2000,0}
          };
          // The select filters on repository, application and parent, and takes update locks on
          // the child rows it reads while their updates run.
          def= new CursorDef[] {
              new CursorDef("P00DA2", "SELECT [APPPRMMEM_PRM_PARENT], [AppId], [RepId], [APPPRMMEM_PRM_CHILD] FROM [APPPRMMEM] WITH (UPDLOCK) WHERE ([RepId] = @AV10CacheRepository__Id and [AppId] = @AV12UserAppPrm__Applicationid) AND ([APPPRMMEM_PRM_PARENT] = @AV11PermissionParentGUID) ORDER BY [AppId], [RepId], [APPPRMMEM_PRM_PARENT] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00DA2,100,GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P00DA3", "UPDATE [UserAppPrm] SET [UserAppPrmType]=@AV12UserAppPrm__Permissiontype  WHERE ([RepId] = @AV10CacheRepository__Id and [UserGuid] = @AV12UserAppPrm__Userguid and [AppId] = @AV12UserAppPrm__Applicationid and [UserAppPrm_MemPermission] = @AV9AppPrmMemPrmChild) AND ([UserAppPrm_Token] = @AV12UserAppPrm__Permissiontoken)", GxErrorMask.GX_NOMASK , prmP00DA3)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Each column goes into element 0 of its buffer; both GUID columns are read as
             // 40-character fixed fields.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 40);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Binding positions start at 1 and follow the order of the array passed to
             // pr_default.execute.
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                return;
             case 1 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (long)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                return;
       }
    }

    /// <summary>
    /// Both statements run against the GAM data store.
    /// </summary>
    public String getDataStoreName( )
    {
       return "GAM";
    }

 }

}
