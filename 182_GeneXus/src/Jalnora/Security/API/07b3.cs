/*
 * Loads one RoleMemRole row from the GAM data store. The row is chosen by repository id, parent
 * role and child role, and its key values are copied into a new SdtRoleMemRole. The execute entry
 * points store the three keys and create an empty result. They call initialize to build the cursor
 * provider, and only then run executePrivate. executePrivate opens cursor 0 with those keys,
 * copies at most one row, closes the cursor and cleans up. rolememroleloader__default defines that
 * cursor, binds the three keys in order and copies the three result columns into single-element
 * buffers. If no row matches, the caller gets the freshly constructed object with nothing copied
 * into it.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using System.Threading;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Http.Server;
namespace Jalnora.Security.API
{
   public class rolememroleloader : GXProcedure
   {
      public rolememroleloader( )
      {
         // This constructor creates and owns its own context with loaded data stores, so IsMain is
         // true and cleanup will close the connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public rolememroleloader( IGxContext context )
      {
         // Reuses the caller's context; IsMain is false, so cleanup leaves the caller's
         // connections open.
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_RepId ,
                           long aP1_RoleMemRoleParent ,
                           long aP2_RoleMemRoleChild ,
                           out SdtRoleMemRole aP3_Gxm1rolememrole )
      {
         this.A1RepId = aP0_RepId;
         this.A18RoleMemRoleParent = aP1_RoleMemRoleParent;
         this.A19RoleMemRoleChild = aP2_RoleMemRoleChild;
         this.Gxm1rolememrole = new SdtRoleMemRole(context) ;
         // initialize must run before executePrivate because it creates pr_default, which
         // executePrivate reads from.
         initialize();
         executePrivate();
         aP3_Gxm1rolememrole=this.Gxm1rolememrole;
      }

      public SdtRoleMemRole executeUdp( int aP0_RepId ,
                                        long aP1_RoleMemRoleParent ,
                                        long aP2_RoleMemRoleChild )
      {
         this.A1RepId = aP0_RepId;
         this.A18RoleMemRoleParent = aP1_RoleMemRoleParent;
         this.A19RoleMemRoleChild = aP2_RoleMemRoleChild;
         this.Gxm1rolememrole = new SdtRoleMemRole(context) ;
         initialize();
         executePrivate();
         aP3_Gxm1rolememrole=this.Gxm1rolememrole;
         return Gxm1rolememrole ;
      }

      public void executeSubmit( int aP0_RepId ,
                                 long aP1_RoleMemRoleParent ,
                                 long aP2_RoleMemRoleChild ,
                                 out SdtRoleMemRole aP3_Gxm1rolememrole )
      {
         rolememroleloader objrolememroleloader;
         // The asynchronous path builds a separate instance with its own new context, copies the
         // keys into it and queues its executePrivate on the thread pool.
         objrolememroleloader = new rolememroleloader();
         objrolememroleloader.A1RepId = aP0_RepId;
         objrolememroleloader.A18RoleMemRoleParent = aP1_RoleMemRoleParent;
         objrolememroleloader.A19RoleMemRoleChild = aP2_RoleMemRoleChild;
         objrolememroleloader.Gxm1rolememrole = new SdtRoleMemRole(context) ;
         objrolememroleloader.context.SetSubmitInitialConfig(context);
         objrolememroleloader.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrolememroleloader);
         aP3_Gxm1rolememrole=this.Gxm1rolememrole;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            rolememroleloader stateInfoAsrolememroleloader = (rolememroleloader)stateInfo;
            stateInfoAsrolememroleloader.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            // The exception is logged to the event log before being rethrown on the pool thread.
            throw e;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P001V2 */
         pr_default.execute(0, new Object[] {A1RepId, A18RoleMemRoleParent, A19RoleMemRoleChild});
         // The body runs only while cursor 0's status is not 101, and the unconditional break
         // below means at most the first row is processed.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The input keys are copied rather than the fetched buffers; the query matches all
            // three columns by equality, so a returned row carries these same values.
            Gxm1rolememrole.gxTpr_Repid = A1RepId;
            Gxm1rolememrole.gxTpr_Rolememroleparent = A18RoleMemRoleParent;
            Gxm1rolememrole.gxTpr_Rolememrolechild = A19RoleMemRoleChild;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed before cleanup, which ends with exitApplication.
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

      public override void initialize( )
      {
         scmdbuf = "";
         // These one-element arrays are the buffers getResults fills, given to the provider in
         // column order: RepId, parent, child.
         P001V2_A1RepId = new int[1] ;
         P001V2_A18RoleMemRoleParent = new long[1] ;
         P001V2_A19RoleMemRoleChild = new long[1] ;
         pr_default = new DataStoreProvider(context, new rolememroleloader__default(),
            new Object[][] {
                new Object[] {
               P001V2_A1RepId, P001V2_A18RoleMemRoleParent, P001V2_A19RoleMemRoleChild
               }
            }
         );
         // Clears any error code left on the context before the cursor runs.
         context.Gx_err = 0;
      }

      private int A1RepId ;
      private long A18RoleMemRoleParent ;
      private long A19RoleMemRoleChild ;
      private string scmdbuf ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P001V2_A1RepId ;
      private long[] P001V2_A18RoleMemRoleParent ;
      private long[] P001V2_A19RoleMemRoleChild ;
      private SdtRoleMemRole aP3_Gxm1rolememrole ;
      private SdtRoleMemRole Gxm1rolememrole ;
   }

   /// <summary>
   /// Describes cursor 0 for the provider: its SQL, how parameters are bound and how result columns
   /// are read back.
   /// </summary>
   public class rolememroleloader__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The definitions are static, so every instance shares them; they are built on the first
      /// getCursors call and reused after that.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP001V2;
            // The parameter entries follow the order of the placeholders: RepId as a 9-digit
            // Int32, and both role ids as 12-digit Int64.
            prmP001V2 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"RoleMemRoleParent",GXType.Int64,12,0} ,
            new Object[] {"RoleMemRoleChild",GXType.Int64,12,0}
            };
            // A read-only, filtered select on all three key columns, so it can return at most the
            // rows that exactly match the given triple.
            def= new CursorDef[] {
                new CursorDef("P001V2", "SELECT RepId, RoleMemRoleParent, RoleMemRoleChild FROM gam.RoleMemRole WHERE RepId = ? and RoleMemRoleParent = ? and RoleMemRoleChild = ? ORDER BY RepId, RoleMemRoleParent, RoleMemRoleChild  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP001V2,1, 1,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Result columns 1 to 3 land in buffers 0 to 2, with matching types, so the order
               // here must match the select list.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Parameter positions 1 to 3 must match the order of the values passed to
                  // pr_default.execute.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  return;
         }
      }

      public String getDataStoreName( )
      {
         // The cursor runs against the GAM data store, not Default.
         return "GAM";
      }

   }

}
