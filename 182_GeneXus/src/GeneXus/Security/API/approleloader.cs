/*
 * Reads one AppRole row from the GAM data store by its three key values (RepId, AppRoleAppId,
 * AppRoleRoleId) and returns it as an SdtAppRole. execute stores the key values in fields and
 * creates an empty result object. initialize then builds the data store provider over the
 * approleloader__default cursor helper. ExecutePrivate runs that helper's single cursor and fills
 * the result when a row comes back. If nothing matches, the caller gets the empty object. cleanup
 * closes the cursors and, only when the procedure was started on its own, the connections.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class approleloader : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and loads its own context and sets IsMain, so cleanup also
      /// closes the connections.
      /// </summary>
      public approleloader( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context with IsMain false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public approleloader( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( int aP0_RepId ,
                           long aP1_AppRoleAppId ,
                           long aP2_AppRoleRoleId ,
                           out SdtAppRole aP3_Gxm1approle )
      {
         this.A1RepId = aP0_RepId;
         this.A487AppRoleAppId = aP1_AppRoleAppId;
         this.A488AppRoleRoleId = aP2_AppRoleRoleId;
         // A new SdtAppRole is made on every call, so no values carry over from an earlier call on
         // the same instance.
         this.Gxm1approle = new SdtAppRole(context) ;
         initialize();
         ExecutePrivate();
         aP3_Gxm1approle=this.Gxm1approle;
      }

      /// <summary>
      /// Return-value form of execute: the out result lands in the aP3_Gxm1approle field, and the
      /// same object is returned.
      /// </summary>
      public SdtAppRole executeUdp( int aP0_RepId ,
                                    long aP1_AppRoleAppId ,
                                    long aP2_AppRoleRoleId )
      {
         execute(aP0_RepId, aP1_AppRoleAppId, aP2_AppRoleRoleId, out aP3_Gxm1approle);
         return Gxm1approle ;
      }

      public void executeSubmit( int aP0_RepId ,
                                 long aP1_AppRoleAppId ,
                                 long aP2_AppRoleRoleId ,
                                 out SdtAppRole aP3_Gxm1approle )
      {
         this.A1RepId = aP0_RepId;
         this.A487AppRoleAppId = aP1_AppRoleAppId;
         this.A488AppRoleRoleId = aP2_AppRoleRoleId;
         this.Gxm1approle = new SdtAppRole(context) ;
         // Hands off to the base class's SubmitImpl rather than calling initialize and
         // ExecutePrivate directly.
         SubmitImpl();
         aP3_Gxm1approle=this.Gxm1approle;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P000U2 */
         pr_default.execute(0, new Object[] {A1RepId, A487AppRoleAppId, A488AppRoleRoleId});
         // The break makes this loop run at most once. The key fields are copied from the inputs,
         // not from the row buffers; the WHERE clause requires the selected columns to equal those
         // inputs.
         while ( (pr_default.getStatus(0) != 101) )
         {
            Gxm1approle.gxTpr_Repid = A1RepId;
            Gxm1approle.gxTpr_Approleappid = A487AppRoleAppId;
            Gxm1approle.gxTpr_Approleroleid = A488AppRoleRoleId;
            break;
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes the cursors, and closes the connections only for a standalone run, because a nested
      /// run shares its caller's context.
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

      public override void initialize( )
      {
         // One-element row buffers that getResults fills for cursor 0, passed in the order buf[0],
         // buf[1], buf[2].
         P000U2_A1RepId = new int[1] ;
         P000U2_A487AppRoleAppId = new long[1] ;
         P000U2_A488AppRoleRoleId = new long[1] ;
         pr_default = new DataStoreProvider(context, new GeneXus.Security.API.approleloader__default(),
            new Object[][] {
                new Object[] {
               P000U2_A1RepId, P000U2_A487AppRoleAppId, P000U2_A488AppRoleRoleId
               }
            }
         );
      }

      private int A1RepId ;
      private long A487AppRoleAppId ;
      private long A488AppRoleRoleId ;
      private IDataStoreProvider pr_default ;
      private int[] P000U2_A1RepId ;
      private long[] P000U2_A487AppRoleAppId ;
      private long[] P000U2_A488AppRoleRoleId ;
      private SdtAppRole Gxm1approle ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtAppRole aP3_Gxm1approle ;
   }

   public class approleloader__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor table is built on the first getCursors call and then shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new ICursor[]{
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000U2;
            prmP000U2 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("AppRoleAppId",GXType.Number,12,0) ,
            new ParDef("AppRoleRoleId",GXType.Number,12,0)
            };
            // The :RepId, :AppRoleAppId and :AppRoleRoleId placeholders are bound from prmP000U2
            // in that order, matching the order of the Object[] that ExecutePrivate passes.
            def= new CursorDef[] {
                new CursorDef("P000U2", "SELECT RepId, AppRoleAppId, AppRoleRoleId FROM AppRole WHERE RepId = :RepId and AppRoleAppId = :AppRoleAppId and AppRoleRoleId = :AppRoleRoleId ORDER BY RepId, AppRoleAppId, AppRoleRoleId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000U2,1,GxCacheFrequency.OFF,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Result columns 1 to 3 are written into the arrays that initialize registered for
               // cursor 0.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
         }
      }

      /// <summary>
      /// Binds these cursors to the data store named GAM.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
