/*
 * Reads a spreadsheet and writes one OTCerradas row per data row through the default data store,
 * returning a message string to the caller. executePrivate drives the run: S121 opens the
 * workbook, S111 checks the header cells of row 1, and the rows are read only if both leave the
 * error flag at zero. Each row is read from cells into AV-prefixed variables, copied into
 * A-prefixed field variables with their null flags cleared, and passed to statement 0 of the
 * provider. Every exit path, early or normal, goes through cleanup, which commits the work and
 * ends the program.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Keeps all run state in instance fields, so one instance serves one run; executeSubmit builds
   /// a fresh instance for background work instead of reusing this one.
   /// </summary>
   public class pwin_export_ots_cerradas : GXProcedure {
      /// <summary>
      /// Error flag shared by S121, S111 and executePrivate: 0 lets the import go on, 1 stops it
      /// with a message in Gx_msg.
      /// </summary>
      private short AV98ArchivoError ;
      /// <summary>
      /// Current spreadsheet row, 1-based; row 1 holds the headers, so data reading starts at 2. As
      /// a short it can address rows up to 32767.
      /// </summary>
      private short AV97Row ;
      private short AV71OTC_AnoAaK ;
      private short AV76OTC_SIICodigo ;
      private short AV80OTC_OTDestinosID ;
      private short AV92OTC_Homologado ;
      /// <summary>
      /// A-prefixed fields mirror the AV-prefixed ones and are the values actually passed to
      /// statement 0; most have a matching n-prefixed null flag.
      /// </summary>
      private short A1428OTC_AnoAaK ;
      private short A1433OTC_SIICodigo ;
      private short A1437OTC_OTDestinosID ;
      private short A1452OTC_Homologado ;
      private int AV38pVELRANEXCodigo ;
      private int AV47OTC_VELRANEXCodigo ;
      private int AV49OTC_Agente ;
      private int AV69OTC_Kilometraje ;
      private int GX_INS130 ;
      private int A1405OTC_VELRANEXCodigo ;
      private int A1406OTC_Agente ;
      private int A1426OTC_Kilometraje ;
      private long AV77OTC_SIIFolio ;
      private long A1434OTC_SIIFolio ;
      private decimal AV75OTC_TotalInsumosPanol ;
      private decimal AV84OTC_TotalManoObra ;
      private decimal AV85OTC_TotalRepuesto ;
      private decimal AV86OTC_TotalLubricante ;
      private decimal AV95OTC_TotalAdicional ;
      private decimal AV87OTC_TotalDescuento ;
      private decimal AV88OTC_TotalNeto ;
      private decimal AV89OTC_TotalBruto ;
      private decimal A1432OTC_TotalInsumosPanol ;
      private decimal A1441OTC_TotalManoObra ;
      private decimal A1442OTC_TotalRepuesto ;
      private decimal A1443OTC_TotalLubricante ;
      private decimal A1444OTC_TotalAdicional ;
      private decimal A1445OTC_TotalDescuento ;
      private decimal A1446OTC_TotalNeto ;
      private decimal A1447OTC_TotalBruto ;
      private string AV42tbCountry ;
      private string AV9VELRANEXGrupoID ;
      /// <summary>
      /// Result message handed back through aP4_Gx_msg; it stays empty unless the open fails or the
      /// header check fails.
      /// </summary>
      private string Gx_msg ;
      private string AV24OTNumero ;
      private string AV50OTC_TipoDocto ;
      private string AV51OTC_NumeroBoleta ;
      private string AV52OTC_RutCliente ;
      private string AV56OTC_ClienteNORA ;
      private string AV59OTC_GiroEmpresa ;
      private string AV61OTC_TelefonoFijoCliente ;
      private string AV62OTC_TelefonoCelularCliente ;
      private string AV64OTC_TratamientoCliente ;
      private string AV65OTC_ComunaCliente ;
      private string AV91OTC_UploadHora ;
      private string A1407OTC_TipoDocto ;
      private string A1408OTC_NumeroBoleta ;
      private string A1409OTC_RutCliente ;
      private string A1413OTC_ClienteNORA ;
      private string A1416OTC_GiroEmpresa ;
      private string A1418OTC_TelefonoFijoCliente ;
      private string A1419OTC_TelefonoCelularCliente ;
      private string A1421OTC_TratamientoCliente ;
      private string A1422OTC_ComunaCliente ;
      private string A1449OTC_UploadHora ;
      private string A2VELRANEXGrupoID ;
      /// <summary>
      /// Set after each write from the statement status and overwritten on the next row, so only
      /// the outcome of the last row written remains here.
      /// </summary>
      private string Gx_emsg ;
      private DateTime AV74OTC_FechaCreacion ;
      private DateTime AV78OTC_SIIFecha ;
      private DateTime AV83OTC_OT_FechaCierre ;
      private DateTime AV90OTC_UploadFecha ;
      private DateTime Gx_date ;
      private DateTime A1431OTC_FechaCreacion ;
      private DateTime A1435OTC_SIIFecha ;
      private DateTime A1440OTC_OT_FechaCierre ;
      private DateTime A1448OTC_UploadFecha ;
      /// <summary>
      /// Set by a subroutine to tell executePrivate to stop; S121 sets it when the workbook cannot
      /// be opened.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Null indicators passed in pairs with their values to statement 0; false means the value is
      /// written instead of a database null.
      /// </summary>
      private bool n1409OTC_RutCliente ;
      private bool n1410OTC_VELRANEXNombre ;
      private bool n1411OTC_VELRANEXEmpresa ;
      private bool n1412OTC_Nombres ;
      private bool n1413OTC_ClienteNORA ;
      private bool n1414OTC_Apellidos ;
      private bool n1415OTC_NombreEmpresa ;
      private bool n1416OTC_GiroEmpresa ;
      private bool n1417OTC_CorreoCliente ;
      private bool n1418OTC_TelefonoFijoCliente ;
      private bool n1419OTC_TelefonoCelularCliente ;
      private bool n1420OTC_DireccionCompletaCliente ;
      private bool n1421OTC_TratamientoCliente ;
      private bool n1422OTC_ComunaCliente ;
      private bool n1423OTC_CiudadCliente ;
      private bool n1424OTC_VIN ;
      private bool n1425OTC_Patente ;
      private bool n1426OTC_Kilometraje ;
      private bool n1427OTC_CodigoMarca ;
      private bool n1428OTC_AnoAaK ;
      private bool n1429OTC_CodigoModelo ;
      private bool n1430OTC_Version ;
      private bool n1431OTC_FechaCreacion ;
      private bool n1432OTC_TotalInsumosPanol ;
      private bool n1433OTC_SIICodigo ;
      private bool n1434OTC_SIIFolio ;
      private bool n1435OTC_SIIFecha ;
      private bool n1436OTC_OT_Tipo ;
      private bool n1437OTC_OTDestinosID ;
      private bool n1438OTC_OT_NombreAsesor ;
      private bool n1439OTC_OT_NombreTecnico ;
      private bool n1440OTC_OT_FechaCierre ;
      private bool n1441OTC_TotalManoObra ;
      private bool n1442OTC_TotalRepuesto ;
      private bool n1443OTC_TotalLubricante ;
      private bool n1444OTC_TotalAdicional ;
      private bool n1445OTC_TotalDescuento ;
      private bool n1446OTC_TotalNeto ;
      private bool n1447OTC_TotalBruto ;
      private bool n1448OTC_UploadFecha ;
      private bool n1449OTC_UploadHora ;
      private bool n1450OTC_SeccionBase ;
      private bool n1451OTC_TipoFacturacion ;
      private bool n1452OTC_Homologado ;
      private bool n2VELRANEXGrupoID ;
      private string AV12file ;
      private string AV53OTC_VELRANEXNombre ;
      private string AV54OTC_VELRANEXEmpresa ;
      private string AV55OTC_Nombres ;
      private string AV57OTC_Apellidos ;
      private string AV58OTC_NombreEmpresa ;
      private string AV60OTC_CorreoCliente ;
      private string AV63OTC_DireccionCompletaCliente ;
      private string AV66OTC_CiudadCliente ;
      private string AV67OTC_VIN ;
      private string AV68OTC_Patente ;
      private string AV70OTC_CodigoMarca ;
      private string AV72OTC_CodigoModelo ;
      private string AV73OTC_Version ;
      private string AV79OTC_OT_Tipo ;
      private string AV81OTC_OT_NombreAsesor ;
      private string AV82OTC_OT_NombreTecnico ;
      private string AV94OTC_TipoFacturacion ;
      private string AV93OTC_SeccionBase ;
      private string A1410OTC_VELRANEXNombre ;
      private string A1411OTC_VELRANEXEmpresa ;
      private string A1412OTC_Nombres ;
      private string A1414OTC_Apellidos ;
      private string A1415OTC_NombreEmpresa ;
      private string A1417OTC_CorreoCliente ;
      private string A1420OTC_DireccionCompletaCliente ;
      private string A1423OTC_CiudadCliente ;
      private string A1424OTC_VIN ;
      private string A1425OTC_Patente ;
      private string A1427OTC_CodigoMarca ;
      private string A1429OTC_CodigoModelo ;
      private string A1430OTC_Version ;
      private string A1436OTC_OT_Tipo ;
      private string A1438OTC_OT_NombreAsesor ;
      private string A1439OTC_OT_NombreTecnico ;
      private string A1450OTC_SeccionBase ;
      private string A1451OTC_TipoFacturacion ;
      /// <summary>
      /// Handles to the named data stores taken from the context; of these, only dsDefault is used
      /// in this class, for the smart cache update.
      /// </summary>
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Created in initialize over the statement definitions of pwin_export_ots_cerradas__default;
      /// statement index 0 is executed once per row.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Receives the out argument when executeUdp calls execute.
      /// </summary>
      private string aP4_Gx_msg ;
      /// <summary>
      /// Workbook created in initialize, opened in S121 and read cell by cell; S121 closes it on a
      /// failed open, executePrivate after the loop.
      /// </summary>
      private ExcelDocumentI AV96ExcelDocument ;

      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and sets IsMain so
      /// cleanup also closes the connections it opened.
      /// </summary>
      public pwin_export_ots_cerradas( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Nested entry: shares the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pwin_export_ots_cerradas( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the import synchronously: the arguments go into fields, initialize resets state,
      /// executePrivate does the work, and Gx_msg is read only after it returns so it carries any
      /// error text set during the run.
      /// </summary>
      public void execute( string aP0_tbCountry ,
                           string aP1_VELRANEXGrupoID ,
                           int aP2_pVELRANEXCodigo ,
                           string aP3_file ,
                           out string aP4_Gx_msg )
      {
         // executePrivate and its subroutines read only fields, so every argument must be stored
         // before executePrivate runs.
         this.AV42tbCountry = aP0_tbCountry;
         this.AV9VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         this.AV38pVELRANEXCodigo = aP2_pVELRANEXCodigo;
         this.AV12file = aP3_file;
         this.Gx_msg = "" ;
         initialize();
         executePrivate();
         aP4_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Function-style wrapper that returns the message instead of using an out parameter.
      /// </summary>
      public string executeUdp( string aP0_tbCountry ,
                                string aP1_VELRANEXGrupoID ,
                                int aP2_pVELRANEXCodigo ,
                                string aP3_file )
      {
         execute(aP0_tbCountry, aP1_VELRANEXGrupoID, aP2_pVELRANEXCodigo, aP3_file, out aP4_Gx_msg);
         return Gx_msg ;
      }

      /// <summary>
      /// Runs the import on a new instance through Submit; the arguments are copied into that
      /// instance, and its context takes the caller's submit configuration before initialize runs.
      /// </summary>
      public void executeSubmit( string aP0_tbCountry ,
                                 string aP1_VELRANEXGrupoID ,
                                 int aP2_pVELRANEXCodigo ,
                                 string aP3_file ,
                                 out string aP4_Gx_msg )
      {
         pwin_export_ots_cerradas objpwin_export_ots_cerradas;
         objpwin_export_ots_cerradas = new pwin_export_ots_cerradas();
         objpwin_export_ots_cerradas.AV42tbCountry = aP0_tbCountry;
         objpwin_export_ots_cerradas.AV9VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         objpwin_export_ots_cerradas.AV38pVELRANEXCodigo = aP2_pVELRANEXCodigo;
         objpwin_export_ots_cerradas.AV12file = aP3_file;
         objpwin_export_ots_cerradas.Gx_msg = "" ;
         objpwin_export_ots_cerradas.context.SetSubmitInitialConfig(context);
         objpwin_export_ots_cerradas.initialize();
         Submit( executePrivateCatch,objpwin_export_ots_cerradas);
         aP4_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Callback used by Submit: runs the submitted instance and, on any exception, writes it to
      /// the event log under "Design" and rethrows it to the caller of the callback.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwin_export_ots_cerradas)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Order matters: the workbook must be open (S121) before S111 reads header cells, and both
      /// checks run before any data row is read. Each early return calls cleanup first, so the
      /// program commits and exits even when no row was written.
      /// </summary>
      void executePrivate( )
      {
         // The group identifier passed in is replaced by this fixed value before any row is read,
         // so each row written carries this value in its group column.
         AV9VELRANEXGrupoID = "QUITER" ;
         /* Execute user subroutine: 'ABRIR.ARCHIVO' */
         S121 ();
         // S121 sets returnInSub when Open reports a nonzero error code; Gx_msg already holds the
         // workbook's error description at that point.
         if ( returnInSub )
         {
            cleanup();
            returnInSub = true;
            if (true) return;
         }
         if ( AV98ArchivoError == 1 )
         {
            Gx_msg = "ArchivoError" ;
            cleanup();
            returnInSub = true;
            if (true) return;
         }
         /* Execute user subroutine: 'COLUMNAS.HOJA1' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            returnInSub = true;
            if (true) return;
         }
         // S111 sets the flag when any of the first three header cells differs, ignoring case: a
         // first header of "velranexcodigo" passes, while "VELRANEX_Codigo" fails.
         if ( AV98ArchivoError == 1 )
         {
            Gx_msg = "Error de las columnas" ;
            cleanup();
            returnInSub = true;
            if (true) return;
         }
         // Row 1 holds the headers checked by S111, so data begins at row 2.
         AV97Row = 2;
         // Column 1 of the row is read before the loop test and again at the end of each pass, so
         // each pass starts with the value of its own row. The cast truncates toward zero, for
         // example 1234.9 becomes 1234.
         AV47OTC_VELRANEXCodigo = (int)(AV96ExcelDocument.get_Cells(AV97Row, 1, 1, 1).Number);
         // Each pass reads one row, writes it through statement 0 and advances AV97Row; the loop
         // repeats while AV24OTNumero is non-empty.
         while ( StringUtil.StrCmp(AV24OTNumero, "") != 0 )
         {
            // get_Cells(row, column, 1, 1) addresses a single cell; .Number feeds numeric fields,
            // .Text feeds string fields and .Date feeds date fields.
            AV49OTC_Agente = (int)(AV96ExcelDocument.get_Cells(AV97Row, 1, 1, 1).Number);
            AV50OTC_TipoDocto = AV96ExcelDocument.get_Cells(AV97Row, 2, 1, 1).Text;
            AV51OTC_NumeroBoleta = AV96ExcelDocument.get_Cells(AV97Row, 3, 1, 1).Text;
            // Dots are removed from the text, so "1.234-5" becomes "1234-5"; hyphens and every
            // other character are kept.
            AV52OTC_RutCliente = StringUtil.StringReplace( AV96ExcelDocument.get_Cells(AV97Row, 2, 1, 1).Text, ".", "");
            AV53OTC_VELRANEXNombre = AV96ExcelDocument.get_Cells(AV97Row, 2, 1, 1).Text;
            AV54OTC_VELRANEXEmpresa = AV96ExcelDocument.get_Cells(AV97Row, 2, 1, 1).Text;
            AV55OTC_Nombres = AV96ExcelDocument.get_Cells(AV97Row, 2, 1, 1).Text;
            AV56OTC_ClienteNORA = AV96ExcelDocument.get_Cells(AV97Row, 2, 1, 1).Text;
            AV57OTC_Apellidos = AV96ExcelDocument.get_Cells(AV97Row, 2, 1, 1).Text;
            AV58OTC_NombreEmpresa = AV96ExcelDocument.get_Cells(AV97Row, 2, 1, 1).Text;
            AV59OTC_GiroEmpresa = AV96ExcelDocument.get_Cells(AV97Row, 2, 1, 1).Text;
            AV60OTC_CorreoCliente = AV96ExcelDocument.get_Cells(AV97Row, 2, 1, 1).Text;
            AV61OTC_TelefonoFijoCliente = AV96ExcelDocument.get_Cells(AV97Row, 2, 1, 1).Text;
            AV62OTC_TelefonoCelularCliente = AV96ExcelDocument.get_Cells(AV97Row, 2, 1, 1).Text;
            AV63OTC_DireccionCompletaCliente = AV96ExcelDocument.get_Cells(AV97Row, 2, 1, 1).Text;
            AV64OTC_TratamientoCliente = AV96ExcelDocument.get_Cells(AV97Row, 2, 1, 1).Text;
            AV65OTC_ComunaCliente = AV96ExcelDocument.get_Cells(AV97Row, 2, 1, 1).Text;
            AV66OTC_CiudadCliente = AV96ExcelDocument.get_Cells(AV97Row, 2, 1, 1).Text;
            AV67OTC_VIN = AV96ExcelDocument.get_Cells(AV97Row, 2, 1, 1).Text;
            AV68OTC_Patente = AV96ExcelDocument.get_Cells(AV97Row, 2, 1, 1).Text;
            // Numeric cells are cast straight to the field type, dropping any fractional part:
            // 15432.8 becomes 15432.
            AV69OTC_Kilometraje = (int)(AV96ExcelDocument.get_Cells(AV97Row, 1, 1, 1).Number);
            AV70OTC_CodigoMarca = AV96ExcelDocument.get_Cells(AV97Row, 2, 1, 1).Text;
            AV71OTC_AnoAaK = (short)(AV96ExcelDocument.get_Cells(AV97Row, 1, 1, 1).Number);
            AV72OTC_CodigoModelo = AV96ExcelDocument.get_Cells(AV97Row, 2, 1, 1).Text;
            AV73OTC_Version = AV96ExcelDocument.get_Cells(AV97Row, 2, 1, 1).Text;
            // ResetTime drops the time of day from the cell's date, so only the calendar date is
            // stored.
            AV74OTC_FechaCreacion = DateTimeUtil.ResetTime( AV96ExcelDocument.get_Cells(AV97Row, 1, 1, 1).Date ) ;
            AV75OTC_TotalInsumosPanol = (decimal)(AV96ExcelDocument.get_Cells(AV97Row, 1, 1, 1).Number);
            AV76OTC_SIICodigo = (short)(AV96ExcelDocument.get_Cells(AV97Row, 1, 1, 1).Number);
            AV77OTC_SIIFolio = (long)(AV96ExcelDocument.get_Cells(AV97Row, 1, 1, 1).Number);
            AV78OTC_SIIFecha = DateTimeUtil.ResetTime( AV96ExcelDocument.get_Cells(AV97Row, 1, 1, 1).Date ) ;
            AV79OTC_OT_Tipo = AV96ExcelDocument.get_Cells(AV97Row, 2, 1, 1).Text;
            AV80OTC_OTDestinosID = (short)(AV96ExcelDocument.get_Cells(AV97Row, 2, 1, 1).Number);
            AV81OTC_OT_NombreAsesor = AV96ExcelDocument.get_Cells(AV97Row, 2, 1, 1).Text;
            AV82OTC_OT_NombreTecnico = AV96ExcelDocument.get_Cells(AV97Row, 2, 1, 1).Text;
            AV83OTC_OT_FechaCierre = DateTimeUtil.ResetTime( AV96ExcelDocument.get_Cells(AV97Row, 1, 1, 1).Date ) ;
            AV84OTC_TotalManoObra = (decimal)(AV96ExcelDocument.get_Cells(AV97Row, 1, 1, 1).Number);
            AV85OTC_TotalRepuesto = (decimal)(AV96ExcelDocument.get_Cells(AV97Row, 1, 1, 1).Number);
            AV86OTC_TotalLubricante = (decimal)(AV96ExcelDocument.get_Cells(AV97Row, 1, 1, 1).Number);
            AV95OTC_TotalAdicional = (decimal)(AV96ExcelDocument.get_Cells(AV97Row, 1, 1, 1).Number);
            AV87OTC_TotalDescuento = (decimal)(AV96ExcelDocument.get_Cells(AV97Row, 1, 1, 1).Number);
            AV88OTC_TotalNeto = (decimal)(AV96ExcelDocument.get_Cells(AV97Row, 1, 1, 1).Number);
            AV89OTC_TotalBruto = (decimal)(AV96ExcelDocument.get_Cells(AV97Row, 1, 1, 1).Number);
            AV94OTC_TipoFacturacion = AV96ExcelDocument.get_Cells(AV97Row, 2, 1, 1).Text;
            AV93OTC_SeccionBase = AV96ExcelDocument.get_Cells(AV97Row, 2, 1, 1).Text;
            // Double quote characters are stripped from the section text, so a cell holding B1
            // wrapped in quotes is stored as plain B1.
            AV93OTC_SeccionBase = StringUtil.StringReplace( AV93OTC_SeccionBase, "\"", "");
            // Every row written starts with Homologado set to 0.
            AV92OTC_Homologado = 0;
            // Gx_date is captured once in initialize, so all rows of one run share the same upload
            // date even if the run crosses midnight.
            AV90OTC_UploadFecha = Gx_date;
            // ptraehora fills the upload time by reference; it is called once per row, so rows of
            // one run can carry different times.
            new ptraehora(context ).execute( ref  AV91OTC_UploadHora) ;
            // Copying into the A-prefixed fields is what statement 0 reads; each null flag is
            // cleared beside its value so that value is written instead of null.
            A1405OTC_VELRANEXCodigo = AV47OTC_VELRANEXCodigo ;
            A1406OTC_Agente = AV49OTC_Agente ;
            A1407OTC_TipoDocto = AV50OTC_TipoDocto ;
            A1408OTC_NumeroBoleta = AV51OTC_NumeroBoleta ;
            A1409OTC_RutCliente = AV52OTC_RutCliente ;
            n1409OTC_RutCliente = false ;
            A1410OTC_VELRANEXNombre = AV53OTC_VELRANEXNombre ;
            n1410OTC_VELRANEXNombre = false ;
            A1411OTC_VELRANEXEmpresa = AV54OTC_VELRANEXEmpresa ;
            n1411OTC_VELRANEXEmpresa = false ;
            A1412OTC_Nombres = AV55OTC_Nombres ;
            n1412OTC_Nombres = false ;
            A1413OTC_ClienteNORA = AV56OTC_ClienteNORA ;
            n1413OTC_ClienteNORA = false ;
            A1414OTC_Apellidos = AV57OTC_Apellidos ;
            n1414OTC_Apellidos = false ;
            A1415OTC_NombreEmpresa = AV58OTC_NombreEmpresa ;
            n1415OTC_NombreEmpresa = false ;
            A1416OTC_GiroEmpresa = AV59OTC_GiroEmpresa ;
            n1416OTC_GiroEmpresa = false ;
            A1417OTC_CorreoCliente = AV60OTC_CorreoCliente ;
            n1417OTC_CorreoCliente = false ;
            A1418OTC_TelefonoFijoCliente = AV61OTC_TelefonoFijoCliente ;
            n1418OTC_TelefonoFijoCliente = false ;
            A1419OTC_TelefonoCelularCliente = AV62OTC_TelefonoCelularCliente ;
            n1419OTC_TelefonoCelularCliente = false ;
            A1420OTC_DireccionCompletaCliente = AV63OTC_DireccionCompletaCliente ;
            n1420OTC_DireccionCompletaCliente = false ;
            A1421OTC_TratamientoCliente = AV64OTC_TratamientoCliente ;
            n1421OTC_TratamientoCliente = false ;
            A1422OTC_ComunaCliente = AV65OTC_ComunaCliente ;
            n1422OTC_ComunaCliente = false ;
            A1423OTC_CiudadCliente = AV66OTC_CiudadCliente ;
            n1423OTC_CiudadCliente = false ;
            A1424OTC_VIN = AV67OTC_VIN ;
            n1424OTC_VIN = false ;
            A1425OTC_Patente = AV68OTC_Patente ;
            n1425OTC_Patente = false ;
            A1426OTC_Kilometraje = AV69OTC_Kilometraje ;
            n1426OTC_Kilometraje = false ;
            A1427OTC_CodigoMarca = AV70OTC_CodigoMarca ;
            n1427OTC_CodigoMarca = false ;
            A1428OTC_AnoAaK = AV71OTC_AnoAaK ;
            n1428OTC_AnoAaK = false ;
            A1429OTC_CodigoModelo = AV72OTC_CodigoModelo ;
            n1429OTC_CodigoModelo = false ;
            A1430OTC_Version = AV73OTC_Version ;
            n1430OTC_Version = false ;
            A1431OTC_FechaCreacion = AV74OTC_FechaCreacion ;
            n1431OTC_FechaCreacion = false ;
            A1432OTC_TotalInsumosPanol = AV75OTC_TotalInsumosPanol ;
            n1432OTC_TotalInsumosPanol = false ;
            A1433OTC_SIICodigo = AV76OTC_SIICodigo ;
            n1433OTC_SIICodigo = false ;
            A1434OTC_SIIFolio = AV77OTC_SIIFolio ;
            n1434OTC_SIIFolio = false ;
            A1435OTC_SIIFecha = AV78OTC_SIIFecha ;
            n1435OTC_SIIFecha = false ;
            A1436OTC_OT_Tipo = AV79OTC_OT_Tipo ;
            n1436OTC_OT_Tipo = false ;
            A1437OTC_OTDestinosID = AV80OTC_OTDestinosID ;
            n1437OTC_OTDestinosID = false ;
            A1438OTC_OT_NombreAsesor = AV81OTC_OT_NombreAsesor ;
            n1438OTC_OT_NombreAsesor = false ;
            A1439OTC_OT_NombreTecnico = AV82OTC_OT_NombreTecnico ;
            n1439OTC_OT_NombreTecnico = false ;
            A1440OTC_OT_FechaCierre = AV83OTC_OT_FechaCierre ;
            n1440OTC_OT_FechaCierre = false ;
            A1441OTC_TotalManoObra = AV84OTC_TotalManoObra ;
            n1441OTC_TotalManoObra = false ;
            A1442OTC_TotalRepuesto = AV85OTC_TotalRepuesto ;
            n1442OTC_TotalRepuesto = false ;
            A1443OTC_TotalLubricante = AV86OTC_TotalLubricante ;
            n1443OTC_TotalLubricante = false ;
            A1444OTC_TotalAdicional = AV95OTC_TotalAdicional ;
            n1444OTC_TotalAdicional = false ;
            A1445OTC_TotalDescuento = AV87OTC_TotalDescuento ;
            n1445OTC_TotalDescuento = false ;
            A1446OTC_TotalNeto = AV88OTC_TotalNeto ;
            n1446OTC_TotalNeto = false ;
            A1447OTC_TotalBruto = AV89OTC_TotalBruto ;
            n1447OTC_TotalBruto = false ;
            A1448OTC_UploadFecha = AV90OTC_UploadFecha ;
            n1448OTC_UploadFecha = false ;
            A1449OTC_UploadHora = AV91OTC_UploadHora ;
            n1449OTC_UploadHora = false ;
            A1450OTC_SeccionBase = AV93OTC_SeccionBase ;
            n1450OTC_SeccionBase = false ;
            A1451OTC_TipoFacturacion = AV94OTC_TipoFacturacion ;
            n1451OTC_TipoFacturacion = false ;
            A1452OTC_Homologado = AV92OTC_Homologado ;
            n1452OTC_Homologado = false ;
            // This is the fixed group value set at the top of executePrivate, not the caller's
            // argument.
            A2VELRANEXGrupoID = AV9VELRANEXGrupoID ;
            n2VELRANEXGrupoID = false ;
            // The array order must match the statement: the first four values go without flags,
            // then each flag comes directly before its value; moving any entry would shift every
            // later column.
            pr_default.execute(0, new Object[] {A1405OTC_VELRANEXCodigo, A1406OTC_Agente, A1407OTC_TipoDocto, A1408OTC_NumeroBoleta, n1409OTC_RutCliente, A1409OTC_RutCliente, n1410OTC_VELRANEXNombre, A1410OTC_VELRANEXNombre, n1411OTC_VELRANEXEmpresa, A1411OTC_VELRANEXEmpresa, n1412OTC_Nombres, A1412OTC_Nombres, n1413OTC_ClienteNORA, A1413OTC_ClienteNORA, n1414OTC_Apellidos, A1414OTC_Apellidos, n1415OTC_NombreEmpresa, A1415OTC_NombreEmpresa, n1416OTC_GiroEmpresa, A1416OTC_GiroEmpresa, n1417OTC_CorreoCliente, A1417OTC_CorreoCliente, n1418OTC_TelefonoFijoCliente, A1418OTC_TelefonoFijoCliente, n1419OTC_TelefonoCelularCliente, A1419OTC_TelefonoCelularCliente, n1420OTC_DireccionCompletaCliente, A1420OTC_DireccionCompletaCliente, n1421OTC_TratamientoCliente, A1421OTC_TratamientoCliente, n1422OTC_ComunaCliente, A1422OTC_ComunaCliente, n1423OTC_CiudadCliente, A1423OTC_CiudadCliente, n1424OTC_VIN, A1424OTC_VIN, n1425OTC_Patente, A1425OTC_Patente, n1426OTC_Kilometraje, A1426OTC_Kilometraje, n1427OTC_CodigoMarca, A1427OTC_CodigoMarca, n1428OTC_AnoAaK, A1428OTC_AnoAaK, n1429OTC_CodigoModelo, A1429OTC_CodigoModelo, n1430OTC_Version, A1430OTC_Version, n1431OTC_FechaCreacion, A1431OTC_FechaCreacion, n1432OTC_TotalInsumosPanol, A1432OTC_TotalInsumosPanol, n1433OTC_SIICodigo, A1433OTC_SIICodigo, n1434OTC_SIIFolio, A1434OTC_SIIFolio, n1435OTC_SIIFecha, A1435OTC_SIIFecha, n1436OTC_OT_Tipo, A1436OTC_OT_Tipo, n1437OTC_OTDestinosID, A1437OTC_OTDestinosID, n1438OTC_OT_NombreAsesor, A1438OTC_OT_NombreAsesor, n1439OTC_OT_NombreTecnico, A1439OTC_OT_NombreTecnico, n1440OTC_OT_FechaCierre, A1440OTC_OT_FechaCierre, n1441OTC_TotalManoObra, A1441OTC_TotalManoObra, n1442OTC_TotalRepuesto, A1442OTC_TotalRepuesto, n1443OTC_TotalLubricante, A1443OTC_TotalLubricante, n1444OTC_TotalAdicional, A1444OTC_TotalAdicional, n1445OTC_TotalDescuento, A1445OTC_TotalDescuento, n1446OTC_TotalNeto, A1446OTC_TotalNeto, n1447OTC_TotalBruto, A1447OTC_TotalBruto, n1448OTC_UploadFecha, A1448OTC_UploadFecha, n1449OTC_UploadHora, A1449OTC_UploadHora, n1450OTC_SeccionBase, A1450OTC_SeccionBase, n1451OTC_TipoFacturacion, A1451OTC_TipoFacturacion, n1452OTC_Homologado, A1452OTC_Homologado, n2VELRANEXGrupoID, A2VELRANEXGrupoID});
            // The statement is closed right after it runs; its status is read afterwards.
            pr_default.close(0);
            // Marks the OTCerradas table as updated for the default store's smart cache after
            // every row, whatever the statement status turned out to be.
            dsDefault.SmartCacheProvider.SetUpdated("OTCerradas") ;
            // Status 1 sets the context error code and the "GXM_noupdate" message; the loop still
            // goes on to the next row, and Gx_msg is not changed.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1 ;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "") ;
            }
            else
            {
               context.Gx_err = 0 ;
               Gx_emsg = "" ;
            }
            // Moves to the next row; the column-1 read below then supplies the value for the next
            // pass.
            AV97Row = (short)(AV97Row+1);
            AV47OTC_VELRANEXCodigo = (int)(AV96ExcelDocument.get_Cells(AV97Row, 1, 1, 1).Number);
         }
         // Normal-path close; the failed-open path in S121 closes the workbook itself.
         AV96ExcelDocument.Close();
         cleanup();
      }

      /// <summary>
      /// Compares the first three header cells without regard to case, for example "ccscodigo"
      /// matches "VELRANEXCodigo". Columns after the third are not checked.
      /// </summary>
      protected void S111( )
      {
         /* 'COLUMNAS.hoja1' Routine */
         returnInSub = false;
         // Upper on both sides makes the comparison ignore case; a mismatch only sets the flag, so
         // all three checks run before executePrivate looks at it.
         if ( StringUtil.StrCmp(StringUtil.Upper( AV96ExcelDocument.get_Cells(1, 1, 1, 1).Text), StringUtil.Upper( "VELRANEXCodigo")) != 0 )
         {
            AV98ArchivoError = 1 ;
         }
         if ( StringUtil.StrCmp(StringUtil.Upper( AV96ExcelDocument.get_Cells(1, 2, 1, 1).Text), StringUtil.Upper( "INT_Agente")) != 0 )
         {
            AV98ArchivoError = 1 ;
         }
         if ( StringUtil.StrCmp(StringUtil.Upper( AV96ExcelDocument.get_Cells(1, 3, 1, 1).Text), StringUtil.Upper( "INT_TipoDocto")) != 0 )
         {
            AV98ArchivoError = 1 ;
         }
      }

      /// <summary>
      /// Resets the error flag before opening, so a rerun on the same instance starts at zero; on
      /// failure it copies the workbook's error description into Gx_msg, closes the document and
      /// signals executePrivate through returnInSub.
      /// </summary>
      protected void S121( )
      {
         /* 'ABRIR.ARCHIVO' Routine */
         returnInSub = false;
         AV98ArchivoError = 0 ;
         AV96ExcelDocument.Open(AV12file);
         if ( AV96ExcelDocument.ErrCode != 0 )
         {
            Gx_msg = AV96ExcelDocument.ErrDescription;
            AV98ArchivoError = 1 ;
            AV96ExcelDocument.Close();
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Commits pending work on the default provider, closes connections only when this instance
      /// owns its context (IsMain), then ends the program through ExitApp; executePrivate calls it
      /// on every exit path.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pwin_export_ots_cerradas",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Has no cursor handling here; the loop closes statement 0 right after each use.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives each string field an empty value and each date DateTime.MinValue, creates the
      /// workbook object, builds the provider and captures today's date; execute and executeSubmit
      /// both call it before executePrivate, and S121 depends on the workbook object it creates.
      /// </summary>
      public override void initialize( )
      {
         Gx_msg = "" ;
         AV96ExcelDocument = new ExcelDocumentI();
         AV24OTNumero = "" ;
         AV50OTC_TipoDocto = "" ;
         AV51OTC_NumeroBoleta = "" ;
         AV52OTC_RutCliente = "" ;
         AV53OTC_VELRANEXNombre = "" ;
         AV54OTC_VELRANEXEmpresa = "" ;
         AV55OTC_Nombres = "" ;
         AV56OTC_ClienteNORA = "" ;
         AV57OTC_Apellidos = "" ;
         AV58OTC_NombreEmpresa = "" ;
         AV59OTC_GiroEmpresa = "" ;
         AV60OTC_CorreoCliente = "" ;
         AV61OTC_TelefonoFijoCliente = "" ;
         AV62OTC_TelefonoCelularCliente = "" ;
         AV63OTC_DireccionCompletaCliente = "" ;
         AV64OTC_TratamientoCliente = "" ;
         AV65OTC_ComunaCliente = "" ;
         AV66OTC_CiudadCliente = "" ;
         AV67OTC_VIN = "" ;
         AV68OTC_Patente = "" ;
         AV70OTC_CodigoMarca = "" ;
         AV72OTC_CodigoModelo = "" ;
         AV73OTC_Version = "" ;
         AV74OTC_FechaCreacion = DateTime.MinValue;
         AV78OTC_SIIFecha = DateTime.MinValue;
         AV79OTC_OT_Tipo = "" ;
         AV81OTC_OT_NombreAsesor = "" ;
         AV82OTC_OT_NombreTecnico = "" ;
         AV83OTC_OT_FechaCierre = DateTime.MinValue;
         AV94OTC_TipoFacturacion = "" ;
         AV93OTC_SeccionBase = "" ;
         AV90OTC_UploadFecha = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         AV91OTC_UploadHora = "" ;
         A1407OTC_TipoDocto = "" ;
         A1408OTC_NumeroBoleta = "" ;
         A1409OTC_RutCliente = "" ;
         A1410OTC_VELRANEXNombre = "" ;
         A1411OTC_VELRANEXEmpresa = "" ;
         A1412OTC_Nombres = "" ;
         A1413OTC_ClienteNORA = "" ;
         A1414OTC_Apellidos = "" ;
         A1415OTC_NombreEmpresa = "" ;
         A1416OTC_GiroEmpresa = "" ;
         A1417OTC_CorreoCliente = "" ;
         A1418OTC_TelefonoFijoCliente = "" ;
         A1419OTC_TelefonoCelularCliente = "" ;
         A1420OTC_DireccionCompletaCliente = "" ;
         A1421OTC_TratamientoCliente = "" ;
         A1422OTC_ComunaCliente = "" ;
         A1423OTC_CiudadCliente = "" ;
         A1424OTC_VIN = "" ;
         A1425OTC_Patente = "" ;
         A1427OTC_CodigoMarca = "" ;
         A1429OTC_CodigoModelo = "" ;
         A1430OTC_Version = "" ;
         A1431OTC_FechaCreacion = DateTime.MinValue;
         A1435OTC_SIIFecha = DateTime.MinValue;
         A1436OTC_OT_Tipo = "" ;
         A1438OTC_OT_NombreAsesor = "" ;
         A1439OTC_OT_NombreTecnico = "" ;
         A1440OTC_OT_FechaCierre = DateTime.MinValue;
         A1448OTC_UploadFecha = DateTime.MinValue;
         A1449OTC_UploadHora = "" ;
         A1450OTC_SeccionBase = "" ;
         A1451OTC_TipoFacturacion = "" ;
         A2VELRANEXGrupoID = "" ;
         Gx_emsg = "" ;
         // The provider wraps the statement definitions of pwin_export_ots_cerradas__default
         // together with one empty buffer array.
         pr_default = new DataStoreProvider(context, new pwin_export_ots_cerradas__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         // Clears the context error code so the status of an earlier run on a shared context does
         // not carry into this one.
         context.Gx_err = 0 ;
      }

   }

}
