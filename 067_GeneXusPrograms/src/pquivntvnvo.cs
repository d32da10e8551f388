/*
 * Reads a semicolon-separated text file in windows-1252 encoding and inserts each data line as one
 * row of RENRETIA_VENTAS_VNVO, using a single INSERT cursor. The execute, executeUdp and
 * executeSubmit entry points copy the country, group ID, dealer code and file path onto the
 * instance, call initialize to reset state and build the data store provider, and then run
 * executePrivate. For each line, executePrivate reads 31 fields into AV-prefixed variables, then
 * copies them into A-prefixed column variables with their null flags cleared. It also stamps the
 * caller's keys, the load date and hour and a zero homologation flag, then runs cursor 0, which is
 * defined by pqui_ventas_vnvo__default. The work commits once in cleanup, after the whole file is
 * processed, and Gx_msg returns a read error to the caller.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Loads one dealer sales file into RENRETIA_VENTAS_VNVO, inserting one row per data line and
   /// stamping each row with the caller's country, group and dealer code.
   /// </summary>
   public class pqui_ventas_vnvo : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and loads the data stores, so IsMain is
      /// true and cleanup will close the connections this instance opened.
      /// </summary>
      public pqui_ventas_vnvo( )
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
      /// Constructor for calls from another program: reuses the caller's context and its
      /// connections, so IsMain is false and cleanup leaves those connections open for the caller.
      /// </summary>
      public pqui_ventas_vnvo( IGxContext context )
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
      /// Synchronous entry point that runs the whole load on this instance and returns the outcome
      /// in aP4_Gx_msg. The message is empty on success and names the file when its first line
      /// cannot be read.
      /// </summary>
      public void execute( string aP0_tbCountry ,
                           string aP1_VELRANEXGrupoID ,
                           int aP2_pVELRANEXCodigo ,
                           string aP3_file ,
                           out string aP4_Gx_msg )
      {
         this.AV65tbCountry = aP0_tbCountry;
         this.AV8VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         this.AV102pVELRANEXCodigo = aP2_pVELRANEXCodigo;
         this.AV11file = aP3_file;
         this.Gx_msg = "" ;
         initialize();
         executePrivate();
         aP4_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Same flow as execute, but returns the message as the method result instead of through an
      /// out parameter.
      /// </summary>
      public string executeUdp( string aP0_tbCountry ,
                                string aP1_VELRANEXGrupoID ,
                                int aP2_pVELRANEXCodigo ,
                                string aP3_file )
      {
         this.AV65tbCountry = aP0_tbCountry;
         this.AV8VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         this.AV102pVELRANEXCodigo = aP2_pVELRANEXCodigo;
         this.AV11file = aP3_file;
         this.Gx_msg = "" ;
         initialize();
         executePrivate();
         aP4_Gx_msg=this.Gx_msg;
         return Gx_msg ;
      }

      /// <summary>
      /// Queues the load on a fresh instance so it runs through Submit. That instance gets a submit
      /// configuration derived from this context, and its inputs are copied field by field before
      /// initialize runs.
      /// </summary>
      public void executeSubmit( string aP0_tbCountry ,
                                 string aP1_VELRANEXGrupoID ,
                                 int aP2_pVELRANEXCodigo ,
                                 string aP3_file ,
                                 out string aP4_Gx_msg )
      {
         // A separate object is needed because the queued work must not share field state with the
         // instance that queued it.
         pqui_ventas_vnvo objpqui_ventas_vnvo;
         objpqui_ventas_vnvo = new pqui_ventas_vnvo();
         objpqui_ventas_vnvo.AV65tbCountry = aP0_tbCountry;
         objpqui_ventas_vnvo.AV8VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         objpqui_ventas_vnvo.AV102pVELRANEXCodigo = aP2_pVELRANEXCodigo;
         objpqui_ventas_vnvo.AV11file = aP3_file;
         objpqui_ventas_vnvo.Gx_msg = "" ;
         objpqui_ventas_vnvo.context.SetSubmitInitialConfig(context);
         objpqui_ventas_vnvo.initialize();
         Submit( executePrivateCatch,objpqui_ventas_vnvo);
         aP4_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Runs executePrivate for a queued instance, writes any exception to the event log under
      /// "Design" and rethrows it so the failure still propagates.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            pqui_ventas_vnvo stateInfoAsObj = (pqui_ventas_vnvo) stateInfo;
            stateInfoAsObj.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      /// <summary>
      /// Opens the file, reads the first line and, if that succeeds, inserts one row for every
      /// later line. It then closes the file and calls cleanup, which commits and releases
      /// resources.
      /// </summary>
      void executePrivate( )
      {
         // Fields are split on semicolons. The empty delimiter means field values are not expected
         // to be wrapped in quote characters.
         AV64Sep = ";";
         AV9Delimitador = "";
         AV12i = (short)(context.FileIOInstance.dfropen(AV11file, 1024, AV64Sep, AV9Delimitador, "windows-1252"));
         // The first dfrnext reads the opening line and its status decides the branch. Because the
         // loop below calls dfrnext again before reading any field, the opening line is consumed
         // without being inserted, as a header. An empty or unreadable file gives a nonzero status
         // and goes to the error branch.
         AV12i = (short)(context.FileIOInstance.dfrnext());
         if ( AV12i == 0 )
         {
            Gx_msg = "";
            // Each dfrnext returning 0 advances to one more data line. Any other status, such as
            // end of file, ends the loop.
            while ( context.FileIOInstance.dfrnext() == 0 )
            {
               // Fields are read strictly in file order, so this sequence of calls must match the
               // column layout of the file. Each length argument equals the width of the matching
               // cursor parameter, for example 17 for VIN and 1024 for the full address.
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV71VV_CodigoDealer, 6);
               // Every read status is stored in AV12i and overwritten by the next read. Nothing in
               // the loop tests it, so only the loop condition controls progress through the file.
               AV12i = (short)(GXt_int1);
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV72VV_NombreEmpresa, 60);
               AV12i = (short)(GXt_int1);
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV73VV_NombreVELRANEX, 60);
               AV12i = (short)(GXt_int1);
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV74VV_Condicion, 1);
               AV12i = (short)(GXt_int1);
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV75VV_VIN, 17);
               AV12i = (short)(GXt_int1);
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV76VV_Patente, 15);
               AV12i = (short)(GXt_int1);
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV77VV_CodigoMarca, 2);
               AV12i = (short)(GXt_int1);
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV78VV_NombreMarca, 15);
               AV12i = (short)(GXt_int1);
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV79VV_CodigoModelo, 8);
               AV12i = (short)(GXt_int1);
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV80VV_NombreModelo, 60);
               AV12i = (short)(GXt_int1);
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV81VV_Version, 60);
               AV12i = (short)(GXt_int1);
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV82VV_NombreColor, 60);
               AV12i = (short)(GXt_int1);
               // The sale value is read straight into a decimal, which matches the Decimal(12,2)
               // parameter of the insert.
               GXt_int1 = context.FileIOInstance.dfrgnum( out  AV83VV_ValorVenta);
               AV12i = (short)(GXt_int1);
               // The sale date is parsed in year-month-day order with a hyphen separator.
               GXt_int1 = context.FileIOInstance.dfrgdate( out  AV84VV_FechaVenta, "ymd", "-");
               AV12i = (short)(GXt_int1);
               // dfrgnum only fills a decimal, so the quotation code goes through GXt_decimal2 and
               // is cast back to long. The cast drops any fraction toward zero, so 42.9 is stored
               // as 42.
               GXt_decimal2 = (decimal)(AV85VV_CodigoCotizacion);
               GXt_int1 = context.FileIOInstance.dfrgnum( out  GXt_decimal2);
               AV85VV_CodigoCotizacion = (long)(GXt_decimal2);
               AV12i = (short)(GXt_int1);
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV86VV_NombreCliente, 40);
               AV12i = (short)(GXt_int1);
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV87VV_PrimerApellido, 40);
               AV12i = (short)(GXt_int1);
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV88VV_SegundoApellido, 40);
               AV12i = (short)(GXt_int1);
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV89VV_NombreCEmpresa, 100);
               AV12i = (short)(GXt_int1);
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV90VV_DireccionCompleta, 1024);
               AV12i = (short)(GXt_int1);
               // Postal code and comuna also pass through the decimal temporary and are cast to
               // int, which would likewise truncate a value such as 7500.5 to 7500.
               GXt_decimal2 = (decimal)(AV91VV_CodigoPostal);
               GXt_int1 = context.FileIOInstance.dfrgnum( out  GXt_decimal2);
               AV91VV_CodigoPostal = (int)(GXt_decimal2);
               AV12i = (short)(GXt_int1);
               GXt_decimal2 = (decimal)(AV92VV_Comuna);
               GXt_int1 = context.FileIOInstance.dfrgnum( out  GXt_decimal2);
               AV92VV_Comuna = (int)(GXt_decimal2);
               AV12i = (short)(GXt_int1);
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV93VV_Localidad, 20);
               AV12i = (short)(GXt_int1);
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV94VV_Provincia, 25);
               AV12i = (short)(GXt_int1);
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV95VV_Pais, 30);
               AV12i = (short)(GXt_int1);
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV96VV_TelefonoFijoCliente, 20);
               AV12i = (short)(GXt_int1);
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV97VV_TelefonoMovilCliente, 20);
               AV12i = (short)(GXt_int1);
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV98VV_EmailCliente, 100);
               AV12i = (short)(GXt_int1);
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV99VV_RutCliente, 10);
               AV12i = (short)(GXt_int1);
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV100VV_AutorizacionTDP, 1);
               AV12i = (short)(GXt_int1);
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV101VV_DocumentoVenta, 20);
               AV12i = (short)(GXt_int1);
               // Fetches the current time into AV104VV_CargaHora for every row, so rows in one
               // load can carry different hours but share the date fixed in initialize.
               new ptraehora(context ).execute( ref  AV104VV_CargaHora) ;
               // The first four columns have no null flag in the cursor: country, group ID, dealer
               // code and VIN. Country and group come from the caller, not from the file.
               A1tbCountry = AV65tbCountry;
               A2VELRANEXGrupoID = AV8VELRANEXGrupoID;
               // The dealer code is built from the integer parameter, not from
               // AV71VV_CodigoDealer, which is read from the file but never stored. Str pads to
               // width 6 and Trim removes the padding, so 1234 becomes "  1234" and then "1234".
               A325VV_CodigoDealer = StringUtil.Trim( StringUtil.Str( (decimal)(AV102pVELRANEXCodigo), 6, 0));
               A371VV_VIN = AV75VV_VIN;
               A344VV_NombreEmpresa = AV72VV_NombreEmpresa;
               // Every n-flag is set to false so the value is written instead of NULL. The cursor
               // takes each nullable column as a flag followed by its value.
               n344VV_NombreEmpresa = false;
               A326VV_NombreVELRANEX = AV73VV_NombreVELRANEX;
               n326VV_NombreVELRANEX = false;
               A400VV_Condicion = AV74VV_Condicion;
               n400VV_Condicion = false;
               A372VV_Patente = AV76VV_Patente;
               n372VV_Patente = false;
               A364VV_CodigoMarca = AV77VV_CodigoMarca;
               n364VV_CodigoMarca = false;
               A363VV_NombreMarca = AV78VV_NombreMarca;
               n363VV_NombreMarca = false;
               A365VV_CodigoModelo = AV79VV_CodigoModelo;
               n365VV_CodigoModelo = false;
               A366VV_NombreModelo = AV80VV_NombreModelo;
               n366VV_NombreModelo = false;
               A368VV_Version = AV81VV_Version;
               n368VV_Version = false;
               A369VV_NombreColor = AV82VV_NombreColor;
               n369VV_NombreColor = false;
               A410VV_ValorVenta = AV83VV_ValorVenta;
               n410VV_ValorVenta = false;
               A411VV_FechaVenta = AV84VV_FechaVenta;
               n411VV_FechaVenta = false;
               A412VV_CodigoCotizacion = AV85VV_CodigoCotizacion;
               n412VV_CodigoCotizacion = false;
               A341VV_NombreCliente = AV86VV_NombreCliente;
               n341VV_NombreCliente = false;
               A342VV_PrimerApellido = AV87VV_PrimerApellido;
               n342VV_PrimerApellido = false;
               A343VV_SegundoApellido = AV88VV_SegundoApellido;
               n343VV_SegundoApellido = false;
               A414VV_NombreCEmpresa = AV89VV_NombreCEmpresa;
               n414VV_NombreCEmpresa = false;
               A345VV_DireccionCompleta = AV90VV_DireccionCompleta;
               n345VV_DireccionCompleta = false;
               A393VV_CodigoPostal = AV91VV_CodigoPostal;
               n393VV_CodigoPostal = false;
               A347VV_Comuna = AV92VV_Comuna;
               n347VV_Comuna = false;
               A348VV_Localidad = AV93VV_Localidad;
               n348VV_Localidad = false;
               A349VV_Provincia = AV94VV_Provincia;
               n349VV_Provincia = false;
               A350VV_Pais = AV95VV_Pais;
               n350VV_Pais = false;
               A351VV_TelefonoFijoCliente = AV96VV_TelefonoFijoCliente;
               n351VV_TelefonoFijoCliente = false;
               A352VV_TelefonoMovilCliente = AV97VV_TelefonoMovilCliente;
               n352VV_TelefonoMovilCliente = false;
               A353VV_EmailCliente = AV98VV_EmailCliente;
               n353VV_EmailCliente = false;
               A354VV_RutCliente = AV99VV_RutCliente;
               n354VV_RutCliente = false;
               A355VV_AutorizacionTDP = AV100VV_AutorizacionTDP;
               n355VV_AutorizacionTDP = false;
               A415VV_DocumentoVenta = AV101VV_DocumentoVenta;
               n415VV_DocumentoVenta = false;
               // Gx_date was set once in initialize, so every row of a run gets the same load
               // date.
               A1181VV_CargaFecha = Gx_date;
               n1181VV_CargaFecha = false;
               A1182VV_CargaHora = AV104VV_CargaHora;
               n1182VV_CargaHora = false;
               // New rows always start with VV_Homologado set to 0.
               A1183VV_Homologado = 0;
               n1183VV_Homologado = false;
               /* Using cursor P00192 */
               pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A325VV_CodigoDealer, A371VV_VIN, n344VV_NombreEmpresa, A344VV_NombreEmpresa, n326VV_NombreVELRANEX, A326VV_NombreVELRANEX, n400VV_Condicion, A400VV_Condicion, n372VV_Patente, A372VV_Patente, n364VV_CodigoMarca, A364VV_CodigoMarca, n363VV_NombreMarca, A363VV_NombreMarca, n365VV_CodigoModelo, A365VV_CodigoModelo, n366VV_NombreModelo, A366VV_NombreModelo, n368VV_Version, A368VV_Version, n369VV_NombreColor, A369VV_NombreColor, n410VV_ValorVenta, A410VV_ValorVenta, n411VV_FechaVenta, A411VV_FechaVenta, n412VV_CodigoCotizacion, A412VV_CodigoCotizacion, n341VV_NombreCliente, A341VV_NombreCliente, n342VV_PrimerApellido, A342VV_PrimerApellido, n343VV_SegundoApellido, A343VV_SegundoApellido, n414VV_NombreCEmpresa, A414VV_NombreCEmpresa, n345VV_DireccionCompleta, A345VV_DireccionCompleta, n393VV_CodigoPostal, A393VV_CodigoPostal, n347VV_Comuna, A347VV_Comuna, n348VV_Localidad, A348VV_Localidad, n349VV_Provincia, A349VV_Provincia, n350VV_Pais, A350VV_Pais, n351VV_TelefonoFijoCliente, A351VV_TelefonoFijoCliente, n352VV_TelefonoMovilCliente, A352VV_TelefonoMovilCliente, n353VV_EmailCliente, A353VV_EmailCliente, n354VV_RutCliente, A354VV_RutCliente, n355VV_AutorizacionTDP, A355VV_AutorizacionTDP, n415VV_DocumentoVenta, A415VV_DocumentoVenta, n1181VV_CargaFecha, A1181VV_CargaFecha, n1182VV_CargaHora, A1182VV_CargaHora, n1183VV_Homologado, A1183VV_Homologado});
               // The cursor is closed right after each insert, so the next line reuses the same
               // prepared statement.
               pr_default.close(0);
               // Marks the table as changed in the smart cache so that cached query results on it
               // are not reused.
               dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_VENTAS_VNVO");
               // A status of 1 from the insert is treated as a failed write: Gx_err becomes 1 with
               // the GXM_noupdate message. The loop continues either way, and the next row
               // overwrites Gx_err, so after the loop it reflects only the last insert.
               if ( (pr_default.getStatus(0) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            // Closes the file after the last line. This branch leaves Gx_msg empty, which callers
            // read as success even if individual inserts reported status 1.
            AV12i = (short)(context.FileIOInstance.dfrclose());
         }
         else
         {
            // On a failed first read the file is still closed, and Gx_msg is set to an error text
            // that names the path.
            AV12i = (short)(context.FileIOInstance.dfrclose());
            Gx_msg = "Error Leyendo el archivo " + AV11file;
         }
         cleanup();
      }

      /// <summary>
      /// Commits all the inserts of the run in one call, then closes the connections only if this
      /// instance created its own context. A shared context keeps its connections for the caller.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pqui_ventas_vnvo",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Left empty because cursor 0 is already closed after each insert inside the loop.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every variable to an empty string or to DateTime.MinValue. It also creates the
      /// provider that binds cursor 0 to the insert defined by pqui_ventas_vnvo__default, and
      /// captures today's date for the load stamp. It must run before executePrivate, because the
      /// loop uses pr_default and Gx_date.
      /// </summary>
      public override void initialize( )
      {
         Gx_msg = "";
         AV64Sep = "";
         AV9Delimitador = "";
         AV71VV_CodigoDealer = "";
         AV72VV_NombreEmpresa = "";
         AV73VV_NombreVELRANEX = "";
         AV74VV_Condicion = "";
         AV75VV_VIN = "";
         AV76VV_Patente = "";
         AV77VV_CodigoMarca = "";
         AV78VV_NombreMarca = "";
         AV79VV_CodigoModelo = "";
         AV80VV_NombreModelo = "";
         AV81VV_Version = "";
         AV82VV_NombreColor = "";
         AV84VV_FechaVenta = DateTime.MinValue;
         AV86VV_NombreCliente = "";
         AV87VV_PrimerApellido = "";
         AV88VV_SegundoApellido = "";
         AV89VV_NombreCEmpresa = "";
         AV90VV_DireccionCompleta = "";
         AV93VV_Localidad = "";
         AV94VV_Provincia = "";
         AV95VV_Pais = "";
         AV96VV_TelefonoFijoCliente = "";
         AV97VV_TelefonoMovilCliente = "";
         AV98VV_EmailCliente = "";
         AV99VV_RutCliente = "";
         AV100VV_AutorizacionTDP = "";
         AV101VV_DocumentoVenta = "";
         AV104VV_CargaHora = "";
         A1tbCountry = "";
         A2VELRANEXGrupoID = "";
         A325VV_CodigoDealer = "";
         A371VV_VIN = "";
         A344VV_NombreEmpresa = "";
         A326VV_NombreVELRANEX = "";
         A400VV_Condicion = "";
         A372VV_Patente = "";
         A364VV_CodigoMarca = "";
         A363VV_NombreMarca = "";
         A365VV_CodigoModelo = "";
         A366VV_NombreModelo = "";
         A368VV_Version = "";
         A369VV_NombreColor = "";
         A411VV_FechaVenta = DateTime.MinValue;
         A341VV_NombreCliente = "";
         A342VV_PrimerApellido = "";
         A343VV_SegundoApellido = "";
         A414VV_NombreCEmpresa = "";
         A345VV_DireccionCompleta = "";
         A348VV_Localidad = "";
         A349VV_Provincia = "";
         A350VV_Pais = "";
         A351VV_TelefonoFijoCliente = "";
         A352VV_TelefonoMovilCliente = "";
         A353VV_EmailCliente = "";
         A354VV_RutCliente = "";
         A355VV_AutorizacionTDP = "";
         A415VV_DocumentoVenta = "";
         A1181VV_CargaFecha = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         A1182VV_CargaHora = "";
         Gx_emsg = "";
         // The provider takes an array of buffers, one per cursor. The insert cursor reads no
         // data, so its buffer array is empty.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pqui_ventas_vnvo__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         // Clears the error code before any insert, so a value left over from earlier work in a
         // shared context is not reported.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Holds the status of the most recent file operation, where 0 means success. Its value
      /// matters only for the first-line check.
      /// </summary>
      private short AV12i ;
      /// <summary>
      /// Holds each file-read status before it is narrowed into AV12i.
      /// </summary>
      private short GXt_int1 ;
      private short A1183VV_Homologado ;
      private int AV102pVELRANEXCodigo ;
      private int AV91VV_CodigoPostal ;
      private int AV92VV_Comuna ;
      private int GX_INS48 ;
      private int A393VV_CodigoPostal ;
      private int A347VV_Comuna ;
      private long AV85VV_CodigoCotizacion ;
      private long A412VV_CodigoCotizacion ;
      private decimal AV83VV_ValorVenta ;
      /// <summary>
      /// Decimal buffer that dfrgnum fills for fields stored as long or int.
      /// </summary>
      private decimal GXt_decimal2 ;
      private decimal A410VV_ValorVenta ;
      private string AV65tbCountry ;
      private string AV8VELRANEXGrupoID ;
      private string Gx_msg ;
      private string AV64Sep ;
      private string AV9Delimitador ;
      private string AV74VV_Condicion ;
      private string AV96VV_TelefonoFijoCliente ;
      private string AV97VV_TelefonoMovilCliente ;
      private string AV100VV_AutorizacionTDP ;
      private string AV104VV_CargaHora ;
      private string A1tbCountry ;
      private string A2VELRANEXGrupoID ;
      private string A400VV_Condicion ;
      private string A351VV_TelefonoFijoCliente ;
      private string A352VV_TelefonoMovilCliente ;
      private string A355VV_AutorizacionTDP ;
      private string A1182VV_CargaHora ;
      private string Gx_emsg ;
      private DateTime AV84VV_FechaVenta ;
      private DateTime A411VV_FechaVenta ;
      private DateTime A1181VV_CargaFecha ;
      private DateTime Gx_date ;
      private bool n344VV_NombreEmpresa ;
      private bool n326VV_NombreVELRANEX ;
      private bool n400VV_Condicion ;
      private bool n372VV_Patente ;
      private bool n364VV_CodigoMarca ;
      private bool n363VV_NombreMarca ;
      private bool n365VV_CodigoModelo ;
      private bool n366VV_NombreModelo ;
      private bool n368VV_Version ;
      private bool n369VV_NombreColor ;
      private bool n410VV_ValorVenta ;
      private bool n411VV_FechaVenta ;
      private bool n412VV_CodigoCotizacion ;
      private bool n341VV_NombreCliente ;
      private bool n342VV_PrimerApellido ;
      private bool n343VV_SegundoApellido ;
      private bool n414VV_NombreCEmpresa ;
      private bool n345VV_DireccionCompleta ;
      private bool n393VV_CodigoPostal ;
      private bool n347VV_Comuna ;
      private bool n348VV_Localidad ;
      private bool n349VV_Provincia ;
      private bool n350VV_Pais ;
      private bool n351VV_TelefonoFijoCliente ;
      private bool n352VV_TelefonoMovilCliente ;
      private bool n353VV_EmailCliente ;
      private bool n354VV_RutCliente ;
      private bool n355VV_AutorizacionTDP ;
      private bool n415VV_DocumentoVenta ;
      private bool n1181VV_CargaFecha ;
      private bool n1182VV_CargaHora ;
      private bool n1183VV_Homologado ;
      private string AV11file ;
      private string AV71VV_CodigoDealer ;
      private string AV72VV_NombreEmpresa ;
      private string AV73VV_NombreVELRANEX ;
      private string AV75VV_VIN ;
      private string AV76VV_Patente ;
      private string AV77VV_CodigoMarca ;
      private string AV78VV_NombreMarca ;
      private string AV79VV_CodigoModelo ;
      private string AV80VV_NombreModelo ;
      private string AV81VV_Version ;
      private string AV82VV_NombreColor ;
      private string AV86VV_NombreCliente ;
      private string AV87VV_PrimerApellido ;
      private string AV88VV_SegundoApellido ;
      private string AV89VV_NombreCEmpresa ;
      private string AV90VV_DireccionCompleta ;
      private string AV93VV_Localidad ;
      private string AV94VV_Provincia ;
      private string AV95VV_Pais ;
      private string AV98VV_EmailCliente ;
      private string AV99VV_RutCliente ;
      private string AV101VV_DocumentoVenta ;
      private string A325VV_CodigoDealer ;
      private string A371VV_VIN ;
      private string A344VV_NombreEmpresa ;
      private string A326VV_NombreVELRANEX ;
      private string A372VV_Patente ;
      private string A364VV_CodigoMarca ;
      private string A363VV_NombreMarca ;
      private string A365VV_CodigoModelo ;
      private string A366VV_NombreModelo ;
      private string A368VV_Version ;
      private string A369VV_NombreColor ;
      private string A341VV_NombreCliente ;
      private string A342VV_PrimerApellido ;
      private string A343VV_SegundoApellido ;
      private string A414VV_NombreCEmpresa ;
      private string A345VV_DireccionCompleta ;
      private string A348VV_Localidad ;
      private string A349VV_Provincia ;
      private string A350VV_Pais ;
      private string A353VV_EmailCliente ;
      private string A354VV_RutCliente ;
      private string A415VV_DocumentoVenta ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs cursor 0 and reports its status through getStatus(0) after each insert.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Holds the message copy made by executeUdp. The value returned to its caller is Gx_msg
      /// itself.
      /// </summary>
      private string aP4_Gx_msg ;
   }

   /// <summary>
   /// Defines the statement behind cursor 0: a parameterized INSERT into RENRETIA_VENTAS_VNVO. The
   /// order of its parameters is the order in which executePrivate passes values.
   /// </summary>
   public class pqui_ventas_vnvo__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a single update cursor, so index 0 in pr_default.execute refers to this INSERT.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Left empty because an INSERT returns no result set to read into buffers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance in the process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Lazy build: the first call creates the definitions and later calls reuse them.
         if ( def == null )
         {
            Object[] prmP00192;
            // The first four parameters are not marked Nullable and get no null flag from the
            // caller. Each of the other 32 receives a flag before its value, which is why
            // executePrivate passes 68 objects for 36 parameters.
            prmP00192 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
            new ParDef("@VV_CodigoDealer",GXType.NVarChar,6,0) ,
            new ParDef("@VV_VIN",GXType.NVarChar,17,0) ,
            new ParDef("@VV_NombreEmpresa",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@VV_NombreVELRANEX",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@VV_Condicion",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@VV_Patente",GXType.NVarChar,15,0){Nullable=true} ,
            new ParDef("@VV_CodigoMarca",GXType.NVarChar,2,0){Nullable=true} ,
            new ParDef("@VV_NombreMarca",GXType.NVarChar,15,0){Nullable=true} ,
            new ParDef("@VV_CodigoModelo",GXType.NVarChar,8,0){Nullable=true} ,
            new ParDef("@VV_NombreModelo",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@VV_Version",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@VV_NombreColor",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@VV_ValorVenta",GXType.Decimal,12,2){Nullable=true} ,
            new ParDef("@VV_FechaVenta",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@VV_CodigoCotizacion",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@VV_NombreCliente",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@VV_PrimerApellido",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@VV_SegundoApellido",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@VV_NombreCEmpresa",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VV_DireccionCompleta",GXType.NVarChar,1024,0){Nullable=true} ,
            new ParDef("@VV_CodigoPostal",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@VV_Comuna",GXType.Int32,5,0){Nullable=true} ,
            new ParDef("@VV_Localidad",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@VV_Provincia",GXType.NVarChar,25,0){Nullable=true} ,
            new ParDef("@VV_Pais",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@VV_TelefonoFijoCliente",GXType.NChar,20,0){Nullable=true} ,
            new ParDef("@VV_TelefonoMovilCliente",GXType.NChar,20,0){Nullable=true} ,
            new ParDef("@VV_EmailCliente",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@VV_RutCliente",GXType.NVarChar,10,0){Nullable=true} ,
            new ParDef("@VV_AutorizacionTDP",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@VV_DocumentoVenta",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@VV_CargaFecha",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@VV_CargaHora",GXType.NChar,8,0){Nullable=true} ,
            new ParDef("@VV_Homologado",GXType.Int16,1,0){Nullable=true}
            };
            // GX_NOMASK means no error status is masked for this statement, so the insert's result
            // status is left for executePrivate to check with getStatus(0).
            def = new CursorDef[] {
                new CursorDef("P00192", "INSERT INTO [RENRETIA_VENTAS_VNVO]([tbCountry], [VELRANEXGrupoID], [VV_CodigoDealer], [VV_VIN], [VV_NombreEmpresa], [VV_NombreVELRANEX], [VV_Condicion], [VV_Patente], [VV_CodigoMarca], [VV_NombreMarca], [VV_CodigoModelo], [VV_NombreModelo], [VV_Version], [VV_NombreColor], [VV_ValorVenta], [VV_FechaVenta], [VV_CodigoCotizacion], [VV_NombreCliente], [VV_PrimerApellido], [VV_SegundoApellido], [VV_NombreCEmpresa], [VV_DireccionCompleta], [VV_CodigoPostal], [VV_Comuna], [VV_Localidad], [VV_Provincia], [VV_Pais], [VV_TelefonoFijoCliente], [VV_TelefonoMovilCliente], [VV_EmailCliente], [VV_RutCliente], [VV_AutorizacionTDP], [VV_DocumentoVenta], [VV_CargaFecha], [VV_CargaHora], [VV_Homologado]) VALUES(@tbCountry, @VELRANEXGrupoID, @VV_CodigoDealer, @VV_VIN, @VV_NombreEmpresa, @VV_NombreVELRANEX, @VV_Condicion, @VV_Patente, @VV_CodigoMarca, @VV_NombreMarca, @VV_CodigoModelo, @VV_NombreModelo, @VV_Version, @VV_NombreColor, @VV_ValorVenta, @VV_FechaVenta, @VV_CodigoCotizacion, @VV_NombreCliente, @VV_PrimerApellido, @VV_SegundoApellido, @VV_NombreCEmpresa, @VV_DireccionCompleta, @VV_CodigoPostal, @VV_Comuna, @VV_Localidad, @VV_Provincia, @VV_Pais, @VV_TelefonoFijoCliente, @VV_TelefonoMovilCliente, @VV_EmailCliente, @VV_RutCliente, @VV_AutorizacionTDP, @VV_DocumentoVenta, @VV_CargaFecha, @VV_CargaHora, @VV_Homologado)", GxErrorMask.GX_NOMASK,prmP00192)
            };
         }
      }
   }

}
