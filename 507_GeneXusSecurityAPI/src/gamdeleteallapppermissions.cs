/*
 * Runs a fixed sequence of eight database cursors, each given the same repository id and
 * application id, for one application. execute or executeSubmit stores both ids in fields.
 * ExecutePrivate then runs the cursors in order, closing each one and marking a named table as
 * updated in the smart cache so later cached reads are refreshed. initialize must run before
 * ExecutePrivate, because it creates the provider that owns the cursors.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;
namespace GeneXus.Security.API {
   public class gamdeleteallapppermissions : GXProcedure {
      /// <summary>
      /// Standalone construction creates its own context and looks up both the GAM and Gam data
      /// stores. With IsMain true, cleanup closes the connections afterwards.
      /// </summary>
      public gamdeleteallapppermissions( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context, so the statements run on the caller's connections, which stay
      /// open after cleanup.
      /// </summary>
      public gamdeleteallapppermissions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Stores the two key values. initialize then builds the cursor provider before ExecuteImpl
      /// runs the statements.
      /// </summary>
      public void execute( int aP0_repId ,
                           long aP1_AppId )
      {
         this.AV8repId = aP0_repId;
         this.AV9AppId = aP1_AppId;
         initialize();
         ExecuteImpl();
      }

      /// <summary>
      /// Submit path: stores the keys and hands off to SubmitImpl without calling initialize here.
      /// </summary>
      public void executeSubmit( int aP0_repId ,
                                 long aP1_AppId )
      {
         this.AV8repId = aP0_repId;
         this.AV9AppId = aP1_AppId;
         SubmitImpl();
      }

      /// <summary>
      /// Cursor indices 0 to 7 match the order of the buffers created in initialize. Tables named
      /// for members, roles, users, languages and properties are handled first, and AppPermission
      /// comes last.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* Using cursor P000R2 */
         pr_default.execute(0, new Object[] {AV8repId, AV9AppId});
         pr_default.close(0);
         // Marks the table as changed in the smart cache so that cached queries on it are not
         // served stale. Each mark follows its own cursor, so it happens only after that statement
         // has run.
         pr_default.SmartCacheProvider.SetUpdated("AppPrmMemPrm");
         /* Using cursor P000R3 */
         pr_default.execute(1, new Object[] {AV8repId, AV9AppId});
         pr_default.close(1);
         pr_default.SmartCacheProvider.SetUpdated("RoleAppPrmProp");
         /* Using cursor P000R4 */
         pr_default.execute(2, new Object[] {AV8repId, AV9AppId});
         pr_default.close(2);
         pr_default.SmartCacheProvider.SetUpdated("RoleAppPrm");
         /* Using cursor P000R5 */
         pr_default.execute(3, new Object[] {AV8repId, AV9AppId});
         pr_default.close(3);
         pr_default.SmartCacheProvider.SetUpdated("UserAppPrmProp");
         /* Using cursor P000R6 */
         pr_default.execute(4, new Object[] {AV8repId, AV9AppId});
         pr_default.close(4);
         pr_default.SmartCacheProvider.SetUpdated("UserAppPrm");
         /* Using cursor P000R7 */
         pr_default.execute(5, new Object[] {AV8repId, AV9AppId});
         pr_default.close(5);
         pr_default.SmartCacheProvider.SetUpdated("AppPermissionLng");
         /* Using cursor P000R8 */
         pr_default.execute(6, new Object[] {AV8repId, AV9AppId});
         pr_default.close(6);
         pr_default.SmartCacheProvider.SetUpdated("AppPermissionProp");
         /* Using cursor P000R9 */
         pr_default.execute(7, new Object[] {AV8repId, AV9AppId});
         pr_default.close(7);
         // AppPermission is handled last, after the seven other tables.
         pr_default.SmartCacheProvider.SetUpdated("AppPermission");
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // There is one empty buffer per cursor. None of the eight binds output columns, so
         // nothing is read back into this class.
         pr_default = new DataStoreProvider(context, new gamdeleteallapppermissions__default(),
            new Object[][] {
                new Object[] {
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
               , new Object[] {
               }
            }
         );
      }

      private int AV8repId ;
      private long AV9AppId ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

}
