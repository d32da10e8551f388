/*
 * Imports open work orders from a spreadsheet into the OTAbiertas table and adds vehicle data read
 * from SytaVia. Callers enter through execute, executeUdp or executeSubmit. Each of these copies
 * the parameters into fields and calls initialize, which creates the cursor buffers and data store
 * providers, and then runs executePrivate. executePrivate deletes earlier OTAbiertas rows using
 * cursors defined in the __default helper, opens the file with S121, checks its headers with S111,
 * and inserts one row per sheet line after looking up the VIN through the __sytavia helper. Query
 * results come back through one-element arrays that each helper's getResults fills, and the
 * outcome is reported as a message string that is empty on the success path.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Run state is kept in instance fields, and initialize resets them for each run. executeSubmit
   /// creates its own instance, so a background run does not share these fields with the caller.
   /// </summary>
   public class pwin_export_ots_abiertas : GXProcedure {
      public pwin_export_ots_abiertas( )
      {
         // This constructor is for a top-level run. It builds its own context and loads the data
         // stores, and IsMain = true lets cleanup close the connections when the run ends.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// This constructor is for a call from another program. It reuses that program's context, and
      /// IsMain = false keeps cleanup from closing connections the caller still owns.
      /// </summary>
      public pwin_export_ots_abiertas( IGxContext context )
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
      /// Synchronous entry point. The parameters are stored in fields before initialize runs.
      /// Gx_msg starts empty and is set only on a failure path: an Excel open error or a header
      /// mismatch.
      /// </summary>
      public void execute( string aP0_tbCountry ,
                           string aP1_VELRANEXGrupoID ,
                           int aP2_pVELRANEXCodigo ,
                           string aP3_file ,
                           out string aP4_Gx_msg )
      {
         this.AV51tbCountry = aP0_tbCountry;
         this.AV18VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         this.AV47pVELRANEXCodigo = aP2_pVELRANEXCodigo;
         this.AV21file = aP3_file;
         this.Gx_msg = "" ;
         initialize();
         executePrivate();
         aP4_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Same as execute, but the message is returned as the result instead of through an out
      /// parameter.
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
      /// Builds a separate instance, copies the parameters into it, configures its context from
      /// this one, and initializes it. The work is then handed to Submit with executePrivateCatch
      /// as the callback and the new instance as its state.
      /// </summary>
      public void executeSubmit( string aP0_tbCountry ,
                                 string aP1_VELRANEXGrupoID ,
                                 int aP2_pVELRANEXCodigo ,
                                 string aP3_file ,
                                 out string aP4_Gx_msg )
      {
         pwin_export_ots_abiertas objpwin_export_ots_abiertas;
         objpwin_export_ots_abiertas = new pwin_export_ots_abiertas();
         objpwin_export_ots_abiertas.AV51tbCountry = aP0_tbCountry;
         objpwin_export_ots_abiertas.AV18VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         objpwin_export_ots_abiertas.AV47pVELRANEXCodigo = aP2_pVELRANEXCodigo;
         objpwin_export_ots_abiertas.AV21file = aP3_file;
         objpwin_export_ots_abiertas.Gx_msg = "" ;
         objpwin_export_ots_abiertas.context.SetSubmitInitialConfig(context);
         objpwin_export_ots_abiertas.initialize();
         Submit( executePrivateCatch,objpwin_export_ots_abiertas);
         aP4_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Runs the submitted instance's import. Any exception is written to the event log under
      /// "Design" and then rethrown, so the failure is not swallowed.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwin_export_ots_abiertas)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Runs the whole import in order: purge stale unsent orders for the VELRANEX code, open the file
      /// and check the headers, purge older orders for the sheet's HDL, then insert one order per
      /// sheet row from row 2 onward. Every early exit goes through cleanup, which commits.
      /// </summary>
      void executePrivate( )
      {
         // AV49suma is only a progress counter for status messages. It is reset before each purge
         // loop.
         AV49suma = 0;
         /* Using cursor P00EB2 */
         pr_default.execute(0, new Object[] {AV47pVELRANEXCodigo, Gx_date});
         // Status 101 on a cursor means no more rows, so the loop walks every stale order matched
         // by P00EB2.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1402OT_FechaCarga = P00EB2_A1402OT_FechaCarga[0];
            n1402OT_FechaCarga = P00EB2_n1402OT_FechaCarga[0];
            A1380OTHDL = P00EB2_A1380OTHDL[0];
            A1386OTMarca = P00EB2_A1386OTMarca[0];
            n1386OTMarca = P00EB2_n1386OTMarca[0];
            A1387OTVIN = P00EB2_A1387OTVIN[0];
            n1387OTVIN = P00EB2_n1387OTVIN[0];
            A1381OTAgente = P00EB2_A1381OTAgente[0];
            A1382OTNumero = P00EB2_A1382OTNumero[0];
            // Example: the 7th deleted row gives Str = "   7", which is trimmed to "7" and
            // left-padded to "0007", so the message reads "0007) Elimina VIN <vin>".
            AV49suma = (short)(AV49suma+1);
            context.StatusMessage( StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV49suma), 4, 0)), 4, "0")+") Elimina VIN "+A1387OTVIN);
            /* Optimized DELETE. */
            /* Using cursor P00EB3 */
            pr_default.execute(1, new Object[] {A1380OTHDL, A1381OTAgente, A1382OTNumero});
            pr_default.close(1);
            // Marks OTAbiertas as updated in the smart cache provider after each delete.
            dsDefault.SmartCacheProvider.SetUpdated("OTAbiertas") ;
            /* End optimized DELETE. */
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Commits the first purge before the file is even opened. Those deletions stay in place
         // even when the file later fails to open or has the wrong headers.
         context.CommitDataStores("pwin_export_ots_abiertas",pr_default);
         /* Execute user subroutine: 'OPEN FILE' */
         S121 ();
         // S121 sets returnInSub when the workbook cannot be opened. At that point it has already
         // put the Excel error text into Gx_msg and closed the document, so returning here keeps
         // that text as the result.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         if ( AV59ArchivoError == 1 )
         {
            Gx_msg = "ArchivoError";
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'ABRIR' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         if ( AV59ArchivoError == 1 )
         {
            Gx_msg = "Error de las columnas";
            cleanup();
            if (true) return;
         }
         // The HDL is read once, from row 2 column 4 (the first data row). The second purge uses
         // that single value for the whole sheet. Example: a value of 123 deletes every order with
         // OTHDL 123 loaded before today.
         AV28OTHDL = (int)(AV57ExcelDocument.get_Cells(2, 4, 1, 1).Number);
         AV49suma = 0;
         /* Using cursor P00EB4 */
         pr_default.execute(2, new Object[] {AV28OTHDL, Gx_date});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1402OT_FechaCarga = P00EB4_A1402OT_FechaCarga[0];
            n1402OT_FechaCarga = P00EB4_n1402OT_FechaCarga[0];
            A1380OTHDL = P00EB4_A1380OTHDL[0];
            A1386OTMarca = P00EB4_A1386OTMarca[0];
            n1386OTMarca = P00EB4_n1386OTMarca[0];
            A1387OTVIN = P00EB4_A1387OTVIN[0];
            n1387OTVIN = P00EB4_n1387OTVIN[0];
            A1381OTAgente = P00EB4_A1381OTAgente[0];
            A1382OTNumero = P00EB4_A1382OTNumero[0];
            AV49suma = (short)(AV49suma+1);
            // Example message: "0003) 123 Elimina VIN <vin>", that is, the padded counter, the
            // HDL, then the VIN.
            context.StatusMessage( StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV49suma), 4, 0)), 4, "0")+") "+StringUtil.Trim( StringUtil.Str( (decimal)(A1380OTHDL), 6, 0))+" Elimina VIN "+A1387OTVIN);
            /* Optimized DELETE. */
            /* Using cursor P00EB5 */
            pr_default.execute(3, new Object[] {A1380OTHDL, A1381OTAgente, A1382OTNumero});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("OTAbiertas") ;
            /* End optimized DELETE. */
            pr_default.readNext(2);
         }
         // The second purge is not committed here. It is committed together with the inserts when
         // cleanup runs.
         pr_default.close(2);
         // Row 1 holds the headers, so reading starts at row 2. Column 3 (the order number)
         // controls the loop, and the loop stops at the first row whose column 3 text is empty.
         AV58Row = 2;
         AV33OTNumero = StringUtil.Trim( AV57ExcelDocument.get_Cells(AV58Row, 3, 1, 1).Text);
         while ( StringUtil.StrCmp(AV33OTNumero, "") != 0 )
         {
            // The sheet layout by column is: 1 send date, 2 entry date, 3 order number, 4 HDL, 5
            // agent, 6 brand, 7 VIN, 8 plate, 9 mileage, 10 type, 11 customer RUT, 12 advisor.
            // ResetTime drops any time of day from the dates.
            AV26OTFechaEnvio = DateTimeUtil.ResetTime( AV57ExcelDocument.get_Cells(AV58Row, 1, 1, 1).Date);
            AV27OTFechaIngreso = DateTimeUtil.ResetTime( AV57ExcelDocument.get_Cells(AV58Row, 2, 1, 1).Date);
            // The HDL is re-read for each row and inserted as that row's OTHDL. Only row 2's value
            // drove the purge above.
            AV28OTHDL = (int)(AV57ExcelDocument.get_Cells(AV58Row, 4, 1, 1).Number);
            AV25OTAgente = AV57ExcelDocument.get_Cells(AV58Row, 5, 1, 1).Text;
            // The send date read from column 1 is replaced by today's date, so the stored
            // OTFechaEnvio is the run date.
            AV26OTFechaEnvio = Gx_date;
            // The workshop name and, below, the customer name are not read from the sheet. They
            // are inserted as empty strings.
            AV32OTNombreTaller = "";
            AV30OTMarca = AV57ExcelDocument.get_Cells(AV58Row, 6, 1, 1).Text;
            AV37OTVIN = AV57ExcelDocument.get_Cells(AV58Row, 7, 1, 1).Text;
            AV34OTPatente = AV57ExcelDocument.get_Cells(AV58Row, 8, 1, 1).Text;
            // Casting the cell's number to long truncates any fraction. For example, 15230.7 km
            // becomes 15230.
            AV29OTKilometraje = (long)(AV57ExcelDocument.get_Cells(AV58Row, 9, 1, 1).Number);
            AV36OTTipo = AV57ExcelDocument.get_Cells(AV58Row, 10, 1, 1).Text;
            AV35OTRutCliente = AV57ExcelDocument.get_Cells(AV58Row, 11, 1, 1).Text;
            AV60OTNombreCliente = "";
            AV31OTNombreAsesor = AV57ExcelDocument.get_Cells(AV58Row, 12, 1, 1).Text;
            // ptraehora fills AV24OT_HoraCarga through its ref parameter. That value is stored as
            // OT_HoraCarga for this row.
            new ptraehora(context ).execute( ref  AV24OT_HoraCarga) ;
            AV55FGNR = AV37OTVIN;
            // The vehicle fields are cleared for every row. A VIN with no match in tbVehicle then
            // gets empty values and MinValue for AaK, rather than the previous row's data.
            AV9OT_TGT_CodigoModelo = "";
            AV8OT_TGT_AaK = (DateTime)(DateTime.MinValue);
            AV15OT_TGT_Version = "";
            AV10OT_TGT_Color = "";
            AV14OT_TGT_Motor = "";
            AV11OT_TGT_Comision = "";
            AV13OT_TGT_Modelo = "";
            AV12OT_TGT_Grupo = "";
            AV16OT_TGT_VFABFAB = "";
            /* Using cursor P00EB6 */
            pr_sytavia.execute(0, new Object[] {AV55FGNR});
            // If several tbVehicle rows share the FGNR, each pass overwrites the fields, so the
            // last row read wins.
            while ( (pr_sytavia.getStatus(0) != 101) )
            {
               A1454FGNR = P00EB6_A1454FGNR[0];
               A1tbCountry = P00EB6_A1tbCountry[0];
               A1479MODELL = P00EB6_A1479MODELL[0];
               n1479MODELL = P00EB6_n1479MODELL[0];
               A1456FABFAB = P00EB6_A1456FABFAB[0];
               n1456FABFAB = P00EB6_n1456FABFAB[0];
               A1530GARDAT = P00EB6_A1530GARDAT[0];
               n1530GARDAT = P00EB6_n1530GARDAT[0];
               A1480MODBEZ = P00EB6_A1480MODBEZ[0];
               n1480MODBEZ = P00EB6_n1480MODBEZ[0];
               A1600FARBBEZEICHNUNG = P00EB6_A1600FARBBEZEICHNUNG[0];
               n1600FARBBEZEICHNUNG = P00EB6_n1600FARBBEZEICHNUNG[0];
               A1477MOTN = P00EB6_A1477MOTN[0];
               n1477MOTN = P00EB6_n1477MOTN[0];
               A1453FZGKOMM = P00EB6_A1453FZGKOMM[0];
               A1481MGTMG = P00EB6_A1481MGTMG[0];
               n1481MGTMG = P00EB6_n1481MGTMG[0];
               A1627VFABFAB = P00EB6_A1627VFABFAB[0];
               n1627VFABFAB = P00EB6_n1627VFABFAB[0];
               AV9OT_TGT_CodigoModelo = A1479MODELL;
               // The first branch runs when GARDAT is empty (MinValue) but FABFAB has non-blank
               // text; AaK then becomes 9999-12-31. In every other case GARDAT is copied as is,
               // including MinValue when both are empty.
               if ( ( DateTime.MinValue == A1530GARDAT ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A1456FABFAB)) )
               {
                  AV8OT_TGT_AaK = context.localUtil.YMDToD( 9999, 12, 31);
               }
               else
               {
                  AV8OT_TGT_AaK = A1530GARDAT;
               }
               AV15OT_TGT_Version = A1480MODBEZ;
               AV10OT_TGT_Color = A1600FARBBEZEICHNUNG;
               AV14OT_TGT_Motor = A1477MOTN;
               AV11OT_TGT_Comision = A1453FZGKOMM;
               // The model and version targets both take MODBEZ. MODELL goes to the model code
               // instead.
               AV13OT_TGT_Modelo = A1480MODBEZ;
               AV12OT_TGT_Grupo = A1481MGTMG;
               AV16OT_TGT_VFABFAB = A1627VFABFAB;
               pr_sytavia.readNext(0);
            }
            pr_sytavia.close(0);
            // Copies the row into the insert fields. Every null flag is set to false, so each
            // nullable column is written with a value, even when that value is empty.
            A1380OTHDL = AV28OTHDL;
            A1381OTAgente = AV25OTAgente;
            // The order number is trimmed before being used as part of the key.
            A1382OTNumero = StringUtil.Trim( AV33OTNumero);
            A1383OTFechaEnvio = AV26OTFechaEnvio;
            n1383OTFechaEnvio = false;
            A1384OTFechaIngreso = AV27OTFechaIngreso;
            n1384OTFechaIngreso = false;
            A1385OTNombreTaller = AV32OTNombreTaller;
            n1385OTNombreTaller = false;
            A1386OTMarca = AV30OTMarca;
            n1386OTMarca = false;
            A1387OTVIN = AV37OTVIN;
            n1387OTVIN = false;
            A1388OTPatente = AV34OTPatente;
            n1388OTPatente = false;
            A1389OTKilometraje = AV29OTKilometraje;
            n1389OTKilometraje = false;
            A1390OTTipo = AV36OTTipo;
            n1390OTTipo = false;
            // Dots are removed from the RUT. For example, "12.345.678-5" is stored as
            // "12345678-5".
            A1391OTRutCliente = StringUtil.StringReplace( AV35OTRutCliente, ".", "");
            n1391OTRutCliente = false;
            A1404OTNombreCliente = AV60OTNombreCliente;
            n1404OTNombreCliente = false;
            A1392OTNombreAsesor = AV31OTNombreAsesor;
            n1392OTNombreAsesor = false;
            // The group ID string from aP1 is what the insert writes to OT_TGT_VELRANEXCodigo, the
            // column the first purge filters with the integer aP2.
            A2VELRANEXGrupoID = AV18VELRANEXGrupoID;
            n2VELRANEXGrupoID = false;
            A1393OT_TGT_AaK = AV8OT_TGT_AaK;
            n1393OT_TGT_AaK = false;
            A1394OT_TGT_Motor = AV14OT_TGT_Motor;
            n1394OT_TGT_Motor = false;
            A1395OT_TGT_Modelo = AV13OT_TGT_Modelo;
            n1395OT_TGT_Modelo = false;
            A1396OT_TGT_CodigoModelo = AV9OT_TGT_CodigoModelo;
            n1396OT_TGT_CodigoModelo = false;
            A1397OT_TGT_Color = AV10OT_TGT_Color;
            n1397OT_TGT_Color = false;
            A1398OT_TGT_Comision = AV11OT_TGT_Comision;
            n1398OT_TGT_Comision = false;
            A1399OT_TGT_Grupo = AV12OT_TGT_Grupo;
            n1399OT_TGT_Grupo = false;
            A1400OT_TGT_Version = AV15OT_TGT_Version;
            n1400OT_TGT_Version = false;
            A1401OT_TGT_VFABFAB = AV16OT_TGT_VFABFAB;
            n1401OT_TGT_VFABFAB = false;
            // The load date is today's date. Rows inserted now do not match either purge in a
            // later run on the same day, because both purges require OT_FechaCarga < today.
            A1402OT_FechaCarga = Gx_date;
            n1402OT_FechaCarga = false;
            A1403OT_HoraCarga = AV24OT_HoraCarga;
            n1403OT_HoraCarga = false;
            /* Using cursor P00EB7 */
            pr_default.execute(4, new Object[] {A1380OTHDL, A1381OTAgente, A1382OTNumero, n1383OTFechaEnvio, A1383OTFechaEnvio, n1384OTFechaIngreso, A1384OTFechaIngreso, n1385OTNombreTaller, A1385OTNombreTaller, n1386OTMarca, A1386OTMarca, n1387OTVIN, A1387OTVIN, n1388OTPatente, A1388OTPatente, n1389OTKilometraje, A1389OTKilometraje, n1390OTTipo, A1390OTTipo, n1391OTRutCliente, A1391OTRutCliente, n1392OTNombreAsesor, A1392OTNombreAsesor, n1393OT_TGT_AaK, A1393OT_TGT_AaK, n1394OT_TGT_Motor, A1394OT_TGT_Motor, n1395OT_TGT_Modelo, A1395OT_TGT_Modelo, n1396OT_TGT_CodigoModelo, A1396OT_TGT_CodigoModelo, n1397OT_TGT_Color, A1397OT_TGT_Color, n1398OT_TGT_Comision, A1398OT_TGT_Comision, n1399OT_TGT_Grupo, A1399OT_TGT_Grupo, n1400OT_TGT_Version, A1400OT_TGT_Version, n1401OT_TGT_VFABFAB, A1401OT_TGT_VFABFAB, n1402OT_FechaCarga, A1402OT_FechaCarga, n1403OT_HoraCarga, A1403OT_HoraCarga, n1404OTNombreCliente, A1404OTNombreCliente, n2VELRANEXGrupoID, A2VELRANEXGrupoID});
            pr_default.close(4);
            dsDefault.SmartCacheProvider.SetUpdated("OTAbiertas");
            // A status of 1 from the insert cursor is treated as a failed write: Gx_err is set to
            // 1 and the "GXM_noupdate" message text is stored. The loop goes on to the next row
            // either way.
            if ( (pr_default.getStatus(4) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // Moves to the next sheet row and reads its order number, which the while condition
            // tests.
            AV58Row = (short)(AV58Row+1);
            AV33OTNumero = AV57ExcelDocument.get_Cells(AV58Row, 3, 1, 1).Text;
         }
         // On the normal path the document is closed before cleanup commits the second purge and
         // all the inserts.
         AV57ExcelDocument.Close();
         cleanup();
      }

      /// <summary>
      /// Compares the headers of columns 1–3 in row 1 after upper-casing both sides, so the check
      /// ignores letter case but still requires the exact text. Columns 4–12 are not checked. Any
      /// mismatch sets AV59ArchivoError to 1.
      /// </summary>
      protected void S111( )
      {
         /* 'ABRIR' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(StringUtil.Upper( AV57ExcelDocument.get_Cells(1, 1, 1, 1).Text), StringUtil.Upper( "Fecha de envío del archivo")) != 0 )
         {
            AV59ArchivoError = 1;
         }
         if ( StringUtil.StrCmp(StringUtil.Upper( AV57ExcelDocument.get_Cells(1, 2, 1, 1).Text), StringUtil.Upper( "Fecha Ingreso de la OT")) != 0 )
         {
            AV59ArchivoError = 1;
         }
         if ( StringUtil.StrCmp(StringUtil.Upper( AV57ExcelDocument.get_Cells(1, 3, 1, 1).Text), StringUtil.Upper( "N° OT")) != 0 )
         {
            AV59ArchivoError = 1;
         }
      }

      /// <summary>
      /// Resets the error flag and opens AV21file in the document created by initialize. A non-zero
      /// ErrCode copies ErrDescription into Gx_msg, sets the flag, closes the document and raises
      /// returnInSub so the caller can exit.
      /// </summary>
      protected void S121( )
      {
         /* 'OPEN FILE' Routine */
         returnInSub = false;
         AV59ArchivoError = 0;
         AV57ExcelDocument.Open(AV21file);
         if ( AV57ExcelDocument.ErrCode != 0 )
         {
            Gx_msg = AV57ExcelDocument.ErrDescription;
            AV59ArchivoError = 1;
            AV57ExcelDocument.Close();
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Shared exit path. It commits pending pr_default work, closes connections only for a
      /// top-level run (IsMain), and then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pwin_export_ots_abiertas",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before executePrivate. It resets every field and creates a new ExcelDocumentI. It
      /// also registers the buffer arrays with each DataStoreProvider, where the position in the
      /// outer array is the cursor number passed to execute(n).
      /// </summary>
      public override void initialize( )
      {
         Gx_msg = "";
         scmdbuf = "";
         Gx_date = DateTime.MinValue;
         // Each buffer holds one element because a cursor fetches one row at a time. getResults
         // writes into element 0, and the loop copies it into the A fields.
         P00EB2_A1402OT_FechaCarga = new DateTime[] {DateTime.MinValue} ;
         P00EB2_n1402OT_FechaCarga = new bool[] {false} ;
         P00EB2_A1380OTHDL = new int[1] ;
         P00EB2_A1386OTMarca = new string[] {""} ;
         P00EB2_n1386OTMarca = new bool[] {false} ;
         P00EB2_A1387OTVIN = new string[] {""} ;
         P00EB2_n1387OTVIN = new bool[] {false} ;
         P00EB2_A1381OTAgente = new string[] {""} ;
         P00EB2_A1382OTNumero = new string[] {""} ;
         A1402OT_FechaCarga = DateTime.MinValue;
         A1386OTMarca = "";
         A1387OTVIN = "";
         A1381OTAgente = "";
         A1382OTNumero = "";
         AV57ExcelDocument = new ExcelDocumentI();
         P00EB4_A1402OT_FechaCarga = new DateTime[] {DateTime.MinValue} ;
         P00EB4_n1402OT_FechaCarga = new bool[] {false} ;
         P00EB4_A1380OTHDL = new int[1] ;
         P00EB4_A1386OTMarca = new string[] {""} ;
         P00EB4_n1386OTMarca = new bool[] {false} ;
         P00EB4_A1387OTVIN = new string[] {""} ;
         P00EB4_n1387OTVIN = new bool[] {false} ;
         P00EB4_A1381OTAgente = new string[] {""} ;
         P00EB4_A1382OTNumero = new string[] {""} ;
         AV33OTNumero = "";
         AV26OTFechaEnvio = DateTime.MinValue;
         AV27OTFechaIngreso = DateTime.MinValue;
         AV25OTAgente = "";
         AV32OTNombreTaller = "";
         AV30OTMarca = "";
         AV37OTVIN = "";
         AV34OTPatente = "";
         AV36OTTipo = "";
         AV35OTRutCliente = "";
         AV60OTNombreCliente = "";
         AV31OTNombreAsesor = "";
         AV24OT_HoraCarga = "";
         AV55FGNR = "";
         AV9OT_TGT_CodigoModelo = "";
         AV8OT_TGT_AaK = DateTime.MinValue;
         AV15OT_TGT_Version = "";
         AV10OT_TGT_Color = "";
         AV14OT_TGT_Motor = "";
         AV11OT_TGT_Comision = "";
         AV13OT_TGT_Modelo = "";
         AV12OT_TGT_Grupo = "";
         AV16OT_TGT_VFABFAB = "";
         P00EB6_A1454FGNR = new string[] {""} ;
         P00EB6_A1tbCountry = new string[] {""} ;
         P00EB6_A1479MODELL = new string[] {""} ;
         P00EB6_n1479MODELL = new bool[] {false} ;
         P00EB6_A1456FABFAB = new string[] {""} ;
         P00EB6_n1456FABFAB = new bool[] {false} ;
         P00EB6_A1530GARDAT = new DateTime[] {DateTime.MinValue} ;
         P00EB6_n1530GARDAT = new bool[] {false} ;
         P00EB6_A1480MODBEZ = new string[] {""} ;
         P00EB6_n1480MODBEZ = new bool[] {false} ;
         P00EB6_A1600FARBBEZEICHNUNG = new string[] {""} ;
         P00EB6_n1600FARBBEZEICHNUNG = new bool[] {false} ;
         P00EB6_A1477MOTN = new string[] {""} ;
         P00EB6_n1477MOTN = new bool[] {false} ;
         P00EB6_A1453FZGKOMM = new string[] {""} ;
         P00EB6_A1481MGTMG = new string[] {""} ;
         P00EB6_n1481MGTMG = new bool[] {false} ;
         P00EB6_A1627VFABFAB = new string[] {""} ;
         P00EB6_n1627VFABFAB = new bool[] {false} ;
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
         A1383OTFechaEnvio = DateTime.MinValue;
         A1384OTFechaIngreso = DateTime.MinValue;
         A1385OTNombreTaller = "";
         A1388OTPatente = "";
         A1390OTTipo = "";
         A1391OTRutCliente = "";
         A1404OTNombreCliente = "";
         A1392OTNombreAsesor = "";
         A2VELRANEXGrupoID = "";
         A1393OT_TGT_AaK = DateTime.MinValue;
         A1394OT_TGT_Motor = "";
         A1395OT_TGT_Modelo = "";
         A1396OT_TGT_CodigoModelo = "";
         A1397OT_TGT_Color = "";
         A1398OT_TGT_Comision = "";
         A1399OT_TGT_Grupo = "";
         A1400OT_TGT_Version = "";
         A1401OT_TGT_VFABFAB = "";
         A1403OT_HoraCarga = "";
         Gx_emsg = "";
         // The buffer order here must match the buf indices in the __sytavia helper's getResults:
         // 0 for FGNR through 18 for the VFABFAB null flag.
         pr_sytavia = new DataStoreProvider(context, new pwin_export_ots_abiertas__sytavia(), new Object[][]{
            new Object[] {
            P00EB6_A1454FGNR, P00EB6_A1tbCountry, P00EB6_A1479MODELL, P00EB6_n1479MODELL, P00EB6_A1456FABFAB, P00EB6_n1456FABFAB, P00EB6_A1530GARDAT, P00EB6_n1530GARDAT, P00EB6_A1480MODBEZ, P00EB6_n1480MODBEZ,
            P00EB6_A1600FARBBEZEICHNUNG, P00EB6_n1600FARBBEZEICHNUNG, P00EB6_A1477MOTN, P00EB6_n1477MOTN, P00EB6_A1453FZGKOMM, P00EB6_A1481MGTMG, P00EB6_n1481MGTMG, P00EB6_A1627VFABFAB, P00EB6_n1627VFABFAB
            }
         }
         );
         // The Azure, Acta and GAM providers are created with no cursor buffers, because their
         // helpers define no cursors.
         pr_azure = new DataStoreProvider(context, new pwin_export_ots_abiertas__azure(), new Object[][]{
         }
         );
         pr_acta = new DataStoreProvider(context, new pwin_export_ots_abiertas__acta(), new Object[][]{
         }
         );
         pr_gam = new DataStoreProvider(context, new pwin_export_ots_abiertas__gam(), new Object[][]{
         }
         );
         // One entry per cursor 0–4. The delete cursors (1, 3) and the insert cursor (4) return no
         // columns, so their buffer lists are empty.
         pr_default = new DataStoreProvider(context, new pwin_export_ots_abiertas__default(),
            new Object[][] {
                new Object[] {
               P00EB2_A1402OT_FechaCarga, P00EB2_n1402OT_FechaCarga, P00EB2_A1380OTHDL, P00EB2_A1386OTMarca, P00EB2_n1386OTMarca, P00EB2_A1387OTVIN, P00EB2_n1387OTVIN, P00EB2_A1381OTAgente, P00EB2_A1382OTNumero
               }
               , new Object[] {
               }
               , new Object[] {
               P00EB4_A1402OT_FechaCarga, P00EB4_n1402OT_FechaCarga, P00EB4_A1380OTHDL, P00EB4_A1386OTMarca, P00EB4_n1386OTMarca, P00EB4_A1387OTVIN, P00EB4_n1387OTVIN, P00EB4_A1381OTAgente, P00EB4_A1382OTNumero
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Gx_date is set to today. It serves as the purge cut-off and as the stored send and load
         // dates.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas */
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Progress counter shown in status messages for each purge.
      /// </summary>
      private short AV49suma ;
      /// <summary>
      /// Error flag: 0 means the file is acceptable, and 1 means it failed to open or failed the
      /// header check.
      /// </summary>
      private short AV59ArchivoError ;
      /// <summary>
      /// Current sheet row, starting at 2 for the first data row.
      /// </summary>
      private short AV58Row ;
      private int AV47pVELRANEXCodigo ;
      private int A1380OTHDL ;
      private int AV28OTHDL ;
      private int GX_INS129 ;
      private long AV29OTKilometraje ;
      private long A1389OTKilometraje ;
      private string AV51tbCountry ;
      private string AV18VELRANEXGrupoID ;
      private string Gx_msg ;
      private string scmdbuf ;
      private string A1386OTMarca ;
      private string A1387OTVIN ;
      private string A1381OTAgente ;
      private string A1382OTNumero ;
      private string AV33OTNumero ;
      private string AV25OTAgente ;
      private string AV30OTMarca ;
      private string AV37OTVIN ;
      private string AV36OTTipo ;
      private string AV35OTRutCliente ;
      private string AV60OTNombreCliente ;
      private string AV24OT_HoraCarga ;
      private string AV55FGNR ;
      private string AV9OT_TGT_CodigoModelo ;
      private string AV11OT_TGT_Comision ;
      private string AV13OT_TGT_Modelo ;
      private string AV12OT_TGT_Grupo ;
      private string AV16OT_TGT_VFABFAB ;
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
      private string A1390OTTipo ;
      private string A1391OTRutCliente ;
      private string A1404OTNombreCliente ;
      private string A2VELRANEXGrupoID ;
      private string A1395OT_TGT_Modelo ;
      private string A1396OT_TGT_CodigoModelo ;
      private string A1398OT_TGT_Comision ;
      private string A1399OT_TGT_Grupo ;
      private string A1401OT_TGT_VFABFAB ;
      private string A1403OT_HoraCarga ;
      private string Gx_emsg ;
      private DateTime Gx_date ;
      private DateTime A1402OT_FechaCarga ;
      private DateTime AV26OTFechaEnvio ;
      private DateTime AV27OTFechaIngreso ;
      private DateTime AV8OT_TGT_AaK ;
      private DateTime A1530GARDAT ;
      private DateTime A1383OTFechaEnvio ;
      private DateTime A1384OTFechaIngreso ;
      private DateTime A1393OT_TGT_AaK ;
      private bool n1402OT_FechaCarga ;
      private bool n1386OTMarca ;
      private bool n1387OTVIN ;
      /// <summary>
      /// Set by S121 to tell executePrivate to stop after an open failure.
      /// </summary>
      private bool returnInSub ;
      private bool n1479MODELL ;
      private bool n1456FABFAB ;
      private bool n1530GARDAT ;
      private bool n1480MODBEZ ;
      private bool n1600FARBBEZEICHNUNG ;
      private bool n1477MOTN ;
      private bool n1481MGTMG ;
      private bool n1627VFABFAB ;
      private bool n1383OTFechaEnvio ;
      private bool n1384OTFechaIngreso ;
      private bool n1385OTNombreTaller ;
      private bool n1388OTPatente ;
      private bool n1389OTKilometraje ;
      private bool n1390OTTipo ;
      private bool n1391OTRutCliente ;
      private bool n1404OTNombreCliente ;
      private bool n1392OTNombreAsesor ;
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
      private bool n1403OT_HoraCarga ;
      private string AV21file ;
      private string AV32OTNombreTaller ;
      private string AV34OTPatente ;
      private string AV31OTNombreAsesor ;
      private string AV15OT_TGT_Version ;
      private string AV10OT_TGT_Color ;
      private string AV14OT_TGT_Motor ;
      private string A1385OTNombreTaller ;
      private string A1388OTPatente ;
      private string A1392OTNombreAsesor ;
      private string A1394OT_TGT_Motor ;
      private string A1397OT_TGT_Color ;
      private string A1400OT_TGT_Version ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private DateTime[] P00EB2_A1402OT_FechaCarga ;
      private bool[] P00EB2_n1402OT_FechaCarga ;
      private int[] P00EB2_A1380OTHDL ;
      private string[] P00EB2_A1386OTMarca ;
      private bool[] P00EB2_n1386OTMarca ;
      private string[] P00EB2_A1387OTVIN ;
      private bool[] P00EB2_n1387OTVIN ;
      private string[] P00EB2_A1381OTAgente ;
      private string[] P00EB2_A1382OTNumero ;
      private DateTime[] P00EB4_A1402OT_FechaCarga ;
      private bool[] P00EB4_n1402OT_FechaCarga ;
      private int[] P00EB4_A1380OTHDL ;
      private string[] P00EB4_A1386OTMarca ;
      private bool[] P00EB4_n1386OTMarca ;
      private string[] P00EB4_A1387OTVIN ;
      private bool[] P00EB4_n1387OTVIN ;
      private string[] P00EB4_A1381OTAgente ;
      private string[] P00EB4_A1382OTNumero ;
      private IDataStoreProvider pr_sytavia ;
      private string[] P00EB6_A1454FGNR ;
      private string[] P00EB6_A1tbCountry ;
      private string[] P00EB6_A1479MODELL ;
      private bool[] P00EB6_n1479MODELL ;
      private string[] P00EB6_A1456FABFAB ;
      private bool[] P00EB6_n1456FABFAB ;
      private DateTime[] P00EB6_A1530GARDAT ;
      private bool[] P00EB6_n1530GARDAT ;
      private string[] P00EB6_A1480MODBEZ ;
      private bool[] P00EB6_n1480MODBEZ ;
      private string[] P00EB6_A1600FARBBEZEICHNUNG ;
      private bool[] P00EB6_n1600FARBBEZEICHNUNG ;
      private string[] P00EB6_A1477MOTN ;
      private bool[] P00EB6_n1477MOTN ;
      private string[] P00EB6_A1453FZGKOMM ;
      private string[] P00EB6_A1481MGTMG ;
      private bool[] P00EB6_n1481MGTMG ;
      private string[] P00EB6_A1627VFABFAB ;
      private bool[] P00EB6_n1627VFABFAB ;
      private string aP4_Gx_msg ;
      private IDataStoreProvider pr_azure ;
      private IDataStoreProvider pr_acta ;
      private IDataStoreProvider pr_gam ;
      private ExcelDocumentI AV57ExcelDocument ;
   }

   /// <summary>
   /// Reads vehicle data by FGNR from SytaVia.dbo.tbVehicle. The parameter is NChar of length
   /// 8.
   /// </summary>
   public class pwin_export_ots_abiertas__sytavia : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one ForEachCursor over def[0]. The cursor's index 0 is the number
      /// pr_sytavia.execute(0, …) uses.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

      /// <summary>
      /// Static, so the definitions are built on the first call and then shared by all instances of
      /// this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00EB6 ;
            prmP00EB6 = new Object[] {
            new ParDef("@AV55FGNR",GXType.NChar,8,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00EB6", "SELECT FGNR, tbCountry, MODELL, FABFAB, GARDAT, MODBEZ, FARBBEZEICHNUNG, MOTN, FZGKOMM, MGTMG, VFABFAB FROM SytaVia.dbo.tbVehicle WHERE FGNR = @AV55FGNR ORDER BY FGNR ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EB6,20,GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Maps select columns 1–11 into the buffers registered in initialize. FGNR, tbCountry and
      /// FZGKOMM have no null flag, while the other columns are each followed by a wasNull entry.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getVarchar(9);
                  ((string[]) buf[15])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((string[]) buf[17])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         // This name identifies the helper's data store to the provider.
         return "SYTAVIA";
      }

   }

   /// <summary>
   /// This data store helper defines no cursors and reads no results. It only supplies the "AZURE"
   /// store name.
   /// </summary>
   public class pwin_export_ots_abiertas__azure : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         return new Cursor[] {
         };
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "AZURE";
      }

   }

   /// <summary>
   /// This data store helper defines no cursors and reads no results. It only supplies the "ACTA"
   /// store name.
   /// </summary>
   public class pwin_export_ots_abiertas__acta : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         return new Cursor[] {
         };
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "ACTA";
      }

   }

   /// <summary>
   /// This data store helper defines no cursors and reads no results. It only supplies the "GAM"
   /// store name.
   /// </summary>
   public class pwin_export_ots_abiertas__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         return new Cursor[] {
         };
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
   /// Holds the five OTAbiertas statements used by executePrivate. Index 0 is the first purge
   /// select, 1 its delete, 2 the HDL purge select, 3 its delete and 4 the insert.
   /// </summary>
   public class pwin_export_ots_abiertas__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The cursor kinds follow the statements: the selects are iterated with readNext, while the
      /// deletes and the insert run once per execute call and are then closed.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         };
      }

      /// <summary>
      /// Built once and then shared, because of the null check in cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00EB2 ;
            // The code is bound as a 6-digit Int32 and the cut-off as a date, in the order
            // pr_default.execute(0, …) supplies them.
            prmP00EB2 = new Object[] {
            new ParDef("@AV47pVELRANEXCodigo",GXType.Int32,6,0) ,
            new ParDef("@Gx_date",GXType.Date,8,0)
            };
            Object[] prmP00EB3 ;
            prmP00EB3 = new Object[] {
            new ParDef("@A1380OTHDL",GXType.Int32,6,0) ,
            new ParDef("@A1381OTAgente",GXType.VarChar,20,0) ,
            new ParDef("@A1382OTNumero",GXType.VarChar,20,0)
            };
            Object[] prmP00EB4 ;
            prmP00EB4 = new Object[] {
            new ParDef("@AV28OTHDL",GXType.Int32,6,0) ,
            new ParDef("@Gx_date",GXType.Date,8,0)
            };
            Object[] prmP00EB5 ;
            // Same key layout as P00EB3: HDL, then agent and number, each up to 20 characters.
            prmP00EB5 = new Object[] {
            new ParDef("@A1380OTHDL",GXType.Int32,6,0) ,
            new ParDef("@A1381OTAgente",GXType.VarChar,20,0) ,
            new ParDef("@A1382OTNumero",GXType.VarChar,20,0)
            };
            Object[] prmP00EB7 ;
            // Lengths here bound the inserted text. For example, the plate is limited to 6
            // characters and the RUT to 15, after its dots are removed.
            prmP00EB7 = new Object[] {
            new ParDef("@A1380OTHDL",GXType.Int32,6,0) ,
            new ParDef("@A1381OTAgente",GXType.VarChar,20,0) ,
            new ParDef("@A1382OTNumero",GXType.VarChar,20,0) ,
            new ParDef("@A1383OTFechaEnvio",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@A1384OTFechaIngreso",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@A1385OTNombreTaller",GXType.VarChar,50,0){Nullable=true} ,
            new ParDef("@A1386OTMarca",GXType.VarChar,20,0){Nullable=true} ,
            new ParDef("@A1387OTVIN",GXType.VarChar,20,0){Nullable=true} ,
            new ParDef("@A1388OTPatente",GXType.VarChar,6,0){Nullable=true} ,
            new ParDef("@A1389OTKilometraje",GXType.Int64,18,0){Nullable=true} ,
            new ParDef("@A1390OTTipo",GXType.VarChar,20,0){Nullable=true} ,
            new ParDef("@A1391OTRutCliente",GXType.VarChar,15,0){Nullable=true} ,
            new ParDef("@A1392OTNombreAsesor",GXType.VarChar,50,0){Nullable=true} ,
            new ParDef("@A1393OT_TGT_AaK",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@A1394OT_TGT_Motor",GXType.VarChar,50,0){Nullable=true} ,
            new ParDef("@A1395OT_TGT_Modelo",GXType.VarChar,500,0){Nullable=true} ,
            new ParDef("@A1396OT_TGT_CodigoModelo",GXType.VarChar,4,0){Nullable=true} ,
            new ParDef("@A1397OT_TGT_Color",GXType.VarChar,50,0){Nullable=true} ,
            new ParDef("@A1398OT_TGT_Comision",GXType.VarChar,4,0){Nullable=true} ,
            new ParDef("@A1399OT_TGT_Grupo",GXType.VarChar,4,0){Nullable=true} ,
            new ParDef("@A1400OT_TGT_Version",GXType.VarChar,35,0){Nullable=true} ,
            new ParDef("@A1401OT_TGT_VFABFAB",GXType.VarChar,10,0){Nullable=true} ,
            new ParDef("@A1402OT_FechaCarga",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@A1403OT_HoraCarga",GXType.VarChar,8,0){Nullable=true} ,
            new ParDef("@A1404OTNombreCliente",GXType.VarChar,50,0){Nullable=true} ,
            new ParDef("@A2VELRANEXGrupoID",GXType.VarChar,500,0){Nullable=true}
            };
            // The first purge picks orders for this VELRANEX code with no send date, not yet flagged
            // OnSAP and loaded before today. The send date is matched against the 1753-01-01 value
            // that the insert below stores as OT_FechaEnvioAutomatico, so rows loaded today are
            // never purged.
            def= new CursorDef[] {
                new CursorDef("P00EB2", "SELECT OT_FechaCarga, OTHDL, OTMarca, OTVIN, OTAgente, OTNumero FROM OTAbiertas WITH (UPDLOCK) WHERE (OTFechaEnvio = CONVERT( DATETIME, '17530101', 112 )) AND (OT_TGT_VELRANEXCodigo = @AV47pVELRANEXCodigo and OT_TGT_OnSAP = 0) AND (OT_FechaCarga < @Gx_date) ORDER BY OT_FechaCarga DESC ,OT_TGT_VELRANEXCodigo",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EB2,0,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00EB3", "DELETE FROM OTAbiertas  WHERE OTHDL = @A1380OTHDL AND OTAgente = @A1381OTAgente AND OTNumero = @A1382OTNumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00EB3)
               ,new CursorDef("P00EB4", "SELECT OT_FechaCarga, OTHDL, OTMarca, OTVIN, OTAgente, OTNumero FROM OTAbiertas WITH (UPDLOCK) WHERE (OTHDL = @AV28OTHDL) AND (OT_FechaCarga < @Gx_date) ORDER BY OT_FechaCarga DESC ,OTHDL",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EB4,0,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00EB5", "DELETE FROM OTAbiertas  WHERE OTHDL = @A1380OTHDL AND OTAgente = @A1381OTAgente AND OTNumero = @A1382OTNumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00EB5)
               ,new CursorDef("P00EB7", "INSERT INTO OTAbiertas(OTHDL, OTAgente, OTNumero, OTFechaEnvio, OTFechaIngreso, OTNombreTaller, OTMarca, OTVIN, OTPatente, OTKilometraje, OTTipo, OTRutCliente, OTNombreAsesor, OT_TGT_AaK, OT_TGT_Motor, OT_TGT_Modelo, OT_TGT_CodigoModelo, OT_TGT_Color, OT_TGT_Comision, OT_TGT_Grupo, OT_TGT_Version, OT_TGT_VFABFAB, OT_FechaCarga, OT_HoraCarga, OTNombreCliente, OT_TGT_VELRANEXCodigo, OT_FechaEnvioAutomatico, OT_TGT_OnSAP, OT_TGT_Controlada) VALUES(@A1380OTHDL, @A1381OTAgente, @A1382OTNumero, @A1383OTFechaEnvio, @A1384OTFechaIngreso, @A1385OTNombreTaller, @A1386OTMarca, @A1387OTVIN, @A1388OTPatente, @A1389OTKilometraje, @A1390OTTipo, @A1391OTRutCliente, @A1392OTNombreAsesor, @A1393OT_TGT_AaK, @A1394OT_TGT_Motor, @A1395OT_TGT_Modelo, @A1396OT_TGT_CodigoModelo, @A1397OT_TGT_Color, @A1398OT_TGT_Comision, @A1399OT_TGT_Grupo, @A1400OT_TGT_Version, @A1401OT_TGT_VFABFAB, @A1402OT_FechaCarga, @A1403OT_HoraCarga, @A1404OTNombreCliente, @A2VELRANEXGrupoID, CONVERT( DATETIME, '17530101', 112 ), 0, 0)", GxErrorMask.GX_NOMASK,prmP00EB7)
            };
         }
      }

      /// <summary>
      /// Cases 0 and 2 fill the same nine-slot layout because P00EB2 and P00EB4 select the same six
      /// columns. Only the date, brand and VIN columns carry null flags.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  return;
               case 2 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  return;
         }
      }

   }

}
