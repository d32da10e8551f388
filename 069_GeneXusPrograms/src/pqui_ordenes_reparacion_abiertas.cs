/*
 * Rebuilds the open repair-order rows for one VELRANEX code from a semicolon-separated file, then
 * fills each row's TGT vehicle columns from the SytaVia store by VIN. executePrivate runs three
 * phases in a fixed order. First it walks cursor 0 (selected by the code and today's date), hands
 * each row's key to statement 1, and commits. Next it reads the file and inserts one row per line
 * whose HDL column equals the code. Last, for each row of cursor 3 it looks up the trimmed VIN in
 * SytaVia and updates the TGT columns through statement 4. The entry points copy parameters into
 * fields, call initialize (which binds cursor buffers and fixes the run's date and time), and then
 * executePrivate. Results come back through Gx_msg, status messages and context.Gx_err, not
 * exceptions.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// GeneXus procedure whose state lives entirely in fields. Every entry point must set the AV
   /// parameter fields and call initialize before executePrivate reads them.
   /// </summary>
   public class pqui_ordenes_reparacion_abiertas : GXProcedure
   {
      /// <summary>
      /// Stand-alone constructor. It builds its own context and loads every data store. IsMain is
      /// set to true so that cleanup also closes the connections this instance opened.
      /// </summary>
      public pqui_ordenes_reparacion_abiertas( )
      {
         context = new GeneXus.Application.GxContext();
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
      /// Constructor for calls from another program. It shares the caller's context and leaves
      /// IsMain false, so cleanup commits but leaves the caller's connections open.
      /// </summary>
      public pqui_ordenes_reparacion_abiertas( IGxContext context )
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
      /// Synchronous entry point. Gx_msg is cleared before the run, so the out value is empty
      /// unless the file-read branch sets an error text.
      /// </summary>
      public void execute( String aP0_tbCountry ,
                           String aP1_VELRANEXGrupoID ,
                           int aP2_pVELRANEXCodigo ,
                           String aP3_file ,
                           out String aP4_Gx_msg )
      {
         this.AV72tbCountry = aP0_tbCountry;
         this.AV9VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         this.AV69pVELRANEXCodigo = aP2_pVELRANEXCodigo;
         this.AV11file = aP3_file;
         this.Gx_msg = "" ;
         initialize();
         executePrivate();
         aP4_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Same as execute, but it returns the message instead of using an out parameter. The out
      /// target is the aP4_Gx_msg field, which exists only to absorb that value.
      /// </summary>
      public string executeUdp( String aP0_tbCountry ,
                                String aP1_VELRANEXGrupoID ,
                                int aP2_pVELRANEXCodigo ,
                                String aP3_file )
      {
         this.execute(aP0_tbCountry, aP1_VELRANEXGrupoID, aP2_pVELRANEXCodigo, aP3_file, out aP4_Gx_msg);
         return Gx_msg ;
      }

      /// <summary>
      /// Runs the procedure in the background on a fresh instance. The parameters are copied onto
      /// that instance, not onto this one.
      /// </summary>
      public void executeSubmit( String aP0_tbCountry ,
                                 String aP1_VELRANEXGrupoID ,
                                 int aP2_pVELRANEXCodigo ,
                                 String aP3_file ,
                                 out String aP4_Gx_msg )
      {
         pqui_ordenes_reparacion_abiertas objpqui_ordenes_reparacion_abiertas;
         objpqui_ordenes_reparacion_abiertas = new pqui_ordenes_reparacion_abiertas();
         objpqui_ordenes_reparacion_abiertas.AV72tbCountry = aP0_tbCountry;
         objpqui_ordenes_reparacion_abiertas.AV9VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         objpqui_ordenes_reparacion_abiertas.AV69pVELRANEXCodigo = aP2_pVELRANEXCodigo;
         objpqui_ordenes_reparacion_abiertas.AV11file = aP3_file;
         objpqui_ordenes_reparacion_abiertas.Gx_msg = "" ;
         // The new instance builds its own GxContext in its constructor. This call carries over
         // this context's settings before initialize runs on it.
         objpqui_ordenes_reparacion_abiertas.context.SetSubmitInitialConfig(context);
         objpqui_ordenes_reparacion_abiertas.initialize();
         // Submit queues executePrivateCatch with the new instance as state, so this method
         // returns before the work is done.
         Submit( new System.Action<object>( executePrivateCatch ), objpqui_ordenes_reparacion_abiertas) ;
         // The message is read from this instance. Messages produced by the submitted run stay on
         // the submitted object.
         aP4_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Wrapper for background runs. It casts the state object back to the procedure and runs its
      /// private body.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pqui_ordenes_reparacion_abiertas)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log under the "Design" source. The rethrow
            // keeps the failure visible to the submitting infrastructure.
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Main body. The order matters: the removal phase commits before the file is read, and the
      /// enrichment phase runs after the inserts, so it also sees the rows added from the file.
      /// </summary>
      void executePrivate( )
      {
         // A zero code stops the run at once: no cursor is opened, no file is read, and cleanup
         // still commits and exits.
         if ( AV69pVELRANEXCodigo == 0 )
         {
            context.StatusMessage( "Codigo VELRANEX esta vacio");
            cleanup();
            return  ;
         }
         // Counter for the first phase, reset so its status lines start at 0001.
         AV125suma = 0;
         /* Using cursor P00DU2 */
         pr_default.execute(0, new Object[] {AV69pVELRANEXCodigo, Gx_date});
         // Status 101 marks the end of the cursor. Each row's columns are copied from the
         // single-element buffer arrays bound in initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1402OT_FechaCarga = P00DU2_A1402OT_FechaCarga[0];
            n1402OT_FechaCarga = P00DU2_n1402OT_FechaCarga[0];
            A1380OTHDL = P00DU2_A1380OTHDL[0];
            A1386OTMarca = P00DU2_A1386OTMarca[0];
            n1386OTMarca = P00DU2_n1386OTMarca[0];
            A1387OTVIN = P00DU2_A1387OTVIN[0];
            n1387OTVIN = P00DU2_n1387OTVIN[0];
            A1381OTAgente = P00DU2_A1381OTAgente[0];
            A1382OTNumero = P00DU2_A1382OTNumero[0];
            // A short counter. Past 32767 the cast wraps it to a negative number.
            AV125suma = (short)(AV125suma+1);
            // Progress line, for example counter 7, HDL 1234 and VIN ABC gives "0007) 1234 Elimina
            // VIN ABC". The counter is zero-padded to four digits.
            context.StatusMessage( StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV125suma), 4, 0)), 4, "0")+") "+StringUtil.Trim( StringUtil.Str( (decimal)(A1380OTHDL), 6, 0))+" Elimina VIN "+A1387OTVIN);
            // Statement 1 receives the row's three key columns (HDL, agent, number). It has no
            // output buffers, so it is opened and closed at once per row.
            pr_default.execute(1, new Object[] {A1380OTHDL, A1381OTAgente, A1382OTNumero});
            pr_default.close(1);
            // Marks the OTAbiertas table as changed so cached query results over it are refreshed.
            dsDefault.SmartCacheProvider.SetUpdated("OTAbiertas") ;
            /* End For each line */
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Commits the first phase on its own, before any file input is handled.
         context.CommitDataStores("pqui_ordenes_reparacion_abiertas",pr_default);
         // Fields are split on ";" with no quote delimiter. Lines are read as windows-1252 with a
         // 1024-character limit, as passed to dfropen below.
         AV71Sep = ";";
         AV10Delimitador = "";
         // The open result is stored but then overwritten by the next line. Only the first dfrnext
         // result decides which branch runs.
         AV12i = (short)(context.FileIOInstance.dfropen( AV11file, 1024, AV71Sep, AV10Delimitador, "windows-1252"));
         // Consumes the first line, treating it as a header. An empty or unreadable file returns
         // nonzero here and leads to the error branch.
         AV12i = (short)(context.FileIOInstance.dfrnext());
         AV82Arreglo = 80;
         // Both the counter and the message are reset here. Gx_msg stays empty on a successful
         // read, even if inserts fail.
         if ( (AV12i==0) )
         {
            AV125suma = 0;
            Gx_msg = "";
            // Each dfrnext returning 0 positions on a new line. The fields below must be read in
            // the file's column order, because each dfrg call takes the next field.
            while ( context.FileIOInstance.dfrnext()==0 )
            {
               // Column 1 is the send date as text of up to 20 characters. It is converted with
               // the DD-MM-YYYY mask and mode "I" into AV91OTFechaEnvio.
               AV12i = (short)(context.FileIOInstance.dfrgtxt( out  AV78fechaStr, (short)(20)));
               GXt_char2 = "DD-MM-YYYY";
               GXt_char3 = "I";
               // The mask and mode are passed by ref through the GXt_char temporaries, so fresh
               // values are assigned before each call. That is why the next conversion swaps which
               // temporary holds which value.
               new pconvertirfecha(context ).execute( ref  AV91OTFechaEnvio, ref  AV78fechaStr, ref  GXt_char2, ref  GXt_char3) ;
               AV12i = (short)(context.FileIOInstance.dfrgtxt( out  AV78fechaStr, (short)(20)));
               GXt_char3 = "DD-MM-YYYY";
               GXt_char2 = "I";
               new pconvertirfecha(context ).execute( ref  AV90OTFechaIngreso, ref  AV78fechaStr, ref  GXt_char3, ref  GXt_char2) ;
               // Column 3 is the order number, kept untrimmed here and trimmed only when stored.
               AV12i = (short)(context.FileIOInstance.dfrgtxt( out  AV92OTNumero, (short)(20)));
               GXt_decimal4 = AV93OTHDL;
               // Column 4 is read as a decimal and narrowed to int. For example, 1234.0 becomes
               // 1234 and is then compared with the code.
               AV12i = (short)(context.FileIOInstance.dfrgnum( out  GXt_decimal4));
               AV93OTHDL = (int)(GXt_decimal4);
               // Columns 5 to 8, in order: agent (6 characters), workshop name (60), brand (20)
               // and VIN (17).
               AV12i = (short)(context.FileIOInstance.dfrgtxt( out  AV94OTAgente, (short)(6)));
               AV12i = (short)(context.FileIOInstance.dfrgtxt( out  AV96OTNombreTaller, (short)(60)));
               AV12i = (short)(context.FileIOInstance.dfrgtxt( out  AV95OTMarca, (short)(20)));
               AV12i = (short)(context.FileIOInstance.dfrgtxt( out  AV97OTVIN, (short)(17)));
               AV125suma = (short)(AV125suma+1);
               // Progress line for every file line, including lines for other codes. It shows the
               // parameter code, not the HDL read from the line.
               context.StatusMessage( StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV125suma), 4, 0)), 4, "0")+") "+StringUtil.Trim( StringUtil.Str( (decimal)(AV69pVELRANEXCodigo), 6, 0))+" NRO:VIN "+StringUtil.Trim( AV92OTNumero)+" : "+StringUtil.Trim( AV97OTVIN));
               AV12i = (short)(context.FileIOInstance.dfrgtxt( out  AV103OTPatente, (short)(15)));
               GXt_decimal4 = AV102OTKilometraje;
               AV12i = (short)(context.FileIOInstance.dfrgnum( out  GXt_decimal4));
               // Columns 9 to 13, in order: plate, mileage (decimal truncated to long), type,
               // customer RUT and adviser name.
               AV102OTKilometraje = (long)(GXt_decimal4);
               AV12i = (short)(context.FileIOInstance.dfrgtxt( out  AV99OTTipo, (short)(30)));
               AV12i = (short)(context.FileIOInstance.dfrgtxt( out  AV101OTRutCliente, (short)(12)));
               AV12i = (short)(context.FileIOInstance.dfrgtxt( out  AV100OTNombreAsesor, (short)(60)));
               new GeneXus.Programs.ptraehora(context ).execute( ref  AV98OT_HoraCarga) ;
               // Only lines whose HDL column equals the parameter code are inserted. Other lines
               // are read fully and then skipped.
               if ( AV93OTHDL == AV69pVELRANEXCodigo )
               {
                  // The TGT vehicle columns are blanked for the insert. The third phase fills them
                  // afterwards from SytaVia.
                  AV116OT_TGT_AaK = DateTime.MinValue;
                  AV117OT_TGT_Version = "";
                  AV122OT_TGT_Color = "";
                  AV118OT_TGT_Motor = "";
                  AV123OT_TGT_Comision = "";
                  AV115OT_TGT_Modelo = "";
                  AV119OT_TGT_Grupo = "";
                  AV120OT_TGT_VFABFAB = "";
                  A1380OTHDL = AV93OTHDL;
                  A1381OTAgente = AV94OTAgente;
                  // The order number is trimmed, so padded values in the file match the keys used
                  // by the later update.
                  A1382OTNumero = StringUtil.Trim( AV92OTNumero);
                  A1383OTFechaEnvio = AV91OTFechaEnvio;
                  n1383OTFechaEnvio = false;
                  A1384OTFechaIngreso = AV90OTFechaIngreso;
                  n1384OTFechaIngreso = false;
                  A1385OTNombreTaller = AV96OTNombreTaller;
                  n1385OTNombreTaller = false;
                  A1386OTMarca = AV95OTMarca;
                  n1386OTMarca = false;
                  A1387OTVIN = AV97OTVIN;
                  n1387OTVIN = false;
                  A1388OTPatente = AV103OTPatente;
                  n1388OTPatente = false;
                  A1389OTKilometraje = AV102OTKilometraje;
                  n1389OTKilometraje = false;
                  A1390OTTipo = AV99OTTipo;
                  n1390OTTipo = false;
                  // Dots are removed from the RUT, for example "12.345.678-9" becomes
                  // "12345678-9".
                  A1391OTRutCliente = StringUtil.StringReplace( AV101OTRutCliente, ".", "");
                  n1391OTRutCliente = false;
                  A1392OTNombreAsesor = AV100OTNombreAsesor;
                  n1392OTNombreAsesor = false;
                  // Each inserted row is tagged with the group ID passed in by the caller.
                  A2VELRANEXGrupoID = AV9VELRANEXGrupoID;
                  n2VELRANEXGrupoID = false;
                  A1393OT_TGT_AaK = AV116OT_TGT_AaK;
                  n1393OT_TGT_AaK = false;
                  A1394OT_TGT_Motor = AV118OT_TGT_Motor;
                  n1394OT_TGT_Motor = false;
                  A1395OT_TGT_Modelo = AV115OT_TGT_Modelo;
                  n1395OT_TGT_Modelo = false;
                  A1396OT_TGT_CodigoModelo = AV121OT_TGT_CodigoModelo;
                  n1396OT_TGT_CodigoModelo = false;
                  A1397OT_TGT_Color = AV122OT_TGT_Color;
                  n1397OT_TGT_Color = false;
                  A1398OT_TGT_Comision = AV123OT_TGT_Comision;
                  n1398OT_TGT_Comision = false;
                  A1399OT_TGT_Grupo = AV119OT_TGT_Grupo;
                  n1399OT_TGT_Grupo = false;
                  A1400OT_TGT_Version = AV117OT_TGT_Version;
                  n1400OT_TGT_Version = false;
                  A1401OT_TGT_VFABFAB = AV120OT_TGT_VFABFAB;
                  n1401OT_TGT_VFABFAB = false;
                  // Load date and time come from the values fixed in initialize, so every row in
                  // one run shares the same stamp.
                  A1402OT_FechaCarga = Gx_date;
                  n1402OT_FechaCarga = false;
                  A1403OT_HoraCarga = Gx_time;
                  n1403OT_HoraCarga = false;
                  // Statement 2 takes a null flag before each nullable value. Every flag was set
                  // to false above, so all columns are written as non-null.
                  pr_default.execute(2, new Object[] {A1380OTHDL, A1381OTAgente, A1382OTNumero, n1383OTFechaEnvio, A1383OTFechaEnvio, n1384OTFechaIngreso, A1384OTFechaIngreso, n1385OTNombreTaller, A1385OTNombreTaller, n1386OTMarca, A1386OTMarca, n1387OTVIN, A1387OTVIN, n1388OTPatente, A1388OTPatente, n1389OTKilometraje, A1389OTKilometraje, n1390OTTipo, A1390OTTipo, n1391OTRutCliente, A1391OTRutCliente, n1392OTNombreAsesor, A1392OTNombreAsesor, n1393OT_TGT_AaK, A1393OT_TGT_AaK, n1394OT_TGT_Motor, A1394OT_TGT_Motor, n1395OT_TGT_Modelo, A1395OT_TGT_Modelo, n1396OT_TGT_CodigoModelo, A1396OT_TGT_CodigoModelo, n1397OT_TGT_Color, A1397OT_TGT_Color, n1398OT_TGT_Comision, A1398OT_TGT_Comision, n1399OT_TGT_Grupo, A1399OT_TGT_Grupo, n1400OT_TGT_Version, A1400OT_TGT_Version, n1401OT_TGT_VFABFAB, A1401OT_TGT_VFABFAB, n1402OT_FechaCarga, A1402OT_FechaCarga, n1403OT_HoraCarga, A1403OT_HoraCarga, n2VELRANEXGrupoID, A2VELRANEXGrupoID});
                  pr_default.close(2);
                  dsDefault.SmartCacheProvider.SetUpdated("OTAbiertas") ;
                  // Status 1 from the write sets Gx_err to 1 with the GXM_noupdate message. The
                  // loop continues with the next line either way, and Gx_err reflects only the
                  // last inserted line.
                  if ( (pr_default.getStatus(2) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
            }
            // Closes the file once dfrnext stops returning 0, whether at end of file or on a read
            // failure.
            AV12i = (short)(context.FileIOInstance.dfrclose());
         }
         else
         {
            // Error branch. The file is closed and the caller gets an error text naming the file,
            // but the enrichment phase below still runs.
            AV12i = (short)(context.FileIOInstance.dfrclose());
            Gx_msg = "Error Leyendo el archivo "+AV11file;
         }
         // Counter for the enrichment phase, restarted so its status lines begin at 0001.
         AV125suma = 0;
         /* Using cursor P00DU5 */
         pr_default.execute(3, new Object[] {AV69pVELRANEXCodigo});
         // Cursor 3 walks the rows for the code. That includes rows inserted above and any rows
         // statement 1 did not remove.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A1380OTHDL = P00DU5_A1380OTHDL[0];
            A1387OTVIN = P00DU5_A1387OTVIN[0];
            n1387OTVIN = P00DU5_n1387OTVIN[0];
            A1393OT_TGT_AaK = P00DU5_A1393OT_TGT_AaK[0];
            n1393OT_TGT_AaK = P00DU5_n1393OT_TGT_AaK[0];
            A1394OT_TGT_Motor = P00DU5_A1394OT_TGT_Motor[0];
            n1394OT_TGT_Motor = P00DU5_n1394OT_TGT_Motor[0];
            A1395OT_TGT_Modelo = P00DU5_A1395OT_TGT_Modelo[0];
            n1395OT_TGT_Modelo = P00DU5_n1395OT_TGT_Modelo[0];
            A1396OT_TGT_CodigoModelo = P00DU5_A1396OT_TGT_CodigoModelo[0];
            n1396OT_TGT_CodigoModelo = P00DU5_n1396OT_TGT_CodigoModelo[0];
            A1397OT_TGT_Color = P00DU5_A1397OT_TGT_Color[0];
            n1397OT_TGT_Color = P00DU5_n1397OT_TGT_Color[0];
            A1398OT_TGT_Comision = P00DU5_A1398OT_TGT_Comision[0];
            n1398OT_TGT_Comision = P00DU5_n1398OT_TGT_Comision[0];
            A1399OT_TGT_Grupo = P00DU5_A1399OT_TGT_Grupo[0];
            n1399OT_TGT_Grupo = P00DU5_n1399OT_TGT_Grupo[0];
            A1400OT_TGT_Version = P00DU5_A1400OT_TGT_Version[0];
            n1400OT_TGT_Version = P00DU5_n1400OT_TGT_Version[0];
            A1401OT_TGT_VFABFAB = P00DU5_A1401OT_TGT_VFABFAB[0];
            n1401OT_TGT_VFABFAB = P00DU5_n1401OT_TGT_VFABFAB[0];
            A1381OTAgente = P00DU5_A1381OTAgente[0];
            A1382OTNumero = P00DU5_A1382OTNumero[0];
            // The trimmed VIN is the lookup key for SytaVia.
            AV128FGNR = StringUtil.Trim( A1387OTVIN);
            // All TGT values are reset before each lookup. A VIN with no SytaVia match is
            // therefore written back with empty strings and DateTime.MinValue.
            AV121OT_TGT_CodigoModelo = "";
            AV116OT_TGT_AaK = DateTime.MinValue;
            AV117OT_TGT_Version = "";
            AV122OT_TGT_Color = "";
            AV118OT_TGT_Motor = "";
            AV123OT_TGT_Comision = "";
            AV115OT_TGT_Modelo = "";
            AV119OT_TGT_Grupo = "";
            AV120OT_TGT_VFABFAB = "";
            AV125suma = (short)(AV125suma+1);
            /* Using cursor P00DU6 */
            pr_sytavia.execute(0, new Object[] {AV128FGNR});
            // With several SytaVia rows for one VIN, each one overwrites the values, so the last
            // row read wins.
            while ( (pr_sytavia.getStatus(0) != 101) )
            {
               A1454FGNR = P00DU6_A1454FGNR[0];
               A1tbCountry = P00DU6_A1tbCountry[0];
               A1479MODELL = P00DU6_A1479MODELL[0];
               n1479MODELL = P00DU6_n1479MODELL[0];
               A1456FABFAB = P00DU6_A1456FABFAB[0];
               n1456FABFAB = P00DU6_n1456FABFAB[0];
               A1530GARDAT = P00DU6_A1530GARDAT[0];
               n1530GARDAT = P00DU6_n1530GARDAT[0];
               A1480MODBEZ = P00DU6_A1480MODBEZ[0];
               n1480MODBEZ = P00DU6_n1480MODBEZ[0];
               A1600FARBBEZEICHNUNG = P00DU6_A1600FARBBEZEICHNUNG[0];
               n1600FARBBEZEICHNUNG = P00DU6_n1600FARBBEZEICHNUNG[0];
               A1477MOTN = P00DU6_A1477MOTN[0];
               n1477MOTN = P00DU6_n1477MOTN[0];
               A1453FZGKOMM = P00DU6_A1453FZGKOMM[0];
               A1481MGTMG = P00DU6_A1481MGTMG[0];
               n1481MGTMG = P00DU6_n1481MGTMG[0];
               A1627VFABFAB = P00DU6_A1627VFABFAB[0];
               n1627VFABFAB = P00DU6_n1627VFABFAB[0];
               AV121OT_TGT_CodigoModelo = A1479MODELL;
               // An empty GARDAT with a non-blank FABFAB maps to 31-12-9999. For example, GARDAT
               // unset with FABFAB "X" gives 9999-12-31. Otherwise GARDAT is copied as is,
               // including an empty value.
               if ( ( DateTime.MinValue == A1530GARDAT ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A1456FABFAB)) )
               {
                  AV116OT_TGT_AaK = context.localUtil.YMDToD( 9999, 12, 31);
               }
               else
               {
                  AV116OT_TGT_AaK = A1530GARDAT;
               }
               // Version and model both take MODBEZ. The model code comes separately from MODELL.
               AV117OT_TGT_Version = A1480MODBEZ;
               AV122OT_TGT_Color = A1600FARBBEZEICHNUNG;
               AV118OT_TGT_Motor = A1477MOTN;
               AV123OT_TGT_Comision = A1453FZGKOMM;
               AV115OT_TGT_Modelo = A1480MODBEZ;
               AV119OT_TGT_Grupo = A1481MGTMG;
               AV120OT_TGT_VFABFAB = A1627VFABFAB;
               pr_sytavia.readNext(0);
            }
            pr_sytavia.close(0);
            // Progress line per order, for example counter 3 and VIN ABC gives "0003) Tagestab
            // ABC".
            context.StatusMessage( StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV125suma), 4, 0)), 4, "0")+") Tagestab "+StringUtil.Trim( AV128FGNR));
            // All TGT null flags are cleared, so the update stores the blank values even when
            // nothing matched.
            A1393OT_TGT_AaK = AV116OT_TGT_AaK;
            n1393OT_TGT_AaK = false;
            A1394OT_TGT_Motor = AV118OT_TGT_Motor;
            n1394OT_TGT_Motor = false;
            A1395OT_TGT_Modelo = AV115OT_TGT_Modelo;
            n1395OT_TGT_Modelo = false;
            A1396OT_TGT_CodigoModelo = AV121OT_TGT_CodigoModelo;
            n1396OT_TGT_CodigoModelo = false;
            A1397OT_TGT_Color = AV122OT_TGT_Color;
            n1397OT_TGT_Color = false;
            A1398OT_TGT_Comision = AV123OT_TGT_Comision;
            n1398OT_TGT_Comision = false;
            A1399OT_TGT_Grupo = AV119OT_TGT_Grupo;
            n1399OT_TGT_Grupo = false;
            A1400OT_TGT_Version = AV117OT_TGT_Version;
            n1400OT_TGT_Version = false;
            A1401OT_TGT_VFABFAB = AV120OT_TGT_VFABFAB;
            n1401OT_TGT_VFABFAB = false;
            // Statement 4 writes the nine TGT columns, with the row's HDL, agent and number as its
            // last three parameters.
            pr_default.execute(4, new Object[] {n1393OT_TGT_AaK, A1393OT_TGT_AaK, n1394OT_TGT_Motor, A1394OT_TGT_Motor, n1395OT_TGT_Modelo, A1395OT_TGT_Modelo, n1396OT_TGT_CodigoModelo, A1396OT_TGT_CodigoModelo, n1397OT_TGT_Color, A1397OT_TGT_Color, n1398OT_TGT_Comision, A1398OT_TGT_Comision, n1399OT_TGT_Grupo, A1399OT_TGT_Grupo, n1400OT_TGT_Version, A1400OT_TGT_Version, n1401OT_TGT_VFABFAB, A1401OT_TGT_VFABFAB, A1380OTHDL, A1381OTAgente, A1382OTNumero});
            pr_default.close(4);
            // Marks OTAbiertas as changed again after each update, so cached reads do not return
            // stale rows.
            dsDefault.SmartCacheProvider.SetUpdated("OTAbiertas") ;
            /* End For each line */
            pr_default.readNext(3);
         }
         // No commit in this loop. The inserts and updates are committed by cleanup.
         pr_default.close(3);
         // cleanup ends the run through ExitApp, so nothing may follow this call.
         cleanup();
      }

      /// <summary>
      /// Shared exit path for the zero-code return and the normal end. It commits pending changes
      /// and then releases resources.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pqui_ordenes_reparacion_abiertas",pr_default);
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context.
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
      /// Must run before executePrivate. It creates the buffer arrays, binds them to cursors and
      /// fixes the run's date and time.
      /// </summary>
      public override void initialize( )
      {
         Gx_msg = "";
         scmdbuf = "";
         Gx_date = DateTime.MinValue;
         // Each cursor column gets a one-element array. The provider fills element 0 on every
         // fetch, and executePrivate reads it from there.
         P00DU2_A1402OT_FechaCarga = new DateTime[] {DateTime.MinValue} ;
         P00DU2_n1402OT_FechaCarga = new bool[] {false} ;
         P00DU2_A1380OTHDL = new int[1] ;
         P00DU2_A1386OTMarca = new String[] {""} ;
         P00DU2_n1386OTMarca = new bool[] {false} ;
         P00DU2_A1387OTVIN = new String[] {""} ;
         P00DU2_n1387OTVIN = new bool[] {false} ;
         P00DU2_A1381OTAgente = new String[] {""} ;
         P00DU2_A1382OTNumero = new String[] {""} ;
         A1402OT_FechaCarga = DateTime.MinValue;
         A1386OTMarca = "";
         A1387OTVIN = "";
         A1381OTAgente = "";
         A1382OTNumero = "";
         AV71Sep = "";
         AV10Delimitador = "";
         AV78fechaStr = "";
         AV91OTFechaEnvio = DateTime.MinValue;
         AV90OTFechaIngreso = DateTime.MinValue;
         GXt_char3 = "";
         GXt_char2 = "";
         AV92OTNumero = "";
         AV94OTAgente = "";
         AV96OTNombreTaller = "";
         AV95OTMarca = "";
         AV97OTVIN = "";
         AV103OTPatente = "";
         AV99OTTipo = "";
         AV101OTRutCliente = "";
         AV100OTNombreAsesor = "";
         AV98OT_HoraCarga = "";
         AV116OT_TGT_AaK = DateTime.MinValue;
         AV117OT_TGT_Version = "";
         AV122OT_TGT_Color = "";
         AV118OT_TGT_Motor = "";
         AV123OT_TGT_Comision = "";
         AV115OT_TGT_Modelo = "";
         AV119OT_TGT_Grupo = "";
         AV120OT_TGT_VFABFAB = "";
         A1383OTFechaEnvio = DateTime.MinValue;
         A1384OTFechaIngreso = DateTime.MinValue;
         A1385OTNombreTaller = "";
         A1388OTPatente = "";
         A1390OTTipo = "";
         A1391OTRutCliente = "";
         A1392OTNombreAsesor = "";
         A2VELRANEXGrupoID = "";
         A1393OT_TGT_AaK = DateTime.MinValue;
         A1394OT_TGT_Motor = "";
         A1395OT_TGT_Modelo = "";
         A1396OT_TGT_CodigoModelo = "";
         AV121OT_TGT_CodigoModelo = "";
         A1397OT_TGT_Color = "";
         A1398OT_TGT_Comision = "";
         A1399OT_TGT_Grupo = "";
         A1400OT_TGT_Version = "";
         A1401OT_TGT_VFABFAB = "";
         A1403OT_HoraCarga = "";
         Gx_time = "";
         Gx_emsg = "";
         P00DU5_A1380OTHDL = new int[1] ;
         P00DU5_A1387OTVIN = new String[] {""} ;
         P00DU5_n1387OTVIN = new bool[] {false} ;
         P00DU5_A1393OT_TGT_AaK = new DateTime[] {DateTime.MinValue} ;
         P00DU5_n1393OT_TGT_AaK = new bool[] {false} ;
         P00DU5_A1394OT_TGT_Motor = new String[] {""} ;
         P00DU5_n1394OT_TGT_Motor = new bool[] {false} ;
         P00DU5_A1395OT_TGT_Modelo = new String[] {""} ;
         P00DU5_n1395OT_TGT_Modelo = new bool[] {false} ;
         P00DU5_A1396OT_TGT_CodigoModelo = new String[] {""} ;
         P00DU5_n1396OT_TGT_CodigoModelo = new bool[] {false} ;
         P00DU5_A1397OT_TGT_Color = new String[] {""} ;
         P00DU5_n1397OT_TGT_Color = new bool[] {false} ;
         P00DU5_A1398OT_TGT_Comision = new String[] {""} ;
         P00DU5_n1398OT_TGT_Comision = new bool[] {false} ;
         P00DU5_A1399OT_TGT_Grupo = new String[] {""} ;
         P00DU5_n1399OT_TGT_Grupo = new bool[] {false} ;
         P00DU5_A1400OT_TGT_Version = new String[] {""} ;
         P00DU5_n1400OT_TGT_Version = new bool[] {false} ;
         P00DU5_A1401OT_TGT_VFABFAB = new String[] {""} ;
         P00DU5_n1401OT_TGT_VFABFAB = new bool[] {false} ;
         P00DU5_A1381OTAgente = new String[] {""} ;
         P00DU5_A1382OTNumero = new String[] {""} ;
         AV128FGNR = "";
         P00DU6_A1454FGNR = new String[] {""} ;
         P00DU6_A1tbCountry = new String[] {""} ;
         P00DU6_A1479MODELL = new String[] {""} ;
         P00DU6_n1479MODELL = new bool[] {false} ;
         P00DU6_A1456FABFAB = new String[] {""} ;
         P00DU6_n1456FABFAB = new bool[] {false} ;
         P00DU6_A1530GARDAT = new DateTime[] {DateTime.MinValue} ;
         P00DU6_n1530GARDAT = new bool[] {false} ;
         P00DU6_A1480MODBEZ = new String[] {""} ;
         P00DU6_n1480MODBEZ = new bool[] {false} ;
         P00DU6_A1600FARBBEZEICHNUNG = new String[] {""} ;
         P00DU6_n1600FARBBEZEICHNUNG = new bool[] {false} ;
         P00DU6_A1477MOTN = new String[] {""} ;
         P00DU6_n1477MOTN = new bool[] {false} ;
         P00DU6_A1453FZGKOMM = new String[] {""} ;
         P00DU6_A1481MGTMG = new String[] {""} ;
         P00DU6_n1481MGTMG = new bool[] {false} ;
         P00DU6_A1627VFABFAB = new String[] {""} ;
         P00DU6_n1627VFABFAB = new bool[] {false} ;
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
         // The SytaVia provider has one cursor, index 0, whose buffers must follow the column
         // order used when reading P00DU6.
         pr_sytavia = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.pqui_ordenes_reparacion_abiertas__sytavia(),
            new Object[][] {
            new Object[] {
            P00DU6_A1454FGNR, P00DU6_A1tbCountry, P00DU6_A1479MODELL, P00DU6_n1479MODELL, P00DU6_A1456FABFAB, P00DU6_n1456FABFAB, P00DU6_A1530GARDAT, P00DU6_n1530GARDAT, P00DU6_A1480MODBEZ, P00DU6_n1480MODBEZ,
            P00DU6_A1600FARBBEZEICHNUNG, P00DU6_n1600FARBBEZEICHNUNG, P00DU6_A1477MOTN, P00DU6_n1477MOTN, P00DU6_A1453FZGKOMM, P00DU6_A1481MGTMG, P00DU6_n1481MGTMG, P00DU6_A1627VFABFAB, P00DU6_n1627VFABFAB
            }
         }
         );
         // The Azure, Acta and GAM providers are created with no cursors. No statement in
         // executePrivate calls them.
         pr_azure = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.pqui_ordenes_reparacion_abiertas__azure(),
            new Object[][] {
            }
         );
         pr_acta = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.pqui_ordenes_reparacion_abiertas__acta(),
            new Object[][] {
            }
         );
         pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.pqui_ordenes_reparacion_abiertas__gam(),
            new Object[][] {
            }
         );
         // The Default provider has five statements. Indexes 0 and 3 read into the P00DU2 and
         // P00DU5 buffers, and indexes 1, 2 and 4 have no result buffers.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.pqui_ordenes_reparacion_abiertas__default(),
            new Object[][] {
            new Object[] {
            P00DU2_A1402OT_FechaCarga, P00DU2_n1402OT_FechaCarga, P00DU2_A1380OTHDL, P00DU2_A1386OTMarca, P00DU2_n1386OTMarca, P00DU2_A1387OTVIN, P00DU2_n1387OTVIN, P00DU2_A1381OTAgente, P00DU2_A1382OTNumero
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P00DU5_A1380OTHDL, P00DU5_A1387OTVIN, P00DU5_n1387OTVIN, P00DU5_A1393OT_TGT_AaK, P00DU5_n1393OT_TGT_AaK, P00DU5_A1394OT_TGT_Motor, P00DU5_n1394OT_TGT_Motor, P00DU5_A1395OT_TGT_Modelo, P00DU5_n1395OT_TGT_Modelo, P00DU5_A1396OT_TGT_CodigoModelo,
            P00DU5_n1396OT_TGT_CodigoModelo, P00DU5_A1397OT_TGT_Color, P00DU5_n1397OT_TGT_Color, P00DU5_A1398OT_TGT_Comision, P00DU5_n1398OT_TGT_Comision, P00DU5_A1399OT_TGT_Grupo, P00DU5_n1399OT_TGT_Grupo, P00DU5_A1400OT_TGT_Version, P00DU5_n1400OT_TGT_Version, P00DU5_A1401OT_TGT_VFABFAB,
            P00DU5_n1401OT_TGT_VFABFAB, P00DU5_A1381OTAgente, P00DU5_A1382OTNumero
            }
            , new Object[] {
            }
         }
         );
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( );
         // Gx_date was set to MinValue earlier in this method. It must be set to today here,
         // because cursor 0 and the insert both use it.
         Gx_date = DateTimeUtil.Today( context);
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         // Starts with no error, so a run without failed inserts returns Gx_err 0.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Row counter shown in the status lines. It is reset at the start of each phase.
      /// </summary>
      private short AV125suma ;
      /// <summary>
      /// Last return code from the delimited-file calls. Only the first dfrnext value is tested.
      /// </summary>
      private short AV12i ;
      private short AV82Arreglo ;
      private short GXt_int1 ;
      /// <summary>
      /// The VELRANEX code parameter. Zero aborts the run, and it also filters cursors 0 and 3 and
      /// the file lines.
      /// </summary>
      private int AV69pVELRANEXCodigo ;
      private int A1380OTHDL ;
      /// <summary>
      /// HDL column of the current file line, compared with AV69pVELRANEXCodigo.
      /// </summary>
      private int AV93OTHDL ;
      private int GX_INS129 ;
      private long AV102OTKilometraje ;
      private long A1389OTKilometraje ;
      /// <summary>
      /// Shared decimal temporary for dfrgnum, narrowed afterwards to int or long.
      /// </summary>
      private decimal GXt_decimal4 ;
      private String AV72tbCountry ;
      private String AV9VELRANEXGrupoID ;
      /// <summary>
      /// Message returned to the caller. It is empty unless the file could not be read.
      /// </summary>
      private String Gx_msg ;
      private String scmdbuf ;
      private String A1386OTMarca ;
      private String A1387OTVIN ;
      private String A1381OTAgente ;
      private String A1382OTNumero ;
      private String AV71Sep ;
      private String AV10Delimitador ;
      private String AV78fechaStr ;
      private String GXt_char3 ;
      private String GXt_char2 ;
      private String AV92OTNumero ;
      private String AV94OTAgente ;
      private String AV95OTMarca ;
      private String AV97OTVIN ;
      private String AV99OTTipo ;
      private String AV101OTRutCliente ;
      private String AV98OT_HoraCarga ;
      private String AV123OT_TGT_Comision ;
      private String AV115OT_TGT_Modelo ;
      private String AV119OT_TGT_Grupo ;
      private String AV120OT_TGT_VFABFAB ;
      private String A1390OTTipo ;
      private String A1391OTRutCliente ;
      private String A2VELRANEXGrupoID ;
      private String A1395OT_TGT_Modelo ;
      private String A1396OT_TGT_CodigoModelo ;
      private String AV121OT_TGT_CodigoModelo ;
      private String A1398OT_TGT_Comision ;
      private String A1399OT_TGT_Grupo ;
      private String A1401OT_TGT_VFABFAB ;
      private String A1403OT_HoraCarga ;
      private String Gx_time ;
      private String Gx_emsg ;
      private String AV128FGNR ;
      private String A1454FGNR ;
      private String A1tbCountry ;
      private String A1479MODELL ;
      private String A1456FABFAB ;
      private String A1480MODBEZ ;
      private String A1600FARBBEZEICHNUNG ;
      private String A1477MOTN ;
      private String A1453FZGKOMM ;
      private String A1481MGTMG ;
      private String A1627VFABFAB ;
      /// <summary>
      /// Run date set in initialize. It feeds cursor 0 and the load date of inserted rows.
      /// </summary>
      private DateTime Gx_date ;
      private DateTime A1402OT_FechaCarga ;
      private DateTime AV91OTFechaEnvio ;
      private DateTime AV90OTFechaIngreso ;
      private DateTime AV116OT_TGT_AaK ;
      private DateTime A1383OTFechaEnvio ;
      private DateTime A1384OTFechaIngreso ;
      private DateTime A1393OT_TGT_AaK ;
      private DateTime A1530GARDAT ;
      /// <summary>
      /// The n-prefixed flags travel with their A field into statements. True means the column is
      /// null.
      /// </summary>
      private bool n1402OT_FechaCarga ;
      private bool n1386OTMarca ;
      private bool n1387OTVIN ;
      private bool n1383OTFechaEnvio ;
      private bool n1384OTFechaIngreso ;
      private bool n1385OTNombreTaller ;
      private bool n1388OTPatente ;
      private bool n1389OTKilometraje ;
      private bool n1390OTTipo ;
      private bool n1391OTRutCliente ;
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
      private bool n1479MODELL ;
      private bool n1456FABFAB ;
      private bool n1530GARDAT ;
      private bool n1480MODBEZ ;
      private bool n1600FARBBEZEICHNUNG ;
      private bool n1477MOTN ;
      private bool n1481MGTMG ;
      private bool n1627VFABFAB ;
      private String AV11file ;
      private String AV96OTNombreTaller ;
      private String AV103OTPatente ;
      private String AV100OTNombreAsesor ;
      private String AV117OT_TGT_Version ;
      private String AV122OT_TGT_Color ;
      private String AV118OT_TGT_Motor ;
      private String A1385OTNombreTaller ;
      private String A1388OTPatente ;
      private String A1392OTNombreAsesor ;
      private String A1394OT_TGT_Motor ;
      private String A1397OT_TGT_Color ;
      private String A1400OT_TGT_Version ;
      /// <summary>
      /// Data stores fetched in both constructors, one per named store.
      /// </summary>
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider for the order table, used by all phases.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Buffers bound to Default cursor 0. The provider fills element 0 of each array on fetch.
      /// </summary>
      private DateTime[] P00DU2_A1402OT_FechaCarga ;
      private bool[] P00DU2_n1402OT_FechaCarga ;
      private int[] P00DU2_A1380OTHDL ;
      private String[] P00DU2_A1386OTMarca ;
      private bool[] P00DU2_n1386OTMarca ;
      private String[] P00DU2_A1387OTVIN ;
      private bool[] P00DU2_n1387OTVIN ;
      private String[] P00DU2_A1381OTAgente ;
      private String[] P00DU2_A1382OTNumero ;
      private int[] P00DU5_A1380OTHDL ;
      private String[] P00DU5_A1387OTVIN ;
      private bool[] P00DU5_n1387OTVIN ;
      private DateTime[] P00DU5_A1393OT_TGT_AaK ;
      private bool[] P00DU5_n1393OT_TGT_AaK ;
      private String[] P00DU5_A1394OT_TGT_Motor ;
      private bool[] P00DU5_n1394OT_TGT_Motor ;
      private String[] P00DU5_A1395OT_TGT_Modelo ;
      private bool[] P00DU5_n1395OT_TGT_Modelo ;
      private String[] P00DU5_A1396OT_TGT_CodigoModelo ;
      private bool[] P00DU5_n1396OT_TGT_CodigoModelo ;
      private String[] P00DU5_A1397OT_TGT_Color ;
      private bool[] P00DU5_n1397OT_TGT_Color ;
      private String[] P00DU5_A1398OT_TGT_Comision ;
      private bool[] P00DU5_n1398OT_TGT_Comision ;
      private String[] P00DU5_A1399OT_TGT_Grupo ;
      private bool[] P00DU5_n1399OT_TGT_Grupo ;
      private String[] P00DU5_A1400OT_TGT_Version ;
      private bool[] P00DU5_n1400OT_TGT_Version ;
      private String[] P00DU5_A1401OT_TGT_VFABFAB ;
      private bool[] P00DU5_n1401OT_TGT_VFABFAB ;
      private String[] P00DU5_A1381OTAgente ;
      private String[] P00DU5_A1382OTNumero ;
      /// <summary>
      /// Provider for the SytaVia store, queried once per order during enrichment.
      /// </summary>
      private IDataStoreProvider pr_sytavia ;
      private String[] P00DU6_A1454FGNR ;
      private String[] P00DU6_A1tbCountry ;
      private String[] P00DU6_A1479MODELL ;
      private bool[] P00DU6_n1479MODELL ;
      private String[] P00DU6_A1456FABFAB ;
      private bool[] P00DU6_n1456FABFAB ;
      private DateTime[] P00DU6_A1530GARDAT ;
      private bool[] P00DU6_n1530GARDAT ;
      private String[] P00DU6_A1480MODBEZ ;
      private bool[] P00DU6_n1480MODBEZ ;
      private String[] P00DU6_A1600FARBBEZEICHNUNG ;
      private bool[] P00DU6_n1600FARBBEZEICHNUNG ;
      private String[] P00DU6_A1477MOTN ;
      private bool[] P00DU6_n1477MOTN ;
      private String[] P00DU6_A1453FZGKOMM ;
      private String[] P00DU6_A1481MGTMG ;
      private bool[] P00DU6_n1481MGTMG ;
      private String[] P00DU6_A1627VFABFAB ;
      private bool[] P00DU6_n1627VFABFAB ;
      /// <summary>
      /// Absorbs the out message when executeUdp calls execute.
      /// </summary>
      private String aP4_Gx_msg ;
      private IDataStoreProvider pr_azure ;
      private IDataStoreProvider pr_acta ;
      private IDataStoreProvider pr_gam ;
   }

}
