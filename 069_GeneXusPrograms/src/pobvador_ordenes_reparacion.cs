/*
 * Reloads the OTAbiertas rows for one OTHDL code from an Excel file, then fills their OT_TGT_
 * columns from the SytaVia store. executePrivate first deletes the code's rows loaded today and
 * commits. It then opens the file (S111), checks the header row (S121), and inserts one row per
 * data line from row 3 until column 1 is empty. Last, it walks every row for the code, looks up
 * its trimmed VIN in FZGARD and updates the OT_TGT_ fields. The helper classes below hold the SQL
 * and copy result columns into the single-element arrays that initialize registers with each
 * DataStoreProvider. The cursor indexes used in executePrivate must therefore match the order
 * returned by getCursors.
 */
using System;
using System.Data.SqlTypes;
using System.Security.Cryptography;
using GeneXus.Data;
using GeneXus.Data.PseudoTypes;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Office;
namespace GeneXus.Programs {
   /// <summary>
   /// Every routine reads and writes instance fields, such as the cursor buffers, the A and AV
   /// working values, returnInSub and the Excel document, so one instance carries the state of one
   /// run.
   /// </summary>
   public class pobvador_ordenes_reparacion : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores. IsMain is true, so
      /// cleanup also closes the connections.
      /// </summary>
      public pobvador_ordenes_reparacion( )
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
      /// Called from another program: shares the caller's context and sets IsMain false, so cleanup
      /// commits but leaves the caller's connections open.
      /// </summary>
      public pobvador_ordenes_reparacion( IGxContext context )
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
      /// Copies the four inputs into fields, then runs initialize before executePrivate, because
      /// initialize creates the cursor buffers, the providers and Gx_date that executePrivate uses.
      /// Gx_msg is cleared first and handed back through aP4_Gx_msg when the run returns.
      /// </summary>
      public void execute( string aP0_tbCountry ,
                           string aP1_VELRANEXGrupoID ,
                           int aP2_pVELRANEXCodigo ,
                           string aP3_file ,
                           out string aP4_Gx_msg )
      {
         this.AV57tbCountry = aP0_tbCountry;
         this.AV21VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         this.AV53pVELRANEXCodigo = aP2_pVELRANEXCodigo;
         this.AV27file = aP3_file;
         this.Gx_msg = "" ;
         initialize();
         executePrivate();
         aP4_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Same run as execute, but the message comes back as the return value; the out argument
      /// lands in the aP4_Gx_msg field.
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
      /// Builds a separate instance with its own context, copies the inputs into it and initializes
      /// it. It then passes that instance to Submit with executePrivateCatch as the callback. The
      /// out argument receives this instance's Gx_msg, not the one of the submitted instance.
      /// </summary>
      public void executeSubmit( string aP0_tbCountry ,
                                 string aP1_VELRANEXGrupoID ,
                                 int aP2_pVELRANEXCodigo ,
                                 string aP3_file ,
                                 out string aP4_Gx_msg )
      {
         pobvador_ordenes_reparacion objpobvador_ordenes_reparacion;
         objpobvador_ordenes_reparacion = new pobvador_ordenes_reparacion();
         objpobvador_ordenes_reparacion.AV57tbCountry = aP0_tbCountry;
         objpobvador_ordenes_reparacion.AV21VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         objpobvador_ordenes_reparacion.AV53pVELRANEXCodigo = aP2_pVELRANEXCodigo;
         objpobvador_ordenes_reparacion.AV27file = aP3_file;
         objpobvador_ordenes_reparacion.Gx_msg = "" ;
         objpobvador_ordenes_reparacion.context.SetSubmitInitialConfig(context);
         objpobvador_ordenes_reparacion.initialize();
         Submit( executePrivateCatch,objpobvador_ordenes_reparacion);
         aP4_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Callback for Submit: stateInfo is the instance prepared by executeSubmit. Any exception is
      /// written to the event log under "Design" and rethrown, so the failure is both logged and
      /// still raised.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pobvador_ordenes_reparacion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // AV55suma counts only the rows deleted below, and is used only to number the status
         // messages.
         AV55suma = 0;
         /* Using cursor P00EC2 */
         pr_default.execute(0, new Object[] {AV53pVELRANEXCodigo, Gx_date});
         // Cursor 0 (P00EC2) selects, with UPDLOCK, the rows whose OTHDL equals the code and whose
         // OT_FechaCarga equals today; status 101 means no more rows. Rows loaded on earlier days
         // are not selected, so they stay in the table.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each fetch fills element 0 of the P00EC2 arrays; copying into the A fields gives the
            // delete its three-part key and the message its HDL and VIN.
            A1402OT_FechaCarga = P00EC2_A1402OT_FechaCarga[0];
            n1402OT_FechaCarga = P00EC2_n1402OT_FechaCarga[0];
            A1380OTHDL = P00EC2_A1380OTHDL[0];
            A1386OTMarca = P00EC2_A1386OTMarca[0];
            n1386OTMarca = P00EC2_n1386OTMarca[0];
            A1387OTVIN = P00EC2_A1387OTVIN[0];
            n1387OTVIN = P00EC2_n1387OTVIN[0];
            A1381OTAgente = P00EC2_A1381OTAgente[0];
            A1382OTNumero = P00EC2_A1382OTNumero[0];
            AV55suma = (short)(AV55suma+1);
            // Example: the 7th row with OTHDL 4521 and VIN "ABC" shows "0007) 4521 Elimina VIN
            // ABC". The counter is formatted in width 4, trimmed, then left-padded with "0" back
            // to 4 characters.
            context.StatusMessage( StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV55suma), 4, 0)), 4, "0") + ") " + StringUtil.Trim( StringUtil.Str( (decimal)(A1380OTHDL), 6, 0)) + " Elimina VIN " + A1387OTVIN);
            /* Using cursor P00EC3 */
            pr_default.execute(1, new Object[] {A1380OTHDL, A1381OTAgente, A1382OTNumero});
            // The statement just above ran cursor 1 (P00EC3), a DELETE keyed on OTHDL, OTAgente
            // and OTNumero. It is closed at once, while cursor 0 stays open for readNext.
            pr_default.close(1);
            // Marks OTAbiertas as changed in the smart cache after every write, so cached reads of
            // that table are not reused; the same call follows the insert and the update below.
            dsDefault.SmartCacheProvider.SetUpdated("OTAbiertas") ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The deletes are committed before the file is even opened. If S111 or S121 then ends the
         // run, today's rows for the code are already gone and nothing is inserted in their place.
         context.CommitDataStores("pobvador_ordenes_reparacion",pr_default);
         // S111 opens the file; returnInSub true means it failed and has already reported the
         // error and closed the document, so only cleanup remains.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // S111 leaves AV19ArchivoError at 1 only together with returnInSub, so this branch
         // mirrors the one above with its own message.
         if ( AV19ArchivoError == 1 )
         {
            context.StatusMessage("ArchivoError Lectura");
            cleanup();
            if (true) return;
         }
         // S121 never sets returnInSub; a header mismatch reaches the caller only through
         // AV19ArchivoError, checked next.
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         if ( AV19ArchivoError == 1 )
         {
            context.StatusMessage("Error de las columnas");
            cleanup();
            if (true) return;
         }
         // Row 1 holds the headers checked by S121. Row 2 is never read, and data starts at row 3.
         // get_Cells takes row and column first, then a 1x1 range size.
         AV60Row = 3;
         // Column 1 is the order number, and an empty value ends the import. This first read is
         // trimmed; the reads at the end of each pass are not, though A1382OTNumero is trimmed
         // again when stored.
         AV39OTNumero = StringUtil.Trim( AV8ExcelDocument.get_Cells(AV60Row, 1, 1, 1).Text);
         while ( StringUtil.StrCmp(AV39OTNumero, "") != 0 )
         {
            // Columns 2 and 13 are read as dates, and ResetTime drops any time of day, so only the
            // calendar date reaches the Date parameters.
            AV32OTFechaEnvio = DateTimeUtil.ResetTime( AV8ExcelDocument.get_Cells(AV60Row, 2, 1, 1).Date ) ;
            AV33OTFechaIngreso = DateTimeUtil.ResetTime( AV8ExcelDocument.get_Cells(AV60Row, 13, 1, 1).Date ) ;
            AV38OTNombreTaller = AV8ExcelDocument.get_Cells(AV60Row, 6, 1, 1).Text;
            AV36OTMarca = AV8ExcelDocument.get_Cells(AV60Row, 8, 1, 1).Text;
            AV43OTVIN = AV8ExcelDocument.get_Cells(AV60Row, 18, 1, 1).Text;
            AV40OTPatente = AV8ExcelDocument.get_Cells(AV60Row, 20, 1, 1).Text;
            // Column 21 is read as a number; the cast to long drops any fractional part, so
            // 12345.7 is stored as 12345.
            AV35OTKilometraje = (long)(AV8ExcelDocument.get_Cells(AV60Row, 21, 1, 1).Number);
            AV42OTTipo = AV8ExcelDocument.get_Cells(AV60Row, 22, 1, 1).Text;
            // Columns 33 and 34 are joined with "-", so "12345678" and "9" give "12345678-9". Two
            // empty cells still give "-".
            AV41OTRutCliente = AV8ExcelDocument.get_Cells(AV60Row, 33, 1, 1).Text + "-" + AV8ExcelDocument.get_Cells(AV60Row, 34, 1, 1).Text;
            AV59OTNombreCliente = AV8ExcelDocument.get_Cells(AV60Row, 35, 1, 1).Text;
            AV37OTNombreAsesor = AV8ExcelDocument.get_Cells(AV60Row, 17, 1, 1).Text;
            // ptraehora fills AV30OT_HoraCarga by reference. It is called once per row, so each
            // inserted row carries its own load time.
            new ptraehora(context ).execute( ref  AV30OT_HoraCarga) ;
            // The key is derived from the code alone: OTHDL is the number and OTAgente is the same
            // number as trimmed text (4521 gives "4521"). Only OTNumero varies from row to row.
            A1380OTHDL = AV53pVELRANEXCodigo;
            A1381OTAgente = StringUtil.Trim( StringUtil.Str( (decimal)(AV53pVELRANEXCodigo), 6, 0));
            A1382OTNumero = StringUtil.Trim( AV39OTNumero);
            A1383OTFechaEnvio = AV32OTFechaEnvio;
            // Every n flag is set to false, so each column is sent as a value rather than NULL,
            // even when the cell was empty text.
            n1383OTFechaEnvio = false;
            A1384OTFechaIngreso = AV33OTFechaIngreso;
            n1384OTFechaIngreso = false;
            A1385OTNombreTaller = AV38OTNombreTaller;
            n1385OTNombreTaller = false;
            A1386OTMarca = AV36OTMarca;
            n1386OTMarca = false;
            A1387OTVIN = AV43OTVIN;
            n1387OTVIN = false;
            A1388OTPatente = AV40OTPatente;
            n1388OTPatente = false;
            A1389OTKilometraje = AV35OTKilometraje;
            n1389OTKilometraje = false;
            A1390OTTipo = AV42OTTipo;
            n1390OTTipo = false;
            A1391OTRutCliente = AV41OTRutCliente;
            n1391OTRutCliente = false;
            A1404OTNombreCliente = AV59OTNombreCliente;
            n1404OTNombreCliente = false;
            A1392OTNombreAsesor = AV37OTNombreAsesor;
            n1392OTNombreAsesor = false;
            // Stamping today's date is what lets the cursor 0 delete at the start of a later run
            // on the same day find and replace these rows.
            A1402OT_FechaCarga = Gx_date;
            n1402OT_FechaCarga = false;
            A1403OT_HoraCarga = AV30OT_HoraCarga;
            n1403OT_HoraCarga = false;
            A2VELRANEXGrupoID = AV21VELRANEXGrupoID;
            n2VELRANEXGrupoID = false;
            /* Using cursor P00EC4 */
            pr_default.execute(2, new Object[] {A1380OTHDL, A1381OTAgente, A1382OTNumero, n1383OTFechaEnvio, A1383OTFechaEnvio, n1384OTFechaIngreso, A1384OTFechaIngreso, n1385OTNombreTaller, A1385OTNombreTaller, n1386OTMarca, A1386OTMarca, n1387OTVIN, A1387OTVIN, n1388OTPatente, A1388OTPatente, n1389OTKilometraje, A1389OTKilometraje, n1390OTTipo, A1390OTTipo, n1391OTRutCliente, A1391OTRutCliente, n1392OTNombreAsesor, A1392OTNombreAsesor, n1402OT_FechaCarga, A1402OT_FechaCarga, n1403OT_HoraCarga, A1403OT_HoraCarga, n1404OTNombreCliente, A1404OTNombreCliente, n2VELRANEXGrupoID, A2VELRANEXGrupoID});
            // The line above ran cursor 2 (P00EC4), the INSERT, with each nullable column passed
            // as a flag followed by its value.
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("OTAbiertas") ;
            // A status of 1 from the insert sets context.Gx_err and the GXM_noupdate message, but
            // the loop still moves on to the next row. Each pass overwrites Gx_err, so after the
            // loop only the last row's result remains.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // AV60Row is a short, and each pass moves one row down the sheet.
            AV60Row = (short)(AV60Row+1);
            AV39OTNumero = AV8ExcelDocument.get_Cells(AV60Row, 1, 1, 1).Text;
         }
         // The workbook is closed once the first empty order number is reached; the rest of the
         // run works only on the database.
         AV8ExcelDocument.Close();
         /* Using cursor P00EC5 */
         pr_default.execute(3, new Object[] {AV53pVELRANEXCodigo});
         // Cursor 3 (P00EC5) selects every row for the code whatever its load date, so rows kept
         // from earlier days are refreshed along with the ones just inserted.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A1380OTHDL = P00EC5_A1380OTHDL[0];
            A1387OTVIN = P00EC5_A1387OTVIN[0];
            n1387OTVIN = P00EC5_n1387OTVIN[0];
            A1393OT_TGT_AaK = P00EC5_A1393OT_TGT_AaK[0];
            n1393OT_TGT_AaK = P00EC5_n1393OT_TGT_AaK[0];
            A1394OT_TGT_Motor = P00EC5_A1394OT_TGT_Motor[0];
            n1394OT_TGT_Motor = P00EC5_n1394OT_TGT_Motor[0];
            A1395OT_TGT_Modelo = P00EC5_A1395OT_TGT_Modelo[0];
            n1395OT_TGT_Modelo = P00EC5_n1395OT_TGT_Modelo[0];
            A1396OT_TGT_CodigoModelo = P00EC5_A1396OT_TGT_CodigoModelo[0];
            n1396OT_TGT_CodigoModelo = P00EC5_n1396OT_TGT_CodigoModelo[0];
            A1397OT_TGT_Color = P00EC5_A1397OT_TGT_Color[0];
            n1397OT_TGT_Color = P00EC5_n1397OT_TGT_Color[0];
            A1398OT_TGT_Comision = P00EC5_A1398OT_TGT_Comision[0];
            n1398OT_TGT_Comision = P00EC5_n1398OT_TGT_Comision[0];
            A1399OT_TGT_Grupo = P00EC5_A1399OT_TGT_Grupo[0];
            n1399OT_TGT_Grupo = P00EC5_n1399OT_TGT_Grupo[0];
            A1400OT_TGT_Version = P00EC5_A1400OT_TGT_Version[0];
            n1400OT_TGT_Version = P00EC5_n1400OT_TGT_Version[0];
            A1401OT_TGT_VFABFAB = P00EC5_A1401OT_TGT_VFABFAB[0];
            n1401OT_TGT_VFABFAB = P00EC5_n1401OT_TGT_VFABFAB[0];
            A1381OTAgente = P00EC5_A1381OTAgente[0];
            A1382OTNumero = P00EC5_A1382OTNumero[0];
            // The trimmed VIN is the FGNR looked up in SytaVia; trimming matters because VIN is
            // read as a fixed 30-character value.
            AV9FGNR = StringUtil.Trim( A1387OTVIN);
            // The targets are reset before each lookup, so a VIN with no FZGARD match is written
            // back as empty strings and DateTime.MinValue, not with the previous row's values.
            AV11OT_TGT_CodigoModelo = "";
            AV10OT_TGT_AaK = DateTime.MinValue;
            AV17OT_TGT_Version = "";
            AV12OT_TGT_Color = "";
            AV16OT_TGT_Motor = "";
            AV13OT_TGT_Comision = "";
            AV15OT_TGT_Modelo = "";
            AV14OT_TGT_Grupo = "";
            AV18OT_TGT_VFABFAB = "";
            /* Using cursor P00EC6 */
            pr_sytavia.execute(0, new Object[] {AV9FGNR});
            // Cursor P00EC6 on the SytaVia store returns the FZGARD rows for this FGNR. If there
            // are several, each one overwrites the AV values, so the last row read wins.
            while ( (pr_sytavia.getStatus(0) != 101) )
            {
               A1454FGNR = P00EC6_A1454FGNR[0];
               A1tbCountry = P00EC6_A1tbCountry[0];
               A1479MODELL = P00EC6_A1479MODELL[0];
               n1479MODELL = P00EC6_n1479MODELL[0];
               A1456FABFAB = P00EC6_A1456FABFAB[0];
               n1456FABFAB = P00EC6_n1456FABFAB[0];
               A1530GARDAT = P00EC6_A1530GARDAT[0];
               n1530GARDAT = P00EC6_n1530GARDAT[0];
               A1480MODBEZ = P00EC6_A1480MODBEZ[0];
               n1480MODBEZ = P00EC6_n1480MODBEZ[0];
               A1600FARBBEZEICHNUNG = P00EC6_A1600FARBBEZEICHNUNG[0];
               n1600FARBBEZEICHNUNG = P00EC6_n1600FARBBEZEICHNUNG[0];
               A1477MOTN = P00EC6_A1477MOTN[0];
               n1477MOTN = P00EC6_n1477MOTN[0];
               A1453FZGKOMM = P00EC6_A1453FZGKOMM[0];
               A1481MGTMG = P00EC6_A1481MGTMG[0];
               n1481MGTMG = P00EC6_n1481MGTMG[0];
               A1627VFABFAB = P00EC6_A1627VFABFAB[0];
               n1627VFABFAB = P00EC6_n1627VFABFAB[0];
               AV11OT_TGT_CodigoModelo = A1479MODELL;
               // When GARDAT is empty (DateTime.MinValue) and FABFAB has non-blank text, AaK
               // becomes 9999-12-31. Otherwise AaK is GARDAT as read, including MinValue when
               // FABFAB is blank as well.
               if ( DateTime.MinValue == A1530GARDAT && ! String.IsNullOrEmpty(StringUtil.RTrim( A1456FABFAB)) )
               {
                  AV10OT_TGT_AaK = context.localUtil.YMDToD( 9999, 12, 31);
               }
               else
               {
                  AV10OT_TGT_AaK = A1530GARDAT;
               }
               // Version and Modelo are both taken from MODBEZ; MODELL feeds CodigoModelo instead.
               AV17OT_TGT_Version = A1480MODBEZ;
               AV12OT_TGT_Color = A1600FARBBEZEICHNUNG;
               AV16OT_TGT_Motor = A1477MOTN;
               AV13OT_TGT_Comision = A1453FZGKOMM;
               AV15OT_TGT_Modelo = A1480MODBEZ;
               AV14OT_TGT_Grupo = A1481MGTMG;
               AV18OT_TGT_VFABFAB = A1627VFABFAB;
               pr_sytavia.readNext(0);
            }
            pr_sytavia.close(0);
            // The lookup results move into the A fields with every n flag false, so the update
            // writes values, not NULLs, for all nine OT_TGT_ columns.
            A1393OT_TGT_AaK = AV10OT_TGT_AaK;
            n1393OT_TGT_AaK = false;
            A1394OT_TGT_Motor = AV16OT_TGT_Motor;
            n1394OT_TGT_Motor = false;
            A1395OT_TGT_Modelo = AV15OT_TGT_Modelo;
            n1395OT_TGT_Modelo = false;
            A1396OT_TGT_CodigoModelo = AV11OT_TGT_CodigoModelo;
            n1396OT_TGT_CodigoModelo = false;
            A1397OT_TGT_Color = AV12OT_TGT_Color;
            n1397OT_TGT_Color = false;
            A1398OT_TGT_Comision = AV13OT_TGT_Comision;
            n1398OT_TGT_Comision = false;
            A1399OT_TGT_Grupo = AV14OT_TGT_Grupo;
            n1399OT_TGT_Grupo = false;
            A1400OT_TGT_Version = AV17OT_TGT_Version;
            n1400OT_TGT_Version = false;
            A1401OT_TGT_VFABFAB = AV18OT_TGT_VFABFAB;
            n1401OT_TGT_VFABFAB = false;
            /* Using cursor P00EC7 */
            pr_default.execute(4, new Object[] {n1393OT_TGT_AaK, A1393OT_TGT_AaK, n1394OT_TGT_Motor, A1394OT_TGT_Motor, n1395OT_TGT_Modelo, A1395OT_TGT_Modelo, n1396OT_TGT_CodigoModelo, A1396OT_TGT_CodigoModelo, n1397OT_TGT_Color, A1397OT_TGT_Color, n1398OT_TGT_Comision, A1398OT_TGT_Comision, n1399OT_TGT_Grupo, A1399OT_TGT_Grupo, n1400OT_TGT_Version, A1400OT_TGT_Version, n1401OT_TGT_VFABFAB, A1401OT_TGT_VFABFAB, A1380OTHDL, A1381OTAgente, A1382OTNumero});
            // The line above ran cursor 4 (P00EC7), which sets the nine OT_TGT_ columns on the row
            // with the same OTHDL, OTAgente and OTNumero that cursor 3 just returned.
            pr_default.close(4);
            dsDefault.SmartCacheProvider.SetUpdated("OTAbiertas") ;
            // Cursor 3 stays open across the whole loop while the SytaVia cursor and cursor 4 are
            // opened and closed once per row.
            pr_default.readNext(3);
         }
         pr_default.close(3);
         // cleanup commits the inserts and updates; the deletes were committed earlier.
         cleanup();
      }

      /// <summary>
      /// Opens AV27file into AV8ExcelDocument and clears AV19ArchivoError and returnInSub first, so
      /// the caller sees only the result of this call.
      /// </summary>
      protected void S111( )
      {
         /* 'ARCHIVOOPEN' Routine */
         returnInSub = false;
         AV19ArchivoError = 0;
         AV8ExcelDocument.Open(AV27file);
         if ( AV8ExcelDocument.ErrCode != 0 )
         {
            // Reports the error as code and description; Str with 2 decimals turns code 5 into
            // "5.00", giving "5.00:" followed by the description.
            context.StatusMessage( StringUtil.Trim( StringUtil.Str( AV8ExcelDocument.ErrCode, 10, 2)) + ":" + AV8ExcelDocument.ErrDescription);
            AV19ArchivoError = 1;
            // The document is closed here on failure, because the caller returns right after
            // through cleanup without touching it again.
            AV8ExcelDocument.Close();
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Checks only the first three header cells of row 1; columns beyond 3, including those read
      /// later such as 13 or 35, are not checked.
      /// </summary>
      protected void S121( )
      {
         /* 'VERIFICARSTRUCTURA' Routine */
         returnInSub = false;
         AV19ArchivoError = 0;
         // Both sides are upper-cased, so "numeroordentrabajo" also passes. All three checks run,
         // and any single mismatch leaves AV19ArchivoError at 1.
         if ( StringUtil.StrCmp(StringUtil.Upper( AV8ExcelDocument.get_Cells(1, 1, 1, 1).Text), StringUtil.Upper( "NumeroOrdenTrabajo")) != 0 )
         {
            AV19ArchivoError = 1;
         }
         if ( StringUtil.StrCmp(StringUtil.Upper( AV8ExcelDocument.get_Cells(1, 2, 1, 1).Text), StringUtil.Upper( "FechaGeneracionArchivo")) != 0 )
         {
            AV19ArchivoError = 1;
         }
         if ( StringUtil.StrCmp(StringUtil.Upper( AV8ExcelDocument.get_Cells(1, 3, 1, 1).Text), StringUtil.Upper( "otEmpreaid")) != 0 )
         {
            AV19ArchivoError = 1;
         }
      }

      /// <summary>
      /// Runs on every exit path of executePrivate: commits the pending work, and closes the
      /// connections only when this instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pobvador_ordenes_reparacion",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Empty; executePrivate closes each cursor itself right after using it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before executePrivate: it sets up the buffers, the Excel object, the five
      /// providers and Gx_date.
      /// </summary>
      public override void initialize( )
      {
         Gx_msg = "";
         AV39OTNumero = "";
         scmdbuf = "";
         // Each buffer is a one-element array because cursors are read one row at a time and
         // getResults writes into element [0].
         P00EC2_A1402OT_FechaCarga = new DateTime[] {DateTime.MinValue} ;
         P00EC2_n1402OT_FechaCarga = new bool[] {false} ;
         P00EC2_A1380OTHDL = new int[1] ;
         P00EC2_A1386OTMarca = new string[] {""} ;
         P00EC2_n1386OTMarca = new bool[] {false} ;
         P00EC2_A1387OTVIN = new string[] {""} ;
         P00EC2_n1387OTVIN = new bool[] {false} ;
         P00EC2_A1381OTAgente = new string[] {""} ;
         P00EC2_A1382OTNumero = new string[] {""} ;
         Gx_date = DateTime.MinValue;
         A1402OT_FechaCarga = DateTime.MinValue;
         A1386OTMarca = "";
         A1387OTVIN = "";
         A1381OTAgente = "";
         A1382OTNumero = "";
         AV8ExcelDocument = new ExcelDocumentI();
         AV32OTFechaEnvio = DateTime.MinValue;
         AV33OTFechaIngreso = DateTime.MinValue;
         AV38OTNombreTaller = "";
         AV36OTMarca = "";
         AV43OTVIN = "";
         AV40OTPatente = "";
         AV42OTTipo = "";
         AV41OTRutCliente = "";
         AV59OTNombreCliente = "";
         AV37OTNombreAsesor = "";
         AV30OT_HoraCarga = "";
         A1383OTFechaEnvio = DateTime.MinValue;
         A1384OTFechaIngreso = DateTime.MinValue;
         A1385OTNombreTaller = "";
         A1388OTPatente = "";
         A1390OTTipo = "";
         A1391OTRutCliente = "";
         A1404OTNombreCliente = "";
         A1392OTNombreAsesor = "";
         A1403OT_HoraCarga = "";
         A2VELRANEXGrupoID = "";
         Gx_emsg = "";
         P00EC5_A1380OTHDL = new int[1] ;
         P00EC5_A1387OTVIN = new string[] {""} ;
         P00EC5_n1387OTVIN = new bool[] {false} ;
         P00EC5_A1393OT_TGT_AaK = new DateTime[] {DateTime.MinValue} ;
         P00EC5_n1393OT_TGT_AaK = new bool[] {false} ;
         P00EC5_A1394OT_TGT_Motor = new string[] {""} ;
         P00EC5_n1394OT_TGT_Motor = new bool[] {false} ;
         P00EC5_A1395OT_TGT_Modelo = new string[] {""} ;
         P00EC5_n1395OT_TGT_Modelo = new bool[] {false} ;
         P00EC5_A1396OT_TGT_CodigoModelo = new string[] {""} ;
         P00EC5_n1396OT_TGT_CodigoModelo = new bool[] {false} ;
         P00EC5_A1397OT_TGT_Color = new string[] {""} ;
         P00EC5_n1397OT_TGT_Color = new bool[] {false} ;
         P00EC5_A1398OT_TGT_Comision = new string[] {""} ;
         P00EC5_n1398OT_TGT_Comision = new bool[] {false} ;
         P00EC5_A1399OT_TGT_Grupo = new string[] {""} ;
         P00EC5_n1399OT_TGT_Grupo = new bool[] {false} ;
         P00EC5_A1400OT_TGT_Version = new string[] {""} ;
         P00EC5_n1400OT_TGT_Version = new bool[] {false} ;
         P00EC5_A1401OT_TGT_VFABFAB = new string[] {""} ;
         P00EC5_n1401OT_TGT_VFABFAB = new bool[] {false} ;
         P00EC5_A1381OTAgente = new string[] {""} ;
         P00EC5_A1382OTNumero = new string[] {""} ;
         A1393OT_TGT_AaK = DateTime.MinValue;
         A1394OT_TGT_Motor = "";
         A1395OT_TGT_Modelo = "";
         A1396OT_TGT_CodigoModelo = "";
         A1397OT_TGT_Color = "";
         A1398OT_TGT_Comision = "";
         A1399OT_TGT_Grupo = "";
         A1400OT_TGT_Version = "";
         A1401OT_TGT_VFABFAB = "";
         AV9FGNR = "";
         AV11OT_TGT_CodigoModelo = "";
         AV10OT_TGT_AaK = DateTime.MinValue;
         AV17OT_TGT_Version = "";
         AV12OT_TGT_Color = "";
         AV16OT_TGT_Motor = "";
         AV13OT_TGT_Comision = "";
         AV15OT_TGT_Modelo = "";
         AV14OT_TGT_Grupo = "";
         AV18OT_TGT_VFABFAB = "";
         P00EC6_A1454FGNR = new string[] {""} ;
         P00EC6_A1tbCountry = new string[] {""} ;
         P00EC6_A1479MODELL = new string[] {""} ;
         P00EC6_n1479MODELL = new bool[] {false} ;
         P00EC6_A1456FABFAB = new string[] {""} ;
         P00EC6_n1456FABFAB = new bool[] {false} ;
         P00EC6_A1530GARDAT = new DateTime[] {DateTime.MinValue} ;
         P00EC6_n1530GARDAT = new bool[] {false} ;
         P00EC6_A1480MODBEZ = new string[] {""} ;
         P00EC6_n1480MODBEZ = new bool[] {false} ;
         P00EC6_A1600FARBBEZEICHNUNG = new string[] {""} ;
         P00EC6_n1600FARBBEZEICHNUNG = new bool[] {false} ;
         P00EC6_A1477MOTN = new string[] {""} ;
         P00EC6_n1477MOTN = new bool[] {false} ;
         P00EC6_A1453FZGKOMM = new string[] {""} ;
         P00EC6_A1481MGTMG = new string[] {""} ;
         P00EC6_n1481MGTMG = new bool[] {false} ;
         P00EC6_A1627VFABFAB = new string[] {""} ;
         P00EC6_n1627VFABFAB = new bool[] {false} ;
         A1454FGNR = "";
         A1tbCountry = "";
         A1479MODELL = "";
         A1456FABFAB = "";
         A1530GARDAT = DateTime.MinValue;
         A1480MODBEZ = "";
         A1600FARBBEZEICHNUNG = "";
         A1477MOTN = "";
         A1453FZGKOMM = "";
         A1481MGTMG = "";
         A1627VFABFAB = "";
         // The buffer list must follow the buf indexes in the SytaVia helper's getResults, so
         // reordering either side mixes up the fields.
         pr_sytavia = new DataStoreProvider(context, new GeneXus.Programs.pobvador_ordenes_reparacion__sytavia(),
            new Object[][] {
                new Object[] {
               P00EC6_A1454FGNR, P00EC6_A1tbCountry, P00EC6_A1479MODELL, P00EC6_n1479MODELL, P00EC6_A1456FABFAB, P00EC6_n1456FABFAB, P00EC6_A1530GARDAT, P00EC6_n1530GARDAT, P00EC6_A1480MODBEZ, P00EC6_n1480MODBEZ,
               P00EC6_A1600FARBBEZEICHNUNG, P00EC6_n1600FARBBEZEICHNUNG, P00EC6_A1477MOTN, P00EC6_n1477MOTN, P00EC6_A1453FZGKOMM, P00EC6_A1481MGTMG, P00EC6_n1481MGTMG, P00EC6_A1627VFABFAB, P00EC6_n1627VFABFAB
               }
            }
         );
         // The Azure, Acta and GAM providers have no cursors, and this procedure never executes on
         // them.
         pr_azure = new DataStoreProvider(context, new GeneXus.Programs.pobvador_ordenes_reparacion__azure(),
            new Object[][] {
            }
         );
         pr_acta = new DataStoreProvider(context, new GeneXus.Programs.pobvador_ordenes_reparacion__acta(),
            new Object[][] {
            }
         );
         pr_gam = new DataStoreProvider(context, new GeneXus.Programs.pobvador_ordenes_reparacion__gam(),
            new Object[][] {
            }
         );
         // One buffer list per cursor, by position in getCursors. Cursors 1, 2 and 4 only write,
         // so their lists are empty, but they keep cursors 0 and 3 at the right index.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pobvador_ordenes_reparacion__default(),
            new Object[][] {
                new Object[] {
               P00EC2_A1402OT_FechaCarga, P00EC2_n1402OT_FechaCarga, P00EC2_A1380OTHDL, P00EC2_A1386OTMarca, P00EC2_n1386OTMarca, P00EC2_A1387OTVIN, P00EC2_n1387OTVIN, P00EC2_A1381OTAgente, P00EC2_A1382OTNumero
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00EC5_A1380OTHDL, P00EC5_A1387OTVIN, P00EC5_n1387OTVIN, P00EC5_A1393OT_TGT_AaK, P00EC5_n1393OT_TGT_AaK, P00EC5_A1394OT_TGT_Motor, P00EC5_n1394OT_TGT_Motor, P00EC5_A1395OT_TGT_Modelo, P00EC5_n1395OT_TGT_Modelo, P00EC5_A1396OT_TGT_CodigoModelo,
               P00EC5_n1396OT_TGT_CodigoModelo, P00EC5_A1397OT_TGT_Color, P00EC5_n1397OT_TGT_Color, P00EC5_A1398OT_TGT_Comision, P00EC5_n1398OT_TGT_Comision, P00EC5_A1399OT_TGT_Grupo, P00EC5_n1399OT_TGT_Grupo, P00EC5_A1400OT_TGT_Version, P00EC5_n1400OT_TGT_Version, P00EC5_A1401OT_TGT_VFABFAB,
               P00EC5_n1401OT_TGT_VFABFAB, P00EC5_A1381OTAgente, P00EC5_A1382OTNumero
               }
               , new Object[] {
               }
            }
         );
         // Gx_date is set once per run, so the delete filter and the OT_FechaCarga of the inserted
         // rows use the same date.
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Kept as a short and shown with four digits in the status messages.
      /// </summary>
      private short AV55suma ;
      /// <summary>
      /// Set to 1 by S111 or S121 when the file cannot be used, and set to 0 otherwise.
      /// </summary>
      private short AV19ArchivoError ;
      /// <summary>
      /// The current sheet row, starting at 3; a short, so it is limited to 32767.
      /// </summary>
      private short AV60Row ;
      private int AV53pVELRANEXCodigo ;
      private int A1380OTHDL ;
      private int GX_INS129 ;
      private long AV35OTKilometraje ;
      private long A1389OTKilometraje ;
      private string AV57tbCountry ;
      private string AV21VELRANEXGrupoID ;
      private string Gx_msg ;
      private string scmdbuf ;
      private string A1386OTMarca ;
      private string A1387OTVIN ;
      private string A1381OTAgente ;
      private string A1382OTNumero ;
      private string AV39OTNumero ;
      private string AV36OTMarca ;
      private string AV43OTVIN ;
      private string AV42OTTipo ;
      private string AV41OTRutCliente ;
      private string AV59OTNombreCliente ;
      private string AV30OT_HoraCarga ;
      private string A1390OTTipo ;
      private string A1391OTRutCliente ;
      private string A1404OTNombreCliente ;
      private string A1403OT_HoraCarga ;
      private string A2VELRANEXGrupoID ;
      private string Gx_emsg ;
      private string A1395OT_TGT_Modelo ;
      private string A1396OT_TGT_CodigoModelo ;
      private string A1398OT_TGT_Comision ;
      private string A1399OT_TGT_Grupo ;
      private string A1401OT_TGT_VFABFAB ;
      private string AV9FGNR ;
      private string AV11OT_TGT_CodigoModelo ;
      private string AV13OT_TGT_Comision ;
      private string AV15OT_TGT_Modelo ;
      private string AV14OT_TGT_Grupo ;
      private string AV18OT_TGT_VFABFAB ;
      private string A1454FGNR ;
      private string A1tbCountry ;
      private string A1479MODELL ;
      private string A1456FABFAB ;
      private string A1480MODBEZ ;
      private string A1600FARBBEZEICHNUNG ;
      private string A1477MOTN ;
      private string A1453FZGKOMM ;
      private string A1481MGTMG ;
      private string A1627VFABFAB ;
      private DateTime Gx_date ;
      private DateTime A1402OT_FechaCarga ;
      private DateTime AV32OTFechaEnvio ;
      private DateTime AV33OTFechaIngreso ;
      private DateTime A1383OTFechaEnvio ;
      private DateTime A1384OTFechaIngreso ;
      private DateTime A1393OT_TGT_AaK ;
      private DateTime AV10OT_TGT_AaK ;
      private DateTime A1530GARDAT ;
      private bool n1402OT_FechaCarga ;
      private bool n1386OTMarca ;
      private bool n1387OTVIN ;
      /// <summary>
      /// Set by S111 to tell executePrivate to stop; S121 always leaves it false.
      /// </summary>
      private bool returnInSub ;
      private bool n1383OTFechaEnvio ;
      private bool n1384OTFechaIngreso ;
      private bool n1385OTNombreTaller ;
      private bool n1388OTPatente ;
      private bool n1389OTKilometraje ;
      private bool n1390OTTipo ;
      private bool n1391OTRutCliente ;
      private bool n1404OTNombreCliente ;
      private bool n1392OTNombreAsesor ;
      private bool n1403OT_HoraCarga ;
      private bool n2VELRANEXGrupoID ;
      private bool n1393OT_TGT_AaK ;
      private bool n1394OT_TGT_Motor ;
      private bool n1395OT_TGT_Modelo ;
      private bool n1396OT_TGT_CodigoModelo ;
      private bool n1397OT_TGT_Color ;
      private bool n1398OT_TGT_Comision ;
      private bool n1399OT_TGT_Grupo ;
      private bool n1400OT_TGT_Version ;
      private bool n1401OT_TGT_VFABFAB ;
      private bool n1479MODELL ;
      private bool n1456FABFAB ;
      private bool n1530GARDAT ;
      private bool n1480MODBEZ ;
      private bool n1600FARBBEZEICHNUNG ;
      private bool n1477MOTN ;
      private bool n1481MGTMG ;
      private bool n1627VFABFAB ;
      private string AV27file ;
      private string AV38OTNombreTaller ;
      private string AV40OTPatente ;
      private string AV37OTNombreAsesor ;
      private string A1385OTNombreTaller ;
      private string A1388OTPatente ;
      private string A1392OTNombreAsesor ;
      private string A1394OT_TGT_Motor ;
      private string A1397OT_TGT_Color ;
      private string A1400OT_TGT_Version ;
      private string AV17OT_TGT_Version ;
      private string AV12OT_TGT_Color ;
      private string AV16OT_TGT_Motor ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private DateTime[] P00EC2_A1402OT_FechaCarga ;
      private bool[] P00EC2_n1402OT_FechaCarga ;
      private int[] P00EC2_A1380OTHDL ;
      private string[] P00EC2_A1386OTMarca ;
      private bool[] P00EC2_n1386OTMarca ;
      private string[] P00EC2_A1387OTVIN ;
      private bool[] P00EC2_n1387OTVIN ;
      private string[] P00EC2_A1381OTAgente ;
      private string[] P00EC2_A1382OTNumero ;
      private int[] P00EC5_A1380OTHDL ;
      private string[] P00EC5_A1387OTVIN ;
      private bool[] P00EC5_n1387OTVIN ;
      private DateTime[] P00EC5_A1393OT_TGT_AaK ;
      private bool[] P00EC5_n1393OT_TGT_AaK ;
      private string[] P00EC5_A1394OT_TGT_Motor ;
      private bool[] P00EC5_n1394OT_TGT_Motor ;
      private string[] P00EC5_A1395OT_TGT_Modelo ;
      private bool[] P00EC5_n1395OT_TGT_Modelo ;
      private string[] P00EC5_A1396OT_TGT_CodigoModelo ;
      private bool[] P00EC5_n1396OT_TGT_CodigoModelo ;
      private string[] P00EC5_A1397OT_TGT_Color ;
      private bool[] P00EC5_n1397OT_TGT_Color ;
      private string[] P00EC5_A1398OT_TGT_Comision ;
      private bool[] P00EC5_n1398OT_TGT_Comision ;
      private string[] P00EC5_A1399OT_TGT_Grupo ;
      private bool[] P00EC5_n1399OT_TGT_Grupo ;
      private string[] P00EC5_A1400OT_TGT_Version ;
      private bool[] P00EC5_n1400OT_TGT_Version ;
      private string[] P00EC5_A1401OT_TGT_VFABFAB ;
      private bool[] P00EC5_n1401OT_TGT_VFABFAB ;
      private string[] P00EC5_A1381OTAgente ;
      private string[] P00EC5_A1382OTNumero ;
      private IDataStoreProvider pr_sytavia ;
      private string[] P00EC6_A1454FGNR ;
      private string[] P00EC6_A1tbCountry ;
      private string[] P00EC6_A1479MODELL ;
      private bool[] P00EC6_n1479MODELL ;
      private string[] P00EC6_A1456FABFAB ;
      private bool[] P00EC6_n1456FABFAB ;
      private DateTime[] P00EC6_A1530GARDAT ;
      private bool[] P00EC6_n1530GARDAT ;
      private string[] P00EC6_A1480MODBEZ ;
      private bool[] P00EC6_n1480MODBEZ ;
      private string[] P00EC6_A1600FARBBEZEICHNUNG ;
      private bool[] P00EC6_n1600FARBBEZEICHNUNG ;
      private string[] P00EC6_A1477MOTN ;
      private bool[] P00EC6_n1477MOTN ;
      private string[] P00EC6_A1453FZGKOMM ;
      private string[] P00EC6_A1481MGTMG ;
      private bool[] P00EC6_n1481MGTMG ;
      private string[] P00EC6_A1627VFABFAB ;
      private bool[] P00EC6_n1627VFABFAB ;
      private string aP4_Gx_msg ;
      private IDataStoreProvider pr_azure ;
      private IDataStoreProvider pr_acta ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// Created in initialize, opened by S111 and closed either by S111 on error or after the
      /// import loop.
      /// </summary>
      private ExcelDocumentI AV8ExcelDocument ;
   }

   /// <summary>
   /// SQL and result mapping for the single SytaVia cursor used in the enrichment loop.
   /// </summary>
   public class pobvador_ordenes_reparacion__sytavia : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on first use and then shared by every instance in the
      /// process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00EC6;
            prmP00EC6 = new Object[] {
            new ParDef("AV9FGNR",GXType.NChar,30,60)
            };
            // Reads FZGARD rows for the given FGNR and the literal TBCountry value 'TGT', with
            // READUNCOMMITTED. FARBBEZEICHNUNG and FZGKOMM are each cut into characters 1–200 and
            // 201–1200, each part trimmed and joined with "-". A 150-character text therefore ends
            // in "-", with an empty second part.
            def= new CursorDef[] {
                new CursorDef("P00EC6", "SELECT [FGNR], [TBCountry], [MODELL], [FABFAB], [GARDAT], [MODBEZ], RTRIM(LTRIM(Substring(Cast([FARBBEZEICHNUNG] as VARCHAR(3000)), 1 ,200)))+'-'+RTRIM(LTRIM(Substring(Cast([FARBBEZEICHNUNG] as VARCHAR(3000)), 201 ,1000))) AS FARBBEZEICHNUNG, [MOTN], RTRIM(LTRIM(Substring(Cast([FZGKOMM] as VARCHAR(3000)), 1 ,200)))+'-'+RTRIM(LTRIM(Substring(Cast([FZGKOMM] as VARCHAR(3000)), 201 ,1000))) AS FZGKOMM, [MGTMG], [VFABFAB] FROM [FZGARD] WITH (READUNCOMMITTED) WHERE [TBCountry] = ('TGT') AND [FGNR] = @AV9FGNR ORDER BY [FGNR], [TBCountry]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmP00EC6,100,0,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Indexes follow the buffer list in initialize, and each nullable column is
               // followed by its wasNull flag. The second arguments are the fixed string lengths
               // used when reading, such as 189 for the joined text columns.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  ((string[]) buf[2])[0] = rslt.getString(3, 20);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 20);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 70);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 189);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 15);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getString(9, 189);
                  ((string[]) buf[15])[0] = rslt.getString(10, 15);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((string[]) buf[17])[0] = rslt.getString(11, 50);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  break;
         }
      }

      /// <summary>
      /// Ties this helper to the "SytaVia" store opened in the constructors.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "SytaVia";
      }

   }

   /// <summary>
   /// Helper with no cursors for the "Azure" store; it exists so that a provider for that store can
   /// be built.
   /// </summary>
   public class pobvador_ordenes_reparacion__azure : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "Azure";
      }

   }

   /// <summary>
   /// Helper with no cursors for the "Acta" store.
   /// </summary>
   public class pobvador_ordenes_reparacion__acta : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "Acta";
      }

   }

   /// <summary>
   /// Helper with no cursors for the "GAM" store.
   /// </summary>
   public class pobvador_ordenes_reparacion__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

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

   /// <summary>
   /// SQL for the five cursors on the Default store, all against OTAbiertas.
   /// </summary>
   public class pobvador_ordenes_reparacion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Positions 0 to 4 here are the indexes executePrivate passes to pr_default: two row-reading
      /// cursors (0 and 3) and three write cursors.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Parameter lists must follow the order of the Object[] that executePrivate passes for
            // each cursor; Nullable parameters take a bool flag followed by the value.
            Object[] prmP00EC2;
            prmP00EC2 = new Object[] {
            new ParDef("AV53pVELRANEXCodigo",GXType.Int32,6,0) ,
            new ParDef("Gx_date",GXType.Date,8,0)
            };
            Object[] prmP00EC3;
            prmP00EC3 = new Object[] {
            new ParDef("OTHDL",GXType.Int32,6,0) ,
            new ParDef("OTAgente",GXType.NChar,6,0) ,
            new ParDef("OTNumero",GXType.NChar,30,0)
            };
            // Seventeen parameters, in the same order as the INSERT column list and the argument
            // array in executePrivate; the three key columns are not nullable.
            Object[] prmP00EC4;
            prmP00EC4 = new Object[] {
            new ParDef("OTHDL",GXType.Int32,6,0) ,
            new ParDef("OTAgente",GXType.NChar,6,0) ,
            new ParDef("OTNumero",GXType.NChar,30,0) ,
            new ParDef("OTFechaEnvio",GXType.Date,8,0){Nullable=true} ,
            new ParDef("OTFechaIngreso",GXType.Date,8,0){Nullable=true} ,
            new ParDef("OTNombreTaller",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("OTMarca",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("OTVIN",GXType.NChar,30,0){Nullable=true} ,
            new ParDef("OTPatente",GXType.NChar,8,0){Nullable=true} ,
            new ParDef("OTKilometraje",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("OTTipo",GXType.NVarChar,15,0){Nullable=true} ,
            new ParDef("OTRutCliente",GXType.NVarChar,15,0){Nullable=true} ,
            new ParDef("OTNombreAsesor",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("OT_FechaCarga",GXType.Date,8,0){Nullable=true} ,
            new ParDef("OT_HoraCarga",GXType.NVarChar,8,0){Nullable=true} ,
            new ParDef("OTNombreCliente",GXType.NVarChar,80,0){Nullable=true} ,
            new ParDef("VELRANEXGrupoID",GXType.NChar,15,0){Nullable=true}
            };
            Object[] prmP00EC5;
            prmP00EC5 = new Object[] {
            new ParDef("AV53pVELRANEXCodigo",GXType.Int32,6,0)
            };
            // The SET values come first and the three key parameters last, matching both the
            // UPDATE text and the argument array.
            Object[] prmP00EC7;
            prmP00EC7 = new Object[] {
            new ParDef("OT_TGT_AaK",GXType.Date,8,0){Nullable=true} ,
            new ParDef("OT_TGT_Motor",GXType.NChar,30,0){Nullable=true} ,
            new ParDef("OT_TGT_Modelo",GXType.NChar,50,0){Nullable=true} ,
            new ParDef("OT_TGT_CodigoModelo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("OT_TGT_Color",GXType.NChar,150,0){Nullable=true} ,
            new ParDef("OT_TGT_Comision",GXType.NChar,150,0){Nullable=true} ,
            new ParDef("OT_TGT_Grupo",GXType.NChar,50,0){Nullable=true} ,
            new ParDef("OT_TGT_Version",GXType.NChar,50,0){Nullable=true} ,
            new ParDef("OT_TGT_VFABFAB",GXType.NChar,50,0){Nullable=true} ,
            new ParDef("OTHDL",GXType.Int32,6,0) ,
            new ParDef("OTAgente",GXType.NChar,6,0) ,
            new ParDef("OTNumero",GXType.NChar,30,0)
            };
            // Both SELECTs take UPDLOCK, so the rows being read stay locked against other updaters
            // until the transaction ends. P00EC2 reads in descending key order, while P00EC5
            // orders only by OTHDL.
            def= new CursorDef[] {
                new CursorDef("P00EC2", "SELECT [OT_FechaCarga], [OTHDL], [OTMarca], [OTVIN], [OTAgente], [OTNumero] FROM [OTAbiertas] WITH (UPDLOCK) WHERE ([OTHDL] = @AV53pVELRANEXCodigo) AND ([OT_FechaCarga] = @Gx_date) ORDER BY [OTHDL] DESC, [OTAgente] DESC, [OTNumero] DESC  OPTION (OPTIMIZE FOR UNKNOWN,  FAST 100) ",true, GxErrorMask.GX_NOMASK, false, this,prmP00EC2,100,0,true,false )
               ,new CursorDef("P00EC3", "DELETE FROM [OTAbiertas]  WHERE [OTHDL] = @OTHDL AND [OTAgente] = @OTAgente AND [OTNumero] = @OTNumero", GxErrorMask.GX_NOMASK,prmP00EC3)
               ,new CursorDef("P00EC4", "INSERT INTO [OTAbiertas] ([OTHDL], [OTAgente], [OTNumero], [OTFechaEnvio], [OTFechaIngreso], [OTNombreTaller], [OTMarca], [OTVIN], [OTPatente], [OTKilometraje], [OTTipo], [OTRutCliente], [OTNombreAsesor], [OT_FechaCarga], [OT_HoraCarga], [OTNombreCliente], [VELRANEXGrupoID]) VALUES (@OTHDL, @OTAgente, @OTNumero, @OTFechaEnvio, @OTFechaIngreso, @OTNombreTaller, @OTMarca, @OTVIN, @OTPatente, @OTKilometraje, @OTTipo, @OTRutCliente, @OTNombreAsesor, @OT_FechaCarga, @OT_HoraCarga, @OTNombreCliente, @VELRANEXGrupoID)", GxErrorMask.GX_NOMASK,prmP00EC4)
               ,new CursorDef("P00EC5", "SELECT [OTHDL], [OTVIN], [OT_TGT_AaK], [OT_TGT_Motor], [OT_TGT_Modelo], [OT_TGT_CodigoModelo], [OT_TGT_Color], [OT_TGT_Comision], [OT_TGT_Grupo], [OT_TGT_Version], [OT_TGT_VFABFAB], [OTAgente], [OTNumero] FROM [OTAbiertas] WITH (UPDLOCK) WHERE ([OTHDL] = @AV53pVELRANEXCodigo) ORDER BY [OTHDL]  OPTION (OPTIMIZE FOR UNKNOWN,  FAST 100) ",true, GxErrorMask.GX_NOMASK, false, this,prmP00EC5,100,0,true,false )
               ,new CursorDef("P00EC7", "UPDATE [dbo].[OTAbiertas] SET [OT_TGT_AaK]=@OT_TGT_AaK, [OT_TGT_Motor]=@OT_TGT_Motor, [OT_TGT_Modelo]=@OT_TGT_Modelo, [OT_TGT_CodigoModelo]=@OT_TGT_CodigoModelo, [OT_TGT_Color]=@OT_TGT_Color, [OT_TGT_Comision]=@OT_TGT_Comision, [OT_TGT_Grupo]=@OT_TGT_Grupo, [OT_TGT_Version]=@OT_TGT_Version, [OT_TGT_VFABFAB]=@OT_TGT_VFABFAB  WHERE [OTHDL] = @OTHDL AND [OTAgente] = @OTAgente AND [OTNumero] = @OTNumero", GxErrorMask.GX_NOMASK,prmP00EC7)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only cursors 0 and 3 return rows; the write cursors never reach this switch with data.
         switch ( cursor )
         {
               case 0 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 15);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 30);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 6);
                  ((string[]) buf[8])[0] = rslt.getString(6, 30);
                  break;
               // Maps P00EC5's thirteen columns into the buffers registered for cursor 3, with a
               // wasNull flag after each nullable column.
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 30);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 50);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 40);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 30);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 30);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 30);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getString(10, 30);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getString(11, 30);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getString(12, 6);
                  ((string[]) buf[22])[0] = rslt.getString(13, 30);
                  break;
         }
      }

   }

}
