/*
 * Builds an Excel export: it loads the work-with-plus context, opens an .xlsx workbook under a
 * randomly numbered name, then runs a fixed chain of subroutines, stopping with cleanup as soon as
 * one sets returnInSub. execute runs the chain in place and returns the filename and error message
 * through out parameters. executeSubmit runs the same chain on a fresh instance through Submit.
 * Each constructor resolves the same five data stores from its context.
 */
using System;
using System.Web.UI;
using GeneXus.Utils;
using GeneXus.Http;
using System.Web;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Application;
namespace GeneXus.Programs {
   public partial class jsonvehiclequotewwexport : GXProcedure
   {
      public jsonvehiclequotewwexport( )
      {
         // Standalone entry: builds its own context and loads the data stores before looking them
         // up, and marks itself as the main program.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsSytaVia = (IGxDataStore)(context.GetDataStore("SytaVia"));
         dsAzure = (IGxDataStore)(context.GetDataStore("Azure"));
         dsActa = (IGxDataStore)(context.GetDataStore("Acta"));
         dsGAM = (IGxDataStore)(context.GetDataStore("GAM"));
         dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context without reloading stores, so IsMain is false.
      /// </summary>
      public jsonvehiclequotewwexport( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSytaVia = (IGxDataStore)(context.GetDataStore("SytaVia"));
         dsAzure = (IGxDataStore)(context.GetDataStore("Azure"));
         dsActa = (IGxDataStore)(context.GetDataStore("Acta"));
         dsGAM = (IGxDataStore)(context.GetDataStore("GAM"));
         dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
      }

      public void execute( out string aP0_Filename ,
                           out string aP1_ErrorMessage )
      {
         this.AV12Filename = "" ;
         this.AV13ErrorMessage = "" ;
         initialize();
         executePrivate();
         aP0_Filename=this.AV12Filename;
         aP1_ErrorMessage=this.AV13ErrorMessage;
      }

      public string executeUdp( out string aP0_Filename )
      {
         // The filename comes back through the out parameter and the error message as the return
         // value.
         execute(out aP0_Filename, out aP1_ErrorMessage);
         return AV13ErrorMessage ;
      }

      public void executeSubmit( out string aP0_Filename ,
                                 out string aP1_ErrorMessage )
      {
         jsonvehiclequotewwexport objjsonvehiclequotewwexport;
         objjsonvehiclequotewwexport = new jsonvehiclequotewwexport();
         objjsonvehiclequotewwexport.AV12Filename = "" ;
         objjsonvehiclequotewwexport.AV13ErrorMessage = "" ;
         // The new instance takes its initial configuration from this context before it is
         // initialized and submitted.
         objjsonvehiclequotewwexport.context.SetSubmitInitialConfig(context);
         objjsonvehiclequotewwexport.initialize();
         Submit( executePrivateCatch,objjsonvehiclequotewwexport);
         aP0_Filename=this.AV12Filename;
         aP1_ErrorMessage=this.AV13ErrorMessage;
      }

      private void executePrivateCatch( object stateInfo )
      {
         // Logs any failure of the submitted run under "Design", then rethrows so the error is not
         // swallowed.
         try
         {
            ((jsonvehiclequotewwexport)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         new wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
         /* Execute user event: S111 */
         S111 ();
         // Any subroutine can set returnInSub; the check after each call ends the run early, but
         // cleanup still runs.
         if (returnInSub) { cleanup(); return; }
         // The cell cursor starts at row 1, column 1 before the later steps write.
         AV14CellRow = 1;
         AV15FirstColumn = 1;
         S201 ();
         if (returnInSub) { cleanup(); return; }
         S131 ();
         if (returnInSub) { cleanup(); return; }
         S141 ();
         if (returnInSub) { cleanup(); return; }
         S161 ();
         if (returnInSub) { cleanup(); return; }
         S191 ();
         if (returnInSub) { cleanup(); return; }
         cleanup();
      }

      protected void S111( )
      {
         /* 'WWPASTARTDOCUMENT' Routine */
         returnInSub = false;
         AV16Random = (int)(NumberUtil.Random( )*10000);
         // Str pads the number to width 8 and Trim removes the padding, so a random value of 4237
         // gives "JsonVehicleQuoteWWExport-4237.xlsx".
         AV12Filename = "JsonVehicleQuoteWWExport-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV16Random), 8, 0)) + ".xlsx";
         AV11ExcelDocument.Open(AV12Filename);
         /* Execute user subroutine: 'WWPSTARTFORMATTING' */
         S121 ();
         // If formatting flagged an early return, Clear is skipped.
         if (returnInSub) return;
         AV11ExcelDocument.Clear();
      }

   }

}
