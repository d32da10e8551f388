/*
 * Copies all rows of COUNTRYLNG into GXA0150 with one INSERT ... SELECT that runs inside the
 * database. No row is read into the program, so the provider built in initialize has a single
 * cursor with no buffers and no parameters. ExecutePrivate runs that cursor once, records success
 * or failure in Gx_err and calls cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   public class countrylngconversion : GXProcedure
   {
      private string Gx_emsg ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;

      /// <summary>
      /// Owns a new context, so IsMain is true and cleanup closes its connections.
      /// </summary>
      public countrylngconversion( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open after cleanup.
      /// </summary>
      public countrylngconversion(  IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor COUNTRYLNG2 */
         pr_default.execute(0);
         // The statement copies every row in one execution, so an empty source simply inserts
         // nothing.
         pr_default.close(0);
         // Marks CountryLng as updated in the smart cache once the copy has run.
         pr_default.SmartCacheProvider.SetUpdated("CountryLng") ;
         // Status 1 from the insert sets Gx_err to 1 with the no-update message; otherwise Gx_err
         // is reset to 0.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(GXResourceManager.GetMessage("GXM_noupdate"));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         cleanup();
      }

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
         Gx_emsg = "";
         // The single empty buffer list matches a cursor that returns no columns.
         pr_default = new DataStoreProvider(context, new countrylngconversion__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }
   }

   public class countrylngconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def ;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] defparms;
            defparms = new Object[]{} ;
            // The copy is set-based: columns are matched by position between the INSERT list and
            // the SELECT list.
            def = new CursorDef[] {
                new CursorDef("COUNTRYLNG2", "INSERT INTO \"GXA0150\"(\"COUNTRYID\", \"COUNTRYLNGID\", \"COUNTRYNAMELNG\") SELECT \"COUNTRYID\", \"COUNTRYLNGID\", \"COUNTRYNAMELNG\"  FROM \"COUNTRYLNG\"", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, defparms)
            };
         }
      }

      /// <summary>
      /// Left empty because the only cursor is an INSERT with no result columns.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
   }

}
