/*
 * Creates a template file that holds only a header row, picking the layout from a mode code, and
 * returns the file's relative path. S111 opens the target file: a randomly named .xlsx for "ODT"
 * or "FOL", or a fixed-name semicolon-delimited .csv for "INV". S141 then writes the single header
 * row, and S131 closes the text file. The steps share instance fields and report an abort through
 * returnInSub, which executePrivate checks after each step before it calls cleanup. If a
 * spreadsheet step fails, the error text is written to the HTTP response and the returned filename
 * is empty; an unrecognised mode also returns an empty filename.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
   /// <summary>
   /// Every call through execute or executeSubmit resets the working fields in initialize before
   /// running. Between runs the instance keeps only its context and the mode that was last passed
   /// in.
   /// </summary>
   public class pexportplantillas : GXProcedure
   {
      /// <summary>
      /// The row that receives the headers. S141 sets it to 1 before writing anything.
      /// </summary>
      private short AV17CellRow ;
      /// <summary>
      /// Column of the first header. S141 sets it to 1, and the ODT headers go from this column
      /// plus 0 to this column plus 148, which is spreadsheet columns 1 through 149.
      /// </summary>
      private short AV18FirstColumn ;
      /// <summary>
      /// Name suffix for spreadsheet files: NumberUtil.Random() times 10000, truncated by the int
      /// cast. For example, a random value of 0.4237 gives 4237.
      /// </summary>
      private int AV12Random ;
      /// <summary>
      /// Mode code compared by StrCmp against "ODT", "FOL" and "INV". Any other value falls through
      /// every branch of S111 and S141, so no file is produced.
      /// </summary>
      private String AV8modo ;
      /// <summary>
      /// Abort flag. Each S routine clears it on entry, S121 sets it on a spreadsheet error, and
      /// every caller of S121 returns as soon as it sees the flag set.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Relative path of the produced file and the value handed back to the caller. S121 blanks it
      /// on error, so an empty result means there is no usable file.
      /// </summary>
      private String AV13Filename ;
      /// <summary>
      /// Error text copied from the spreadsheet object before the document is closed, then written
      /// to the HTTP response.
      /// </summary>
      private String AV15ErrorMessage ;
      /// <summary>
      /// Field delimiter for the INV header line. S141 sets it to a semicolon just before building
      /// the line.
      /// </summary>
      private String AV22separador ;
      /// <summary>
      /// Builds up the INV header line. Each field is appended together with the separator, so the
      /// finished line ends with a semicolon.
      /// </summary>
      private String AV21TextFileLine ;
      /// <summary>
      /// Out target that only executeUdp uses; executeUdp returns AV13Filename directly rather than
      /// reading this field.
      /// </summary>
      private String aP1_Filename ;
      /// <summary>
      /// Response object bound to the context in initialize. S121 writes spreadsheet error messages
      /// into it.
      /// </summary>
      private GeneXus.Http.Server.GxHttpResponse AV16HttpResponse ;
      /// <summary>
      /// Spreadsheet used by the ODT and FOL modes. S111 opens and empties it; S141 fills, saves
      /// and closes it.
      /// </summary>
      private GeneXus.Office.ExcelDocumentI AV19ExcelDocument ;
      /// <summary>
      /// Text file used only by the INV mode. It is created in initialize, opened in S111, written
      /// in S141 and closed in S131.
      /// </summary>
      private GxFile AV14TextFile ;
      /// <summary>
      /// Standalone entry point. It creates its own context, loads the data stores and marks itself
      /// as main, so that cleanup closes the connections this instance owns.
      /// </summary>
      public pexportplantillas( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Nested entry point. It reuses the caller's context and leaves IsMain false, so cleanup
      /// does not close connections the caller still needs.
      /// </summary>
      public pexportplantillas( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous entry point. The order matters: the mode is stored first, and initialize must
      /// run before executePrivate because S111 uses the spreadsheet and text-file objects that
      /// initialize creates.
      /// </summary>
      public void execute( String aP0_modo ,
                           out String aP1_Filename )
      {
         this.AV8modo = aP0_modo;
         // initialize blanks the filename again; only the mode set just above carries into the
         // run.
         this.AV13Filename = "" ;
         initialize();
         executePrivate();
         // The out value is whatever executePrivate left in AV13Filename. It is empty after a
         // spreadsheet error or for an unknown mode, and otherwise holds a path such as
         // "PublicTempStorage/Plantilla_Folios-4237.xlsx".
         aP1_Filename=this.AV13Filename;
      }

      /// <summary>
      /// Function-style wrapper around execute that returns the filename as its result instead of
      /// through an out parameter.
      /// </summary>
      public String executeUdp( String aP0_modo )
      {
         execute(aP0_modo, out aP1_Filename);
         return AV13Filename ;
      }

      /// <summary>
      /// Background entry point. A new instance receives the mode and the submit configuration of
      /// this context, is initialised, and is then run by Submit through executePrivateCatch.
      /// </summary>
      public void executeSubmit( String aP0_modo ,
                                 out String aP1_Filename )
      {
         pexportplantillas objpexportplantillas;
         // The new instance is built with the parameterless constructor, so it has its own context
         // with IsMain set to true.
         objpexportplantillas = new pexportplantillas();
         objpexportplantillas.AV8modo = aP0_modo;
         objpexportplantillas.AV13Filename = "" ;
         objpexportplantillas.context.SetSubmitInitialConfig(context);
         objpexportplantillas.initialize();
         // executePrivateCatch receives the new instance as its state object and casts it back
         // before running its steps.
         Submit( executePrivateCatch,objpexportplantillas);
         aP1_Filename=this.AV13Filename;
      }

      /// <summary>
      /// Runs a submitted instance. If it fails, the exception is logged to the event log under
      /// "Design", and the bare throw then rethrows it with its original stack trace.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pexportplantillas)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      /// <summary>
      /// Runs the open, header-writing and close steps in that order. Any step may set returnInSub,
      /// and every return path goes through cleanup. For example, if the spreadsheet cannot be
      /// opened, S111 returns with the flag set, S141 and S131 are skipped, and the caller gets an
      /// empty filename.
      /// </summary>
      private void executePrivate( )
      {
         S111 ();
         // Stops here when opening failed. S121 has already closed the document, so S141 must not
         // write to it.
         if (returnInSub) { cleanup(); return; }
         S141 ();
         // Stops here when the save in S141 failed. The document is already closed and the
         // filename has been blanked.
         if (returnInSub) { cleanup(); return; }
         // Closing the text file comes last so that it follows the INV header write in S141.
         S131 ();
         if (returnInSub) { cleanup(); return; }
         cleanup();
      }

      /// <summary>
      /// Picks the output file for the mode and opens it. The spreadsheet modes get a random name
      /// so that each run writes its own file in PublicTempStorage; the INV mode reuses the same
      /// file name on every run.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         // If Random returns 0.4237, the product is 4237.0 and the cast truncates it to 4237.
         AV12Random = (int)(NumberUtil.Random( )*10000);
         if ( StringUtil.StrCmp(AV8modo, "ODT") == 0 )
         {
            // Str formats the number in an 8-character field with no decimals, and Trim removes
            // the padding. So 4237 becomes "PublicTempStorage/Plantilla_OT-4237.xlsx".
            AV13Filename = "PublicTempStorage/Plantilla_OT-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12Random), 8, 0)) + ".xlsx";
            // S121 checks this Open through ErrCode. On failure it closes the document and sets
            // the abort flag, so the Clear below is skipped.
            AV19ExcelDocument.Open(AV13Filename);
            S121 ();
            if (returnInSub) return;
            // Empties the opened document so that the header row written by S141 is its only
            // content.
            AV19ExcelDocument.Clear();
         }
         else if ( StringUtil.StrCmp(AV8modo, "FOL") == 0 )
         {
            // Same naming scheme as ODT with a different prefix; the example value gives
            // "PublicTempStorage/Plantilla_Folios-4237.xlsx".
            AV13Filename = "PublicTempStorage/Plantilla_Folios-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12Random), 8, 0)) + ".xlsx";
            AV19ExcelDocument.Open(AV13Filename);
            S121 ();
            if (returnInSub) return;
            AV19ExcelDocument.Clear();
         }
         else if ( StringUtil.StrCmp(AV8modo, "INV") == 0 )
         {
            // Fixed name, so each INV run replaces the file left by the previous run. The random
            // number computed above is not used in this branch.
            AV13Filename = "PublicTempStorage/PlantillaCrossInventario.csv";
            // Trim removes any surrounding blanks from the path before it becomes the file's
            // source.
            AV14TextFile.Source = StringUtil.Trim( AV13Filename);
            // Any existing file is deleted first, so Create starts from an empty file instead of
            // keeping old content.
            if ( AV14TextFile.Exists( ) )
            {
               AV14TextFile.Delete();
            }
            AV14TextFile.Create();
            // The file is opened for writing in Windows-1252, which sets how the accented INV
            // header text is encoded.
            AV14TextFile.OpenWrite("Windows-1252");
         }
      }

      /// <summary>
      /// Closes the text file. This step runs for every mode, after S141 has finished.
      /// </summary>
      protected void S131( )
      {
         returnInSub = false;
         AV14TextFile.Close();
      }

      /// <summary>
      /// Checks the spreadsheet's ErrCode after an Open or a Save. On a nonzero code it blanks the
      /// returned filename, keeps the error description, closes the document, writes the
      /// description to the HTTP response and sets returnInSub so that the caller stops. A zero
      /// code changes nothing.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         if ( AV19ExcelDocument.ErrCode != 0 )
         {
            AV13Filename = "";
            // The description is read before Close, so the message comes from the operation that
            // failed.
            AV15ErrorMessage = AV19ExcelDocument.ErrDescription;
            AV19ExcelDocument.Close();
            AV16HttpResponse.AddString(AV15ErrorMessage);
            // Setting the flag is the only way the failure reaches S111, S141 and executePrivate;
            // each of them checks it right after calling.
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Writes the single header row for the mode, starting at row 1, column 1. The spreadsheet
      /// modes bold each header cell, set its text, save, check for errors and close. The INV mode
      /// builds one delimited line and writes it to the text file that S111 opened.
      /// </summary>
      protected void S141( )
      {
         returnInSub = false;
         // Row and column restart at 1 on every run, so the headers always begin in the top-left
         // cell.
         AV17CellRow = 1;
         AV18FirstColumn = 1;
         if ( StringUtil.StrCmp(AV8modo, "ODT") == 0 )
         {
            // Bold is set cell by cell on offsets 0 through 148, the same 149 cells that receive
            // the header texts below. A header added past offset 148 needs both a Bold line and a
            // Text line.
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+1, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+2, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+3, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+4, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+5, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+6, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+7, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+8, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+9, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+10, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+11, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+12, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+13, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+14, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+15, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+16, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+17, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+18, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+19, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+20, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+21, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+22, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+23, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+24, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+25, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+26, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+27, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+28, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+29, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+30, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+31, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+32, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+33, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+34, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+35, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+36, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+37, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+38, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+39, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+40, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+41, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+42, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+43, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+44, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+45, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+46, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+47, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+48, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+49, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+50, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+51, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+52, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+53, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+54, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+55, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+56, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+57, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+58, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+59, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+60, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+61, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+62, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+63, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+64, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+65, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+66, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+67, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+68, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+69, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+70, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+71, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+72, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+73, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+74, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+75, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+76, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+77, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+78, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+79, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+80, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+81, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+82, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+83, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+84, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+85, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+86, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+87, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+88, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+89, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+90, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+91, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+92, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+93, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+94, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+95, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+96, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+97, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+98, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+99, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+100, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+101, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+102, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+103, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+104, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+105, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+106, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+107, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+108, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+109, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+110, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+111, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+112, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+113, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+114, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+115, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+116, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+117, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+118, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+119, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+120, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+121, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+122, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+123, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+124, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+125, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+126, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+127, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+128, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+129, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+130, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+131, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+132, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+133, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+134, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+135, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+136, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+137, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+138, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+139, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+140, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+141, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+142, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+143, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+144, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+145, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+146, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+147, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+148, 1, 1).Bold = 1;
            // Header texts in column order. The offset on each line fixes its column, so inserting
            // a header in the middle means renumbering every offset after it, in both this block
            // and the Bold block.
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn, 1, 1).Text = "CRO_VELRANEX";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+1, 1, 1).Text = "CRO_NumOT";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+2, 1, 1).Text = "CRO_TipoOT";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+3, 1, 1).Text = "CRO_Cliente";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+4, 1, 1).Text = "CRO_Patente";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+5, 1, 1).Text = "CRO_MarcaComp";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+6, 1, 1).Text = "CRO_ModeloCod";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+7, 1, 1).Text = "CRO_TotalREB";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+8, 1, 1).Text = "CRO_TotalREN";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+9, 1, 1).Text = "CRO_AAIC";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+10, 1, 1).Text = "CRO_Agente";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+11, 1, 1).Text = "CRO_Agregado";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+12, 1, 1).Text = "CRO_ASRec";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+13, 1, 1).Text = "CRO_ASDev";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+14, 1, 1).Text = "CRO_ASInt";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+15, 1, 1).Text = "CRO_Cant";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+16, 1, 1).Text = "CRO_CantEntrega";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+17, 1, 1).Text = "CRO_CarpNum";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+18, 1, 1).Text = "CRO_CasoPres";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+19, 1, 1).Text = "CRO_CatOrden";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+20, 1, 1).Text = "CRO_CHRACLI";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+21, 1, 1).Text = "CRO_CHRAINT";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+22, 1, 1).Text = "CRO_CLTrab";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+23, 1, 1).Text = "CRO_TasaComp";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+24, 1, 1).Text = "CRO_Departamento";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+25, 1, 1).Text = "CRO_Descripcion";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+26, 1, 1).Text = "CRO_SistemaAnt";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+27, 1, 1).Text = "CRO_DsctoEncabCL";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+28, 1, 1).Text = "CRO_DsctoEncabGar";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+29, 1, 1).Text = "CRO_DsctoEncabInt";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+30, 1, 1).Text = "CRO_DsctoEncabTotal";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+31, 1, 1).Text = "CRO_DsctoPosCL";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+32, 1, 1).Text = "CRO_DsctoPosGarl";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+33, 1, 1).Text = "CRO_DsctoPosInt";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+34, 1, 1).Text = "CRO_DsctoPosTotal";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+35, 1, 1).Text = "CRO_DsctoSubTotal";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+36, 1, 1).Text = "CRO_DsctoSubCL";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+37, 1, 1).Text = "CRO_DsctoSubGar";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+38, 1, 1).Text = "CRO_DsctoSubInt";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+39, 1, 1).Text = "CRO_EmpLeasing";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+40, 1, 1).Text = "CRO_EncabCostoVenta";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+41, 1, 1).Text = "CRO_EncabSumaFacInt";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+42, 1, 1).Text = "CRO_EncabSumaRepCLBruta";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+43, 1, 1).Text = "CRO_EncabSumaRepCLNeta";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+44, 1, 1).Text = "CRO_EncabSumaRepGar";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+45, 1, 1).Text = "CRO_EnvioGrpCliente";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+46, 1, 1).Text = "CRO_EstadoGDD";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+47, 1, 1).Text = "CRO_EstadoFact";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+48, 1, 1).Text = "CRO_EstadoImprGar";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+49, 1, 1).Text = "CRO_EstadoRep";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+50, 1, 1).Text = "CRO_EstadoSub";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+51, 1, 1).Text = "CRO_EstadoOrden";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+52, 1, 1).Text = "CRO_FacColecSN";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+53, 1, 1).Text = "CRO_FechadeFact";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+54, 1, 1).Text = "CRO_FechaDev";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+55, 1, 1).Text = "CRO_FechaFact";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+56, 1, 1).Text = "CRO_FechaFactGar";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+57, 1, 1).Text = "CRO_FechaGdd";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+58, 1, 1).Text = "CRO_FechaOrden";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+59, 1, 1).Text = "CRO_FormaPago";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+60, 1, 1).Text = "CRO_GarTrab";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+61, 1, 1).Text = "CRO_GM";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+62, 1, 1).Text = "CRO_GrpCLFact";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+63, 1, 1).Text = "CRO_GrpCliente";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+64, 1, 1).Text = "CRO_GrpDscto";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+65, 1, 1).Text = "CRO_GrpCLEfectivo";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+66, 1, 1).Text = "CRO_ID";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+67, 1, 1).Text = "CRO_IDIVA";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+68, 1, 1).Text = "CRO_InformeCF";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+69, 1, 1).Text = "CRO_InformeNora";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+70, 1, 1).Text = "CRO_IVACL";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+71, 1, 1).Text = "CRO_Leas";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+72, 1, 1).Text = "CRO_LeasGrpCliente";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+73, 1, 1).Text = "CRO_LecturaKM";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+74, 1, 1).Text = "CRO_LimitePedido";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+75, 1, 1).Text = "CRO_LimiteInt";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+76, 1, 1).Text = "CRO_ListoHasta";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+77, 1, 1).Text = "CRO_MandanteVNVU";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+78, 1, 1).Text = "CRO_ManejoImp";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+79, 1, 1).Text = "CRO_MarcaDesc";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+80, 1, 1).Text = "CRO_MarcaCod";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+81, 1, 1).Text = "CRO_MatCL";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+82, 1, 1).Text = "CRO_MatGar";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+83, 1, 1).Text = "CRO_MatInt";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+84, 1, 1).Text = "CRO_MatPintura";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+85, 1, 1).Text = "CRO_Mecanico";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+86, 1, 1).Text = "CRO_MKB";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+87, 1, 1).Text = "CRO_ModeloDesc";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+88, 1, 1).Text = "CRO_ModoOrden";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+89, 1, 1).Text = "CRO_ModoTipoOrden";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+90, 1, 1).Text = "CRO_ModuloVNVU";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+91, 1, 1).Text = "CRO_NumAS";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+92, 1, 1).Text = "CRO_NumCF";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+93, 1, 1).Text = "CRO_NumComisVN";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+94, 1, 1).Text = "CRO_NumChasis";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+95, 1, 1).Text = "CRO_NumFactCL";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+96, 1, 1).Text = "CRO_NumFactGar";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+97, 1, 1).Text = "CRO_NumGDD";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+98, 1, 1).Text = "CRO_NumOrdenVU";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+99, 1, 1).Text = "CRO_NumPedido";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+100, 1, 1).Text = "CRO_NumPTExterno";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+101, 1, 1).Text = "CRO_NumRepExterno";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+102, 1, 1).Text = "CRO_NumSolicGar";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+103, 1, 1).Text = "CRO_NoNumeros";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+104, 1, 1).Text = "CRO_NombreAs";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+105, 1, 1).Text = "CRO_NumFactInt";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+106, 1, 1).Text = "CRO_OrigenOrden";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+107, 1, 1).Text = "CRO_PaqAhorro";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+108, 1, 1).Text = "CRO_PC";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+109, 1, 1).Text = "CRO_Pos";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+110, 1, 1).Text = "CRO_PosBruta";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+111, 1, 1).Text = "CRO_PosNeta";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+112, 1, 1).Text = "CRO_PosSumaFacInt";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+113, 1, 1).Text = "CRO_PosCostoVenta";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+114, 1, 1).Text = "CRO_PosTablaPT";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+115, 1, 1).Text = "CRO_PosSumREPCLBruta";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+116, 1, 1).Text = "CRO_PosSumREPCLNeta";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+117, 1, 1).Text = "CRO_PosSumREPGar";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+118, 1, 1).Text = "CRO_PrecioPrestPTIG";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+119, 1, 1).Text = "CRO_Proveedor";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+120, 1, 1).Text = "CRO_PV";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+121, 1, 1).Text = "CRO_PVOrigen";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+122, 1, 1).Text = "CRO_RazonTransfHist";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+123, 1, 1).Text = "CRO_Recepcion";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+124, 1, 1).Text = "CRO_ReceptorFact";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+125, 1, 1).Text = "CRO_Reclamo";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+126, 1, 1).Text = "CRO_Registro";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+127, 1, 1).Text = "CRO_SE";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+128, 1, 1).Text = "CRO_Seguro";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+129, 1, 1).Text = "CRO_SUB";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+130, 1, 1).Text = "CRO_SubCostoVenta";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+131, 1, 1).Text = "CRO_SubSumaFacInt";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+132, 1, 1).Text = "CRO_SubSumaRepCLBruta";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+133, 1, 1).Text = "CRO_SubSumaRepCLNeta";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+134, 1, 1).Text = "CRO_SubSumaRepGAR";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+135, 1, 1).Text = "CRO_SumaMat";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+136, 1, 1).Text = "CRO_SumaTrab";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+137, 1, 1).Text = "CRO_SumaTotalRepSubBruta";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+138, 1, 1).Text = "CRO_SumaTotalRepSubNeta";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+139, 1, 1).Text = "CRO_Texto";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+140, 1, 1).Text = "CRO_TiempoObj";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+141, 1, 1).Text = "CRO_TipoAcc";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+142, 1, 1).Text = "CRO_TipoRecep";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+143, 1, 1).Text = "CRO_TipoDev";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+144, 1, 1).Text = "CRO_TipoMov";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+145, 1, 1).Text = "CRO_TipoProd";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+146, 1, 1).Text = "CRO_TrabINT";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+147, 1, 1).Text = "CRO_Usuario";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+148, 1, 1).Text = "CRO_ValoracionREPPVS";
            // Writes the header row to the file opened in S111. S121 then checks the error code of
            // this save.
            AV19ExcelDocument.Save();
            S121 ();
            if (returnInSub) return;
            // Reached only when the save succeeded; on a failure S121 has already closed the
            // document.
            AV19ExcelDocument.Close();
         }
         else if ( StringUtil.StrCmp(AV8modo, "FOL") == 0 )
         {
            // Three headers in columns 1 to 3, bolded the same way as in the ODT branch.
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+1, 1, 1).Bold = 1;
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+2, 1, 1).Bold = 1;
            // The accented text is written into cells as is; only the INV mode chooses an explicit
            // encoding.
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn, 1, 1).Text = "Concesionarios";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+1, 1, 1).Text = "N.º orden";
            AV19ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+2, 1, 1).Text = "N.º fact. CL";
            // Same save, check and close sequence as in the ODT branch.
            AV19ExcelDocument.Save();
            S121 ();
            if (returnInSub) return;
            AV19ExcelDocument.Close();
         }
         else if ( StringUtil.StrCmp(AV8modo, "INV") == 0 )
         {
            // Fields are separated by a semicolon. Thirty headers are appended, each followed by
            // the separator, so the line holds 30 semicolons, including a trailing one.
            AV22separador = ";";
            // The line is cleared before building so that it starts empty on each run, separate
            // from the reset in initialize.
            AV21TextFileLine = "";
            AV21TextFileLine = AV21TextFileLine + "Mandante" + AV22separador;
            AV21TextFileLine = AV21TextFileLine + "Módulo" + AV22separador;
            AV21TextFileLine = AV21TextFileLine + "N.º inventario" + AV22separador;
            AV21TextFileLine = AV21TextFileLine + "NC" + AV22separador;
            AV21TextFileLine = AV21TextFileLine + "Tipo REP" + AV22separador;
            AV21TextFileLine = AV21TextFileLine + "Sitio bodega" + AV22separador;
            AV21TextFileLine = AV21TextFileLine + "lagerort2" + AV22separador;
            AV21TextFileLine = AV21TextFileLine + "N.º sub bodega" + AV22separador;
            AV21TextFileLine = AV21TextFileLine + "Grupo de marca" + AV22separador;
            AV21TextFileLine = AV21TextFileLine + "Tipo prod." + AV22separador;
            AV21TextFileLine = AV21TextFileLine + "N.º REP int." + AV22separador;
            AV21TextFileLine = AV21TextFileLine + "Stock obj." + AV22separador;
            AV21TextFileLine = AV21TextFileLine + "Stock real" + AV22separador;
            AV21TextFileLine = AV21TextFileLine + "Stock real ant." + AV22separador;
            AV21TextFileLine = AV21TextFileLine + "Saltar stock real" + AV22separador;
            AV21TextFileLine = AV21TextFileLine + "Modif. stock real" + AV22separador;
            AV21TextFileLine = AV21TextFileLine + "Cód. marca" + AV22separador;
            AV21TextFileLine = AV21TextFileLine + "N.º REP" + AV22separador;
            AV21TextFileLine = AV21TextFileLine + "Descripción" + AV22separador;
            AV21TextFileLine = AV21TextFileLine + "N.º lista conteo" + AV22separador;
            AV21TextFileLine = AV21TextFileLine + "Sub bodega" + AV22separador;
            AV21TextFileLine = AV21TextFileLine + "Menor PC" + AV22separador;
            AV21TextFileLine = AV21TextFileLine + "Mayor PC" + AV22separador;
            AV21TextFileLine = AV21TextFileLine + "Últ. PC" + AV22separador;
            AV21TextFileLine = AV21TextFileLine + "Prom. PC" + AV22separador;
            AV21TextFileLine = AV21TextFileLine + "PC proveedor ppal. actual" + AV22separador;
            AV21TextFileLine = AV21TextFileLine + "Últ. VV\tPV\tGrupo dscto." + AV22separador;
            AV21TextFileLine = AV21TextFileLine + "Unid. medida" + AV22separador;
            AV21TextFileLine = AV21TextFileLine + "SC proveedor ppal." + AV22separador;
            AV21TextFileLine = AV21TextFileLine + "Fecha recepción socio" + AV22separador;
            // The whole header goes out as one line on the file opened in S111. S131 closes the
            // file afterwards.
            AV14TextFile.WriteLine(AV21TextFileLine);
         }
      }

      /// <summary>
      /// Called on every return path of executePrivate. Connections are closed only when this
      /// instance created its own context, so a nested call leaves the caller's connections open.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// The body is empty; cleanup still calls it before closing connections.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the working fields and builds the helper objects. execute and executeSubmit call it
      /// after storing the mode, so the mode survives while the filename starts out empty.
      /// </summary>
      public override void initialize( )
      {
         AV13Filename = "" ;
         // A new spreadsheet object is created for each run; S111 decides which file it opens.
         AV19ExcelDocument = new GeneXus.Office.ExcelDocumentI();
         // The file object receives the context's physical path when it is built. The INV name
         // that S111 sets is a relative path.
         AV14TextFile = new GxFile(context.GetPhysicalPath());
         AV15ErrorMessage = "" ;
         // The response is bound to this instance's context, so error text from S121 goes to that
         // context's response.
         AV16HttpResponse = new GeneXus.Http.Server.GxHttpResponse( context);
         AV22separador = "" ;
         AV21TextFileLine = "" ;
         // Clears the context's error code before the run starts.
         context.Gx_err = 0;
      }

   }

}
