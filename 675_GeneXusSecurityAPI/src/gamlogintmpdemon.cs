/*
 * Deletes LoginTmp rows whose LoginTmpDateTime lies more than one hour before the current time.
 * executePrivate reads the general settings only to decide whether to write trace messages. It
 * then runs a single delete through cursor 0 of pr_default and marks the LoginTmp table as updated
 * in the smart cache. cleanup commits the data stores before closing any connections, so the
 * delete is made permanent there.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
   public class gamlogintmpdemon : GXProcedure
   {
      DateTime AV8Now ;
      IGxDataStore dsGAM;
      SdtGAMGeneralSettingSDT AV10GAMGeneralSettingSDT ;
      IGxDataStore dsDefault;
      public gamlogintmpdemon( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamlogintmpdemon( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM= context.GetDataStore("GAM");
         dsDefault= context.GetDataStore("Gam");
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the delete on a new instance through Submit; the caller's context supplies the
      /// initial configuration.
      /// </summary>
      public void executeSubmit( )
      {
         gamlogintmpdemon objgamlogintmpdemon;
         objgamlogintmpdemon = new gamlogintmpdemon();
         objgamlogintmpdemon.context.SetSubmitInitialConfig(context);
         objgamlogintmpdemon.initialize();
         Submit( executePrivateCatch,objgamlogintmpdemon);
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamlogintmpdemon)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         new gamgetgamgeneralsetting(context ).execute( out  AV10GAMGeneralSettingSDT) ;
         if ( AV10GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"==+++"+"GAMLoginTmpDemon ====== START ---") ;
         }
         // TAdd with -3600 subtracts 3600 seconds. At 10:30 the cutoff is 9:30 and rows stamped
         // before 9:30 are deleted, while a row stamped exactly 9:30 stays because the comparison
         // is strict.
         AV8Now = DateTimeUtil.Now( context);
         AV8Now = DateTimeUtil.TAdd( AV8Now, -3600);
         /* Using cursor P00HW2 */
         pr_default.execute(0, new Object[] {AV8Now});
         pr_default.close(0);
         // Marks LoginTmp as changed so cached query results for that table are not reused after
         // the delete.
         pr_default.SmartCacheProvider.SetUpdated("LoginTmp") ;
         if ( AV10GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"==++-"+"GAMLoginTmpDemon ====== END ---");
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit runs for both constructors. Only the standalone instance then closes the
         // connections.
         context.CommitDataStores("gamlogintmpdemon",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         AV10GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
         AV8Now = (DateTime)(DateTime.MinValue);
         // The provider gets one cursor and no row buffers, because the delete returns no rows.
         pr_default = new DataStoreProvider(context, new gamlogintmpdemon__default(),
            new Object[][] {
                new Object[] {
               }
             }
         );
      }

      IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Supplies the definition of the delete cursor and names the GAM data store it runs against.
   /// </summary>
   public class gamlogintmpdemon__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once by the first cursorDefinitions call and shared
      /// by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00HW2;
            // The single DateTime parameter carries the cutoff computed in executePrivate.
            prmP00HW2 = new Object[] {
            new ParDef("@AV8Now",GXType.DateTime,8,5)
            };
            def= new CursorDef[] {
                new CursorDef("P00HW2", "DELETE FROM gam.[LoginTmp]  WHERE [LoginTmpDateTime] < @AV8Now", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HW2)
             };
         }
      }

      /// <summary>
      /// Empty because the only cursor is a delete with no result set.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
