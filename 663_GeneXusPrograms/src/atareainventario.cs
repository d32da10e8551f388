/*
 * Each entry point (Main, executeCmdLine, execute, executeUdp, executeSubmit) ends up putting a
 * short selector into AV21nro and running initialize before executePrivate. executePrivate runs up
 * to three similar passes and then calls cleanup. Each pass reads unflagged rows for the country
 * in AV29Tbcountry through a ForEach cursor, resolves the brand with the shared SdtMarcaHomologa
 * object, inserts one INT_INVENTARIO row and then flags the source row. Row values travel through
 * instance fields: getResults writes each fetched row into the single-element P00AN* arrays
 * registered in initialize, and executePrivate copies them into A* fields that it passes to
 * pr_default.execute. The cursor indexes used in executePrivate must stay aligned with three
 * things: the def order in cursorDefinitions, the Cursor array in getCursors and the buffer list
 * in initialize.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Management;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security;
namespace GeneXus.Programs {
   /// <summary>
   /// Batch procedure that copies unprocessed spare-parts stock rows from three source tables
   /// (RENRETIA_INVENTARIO_PIEZAS, CRO_Inventario, JsonStockSpareParts) into INT_INVENTARIO for one
   /// country. It maps each brand through SdtMarcaHomologa and sets each source row's Homologado
   /// flag to 1 so later runs skip it.
   /// </summary>
   public class atareainventario : GXProcedure
   {
      /// <summary>
      /// Process entry point. ParseArgs takes args by ref, so executeCmdLine receives the array as
      /// ParseArgs leaves it. Any exception that escapes the run is written to the event log under
      /// "Design" and to the console. In that case the process returns 1 instead of the runtime
      /// exit code.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            GeneXus.Configuration.Config.ParseArgs(ref args) ;
            return new atareainventario().executeCmdLine(args);
         }
         catch ( System.Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            System.Console.WriteLine( e.ToString() );
            return 1 ;
         }
      }

      /// <summary>
      /// Reads the pass selector from the first argument with "." as decimal separator and casts it
      /// to short; with no arguments the selector is 0, which runs all three passes. For example
      /// "2" runs only the second pass, and "2.9" becomes 2 through the cast. A value such as 5
      /// matches no pass, so only cleanup runs. After execute completes, the method returns
      /// GX.GXRuntime.ExitCode.
      /// </summary>
      public int executeCmdLine( string[] args )
      {
         short aP0_nro = 0;
         if ( 0 < args.Length )
         {
            aP0_nro = (short)(NumberUtil.Val( args[0], ".")) ;
         }
         else
         {
            aP0_nro = 0;
         }
         // Exceptions from execute are not caught here and reach the handler in Main, which logs
         // them and returns 1.
         try
         {
            this.execute(ref aP0_nro);
            return GX.GXRuntime.ExitCode ;
         }
         finally
         {
         }
      }

      /// <summary>
      /// Standalone constructor: it builds its own GxContext and loads all data stores. IsMain =
      /// true makes cleanup close the connections at the end of the run.
      /// </summary>
      public atareainventario( )
      {
         context = new GeneXus.Application.GxContext( );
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
      /// Constructor for calls from another program: it reuses that program's context. IsMain =
      /// false keeps cleanup from closing the connections, so they stay open for the caller.
      /// </summary>
      public atareainventario( IGxContext context )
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
      /// Synchronous run. initialize must come before executePrivate because it creates the row
      /// buffers, the brand object and pr_default that executePrivate uses. The selector is written
      /// back unchanged, since executePrivate only reads AV21nro.
      /// </summary>
      public void execute( ref short aP0_nro )
      {
         this.AV21nro = aP0_nro;
         initialize();
         executePrivate();
         aP0_nro=this.AV21nro;
      }

      /// <summary>
      /// Runs execute with the private field aP0_nro, which starts at 0, so the first call runs all
      /// three passes. execute writes the selector back into that field, and the same value is
      /// returned.
      /// </summary>
      public short executeUdp( )
      {
         this.execute(ref aP0_nro);
         return AV21nro ;
      }

      /// <summary>
      /// Runs the job on a second instance. That copy gets the selector, a context configured from
      /// this one through SetSubmitInitialConfig, and its own initialize; Submit then receives
      /// executePrivateCatch with the copy as state. The ref parameter is then set from this
      /// instance's AV21nro, not from the copy.
      /// </summary>
      public void executeSubmit( ref short aP0_nro )
      {
         atareainventario objatareainventario;
         objatareainventario = new atareainventario();
         objatareainventario.AV21nro = aP0_nro;
         objatareainventario.context.SetSubmitInitialConfig(context);
         objatareainventario.initialize();
         Submit( executePrivateCatch,objatareainventario);
         aP0_nro=this.AV21nro;
      }

      /// <summary>
      /// Callback used by executeSubmit. An exception from the submitted run is logged under
      /// "Design", printed and then swallowed, so nothing is rethrown. Because cleanup is called
      /// only at the end of executePrivate, a failed run also skips the final commit.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((atareainventario)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            Console.WriteLine(e.ToString());
         }
      }

      /// <summary>
      /// Body of the job. AV21nro selects the passes: 1 reads RENRETIA_INVENTARIO_PIEZAS, 2 reads
      /// CRO_Inventario, 3 reads JsonStockSpareParts, and 0 runs all three in that order. Changes
      /// are committed per row only when a new brand mapping was inserted for that row; all other
      /// work is committed by cleanup. cleanup is reached only when no exception interrupts the
      /// passes.
      /// </summary>
      void executePrivate( )
      {
         // Country filter passed as the only parameter of all three SELECTs; the second pass
         // assigns the same value again, and the third pass uses it as left by the earlier code.
         AV29Tbcountry = "CL";
         if ( ( AV21nro == 1 ) || ( AV21nro == 0 ) )
         {
            // Reports on the context which pass is running.
            context.StatusMessage( "HOMOLOGANDO QUITER") ;
            /* Using cursor P00AN2 */
            pr_default.execute(0, new Object[] {AV29Tbcountry});
            // getStatus returns 101 when the result set is exhausted. Each iteration handles the
            // row that getResults has just loaded into the buffers and fetches the next one with
            // readNext(0) at the bottom.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Reset for each row; it becomes 1 only when this row inserted a new brand mapping,
               // which triggers a commit before the next fetch.
               GXTAN2 = 0;
               // Copies the current row out of the single-element buffers into A* fields. The next
               // readNext overwrites the buffers, so the rest of the iteration works only with
               // these fields.
               A1tbCountry = P00AN2_A1tbCountry[0];
               A1017IP_Homologado = P00AN2_A1017IP_Homologado[0];
               n1017IP_Homologado = P00AN2_n1017IP_Homologado[0];
               A501IP_CodigoDealer = P00AN2_A501IP_CodigoDealer[0];
               A1192IP_CargaFecha = P00AN2_A1192IP_CargaFecha[0];
               n1192IP_CargaFecha = P00AN2_n1192IP_CargaFecha[0];
               A329IP_CodigoArticulo = P00AN2_A329IP_CodigoArticulo[0];
               A502IP_NombreVELRANEX = P00AN2_A502IP_NombreVELRANEX[0];
               n502IP_NombreVELRANEX = P00AN2_n502IP_NombreVELRANEX[0];
               A330IP_NombreArticulo = P00AN2_A330IP_NombreArticulo[0];
               n330IP_NombreArticulo = P00AN2_n330IP_NombreArticulo[0];
               A503IP_Cantidad = P00AN2_A503IP_Cantidad[0];
               n503IP_Cantidad = P00AN2_n503IP_Cantidad[0];
               A332IP_Clasificacion = P00AN2_A332IP_Clasificacion[0];
               n332IP_Clasificacion = P00AN2_n332IP_Clasificacion[0];
               A334IP_PrecioVenta = P00AN2_A334IP_PrecioVenta[0];
               n334IP_PrecioVenta = P00AN2_n334IP_PrecioVenta[0];
               A335IP_FechaUltimaCompra = P00AN2_A335IP_FechaUltimaCompra[0];
               n335IP_FechaUltimaCompra = P00AN2_n335IP_FechaUltimaCompra[0];
               A336IP_FechaUltimaVenta = P00AN2_A336IP_FechaUltimaVenta[0];
               n336IP_FechaUltimaVenta = P00AN2_n336IP_FechaUltimaVenta[0];
               A2VELRANEXGrupoID = P00AN2_A2VELRANEXGrupoID[0];
               A504IP_NombreMarca = P00AN2_A504IP_NombreMarca[0];
               n504IP_NombreMarca = P00AN2_n504IP_NombreMarca[0];
               // Keeps the country read from the row so it can be put back before the UPDATE of
               // this source row.
               W1tbCountry = A1tbCountry;
               // Lookup key is the brand name upper-cased, so "Acme" and "ACME" both look up
               // "ACME". Only this pass upper-cases the brand; the other two pass it as read.
               AV35MarcaReal = StringUtil.Upper( A504IP_NombreMarca);
               // The same SdtMarcaHomologa instance serves every row of all three passes; Load
               // replaces its content with the mapping for this brand or reports failure through
               // Success.
               AV36MarcaHomologa.Load(AV35MarcaReal);
               // A mapping exists: its Marcahomo value becomes the brand written to
               // INT_INVENTARIO, even when that value is empty.
               if ( AV36MarcaHomologa.Success() )
               {
                  AV37INV_Marca = AV36MarcaHomologa.gxTpr_Marcahomo;
               }
               else
               {
                  // No mapping: the row keeps the upper-cased brand, and a mapping is inserted
                  // with that brand as Marcareal and an empty Marcahomo. If Load then finds this
                  // mapping for later rows with the same brand, they take the branch above and get
                  // Marcahomo, which stays empty until filled in. If Insert fails, the row still
                  // goes on with the raw brand and no extra commit.
                  AV37INV_Marca = AV35MarcaReal;
                  AV36MarcaHomologa.gxTpr_Marcareal = AV35MarcaReal;
                  AV36MarcaHomologa.gxTpr_Marcahomo = "";
                  AV36MarcaHomologa.Insert();
                  if ( AV36MarcaHomologa.Success() )
                  {
                     // Requests a commit at the end of this row so that the new mapping is
                     // persisted together with the work done so far.
                     GXTAN2 = 1;
                  }
               }
               // Saves both key parts read from the row, country and group, because the UPDATE
               // below locates the source row by them.
               W1tbCountry = A1tbCountry;
               W2VELRANEXGrupoID = A2VELRANEXGrupoID;
               // The dealer code is a string and is parsed as a number, so "0457" becomes
               // VELRANEXCodigo 457. Any fractional part is dropped by the int cast.
               A3VELRANEXCodigo = (int)(NumberUtil.Val( A501IP_CodigoDealer, "."));
               A1007INV_FechaEnvio = A1192IP_CargaFecha;
               // Every null indicator for the insert is forced to false. The columns therefore get
               // the copied values, and the source null flags that getResults read are not carried
               // into INT_INVENTARIO.
               n1007INV_FechaEnvio = false;
               // The article code fills both INV_Record and INV_Repuesto.
               A1005INV_Record = A329IP_CodigoArticulo;
               A1006INV_Repuesto = A329IP_CodigoArticulo;
               A1008INV_Empresa = A502IP_NombreVELRANEX;
               n1008INV_Empresa = false;
               A1010INV_RepuestoNombre = A330IP_NombreArticulo;
               n1010INV_RepuestoNombre = false;
               // The decimal quantity is cast to int, which truncates toward zero: 12.75 becomes
               // 12 and -3.5 becomes -3. A value outside the int range makes this cast throw
               // OverflowException and ends the run before cleanup.
               A1011INV_Cantidad = (int)(A503IP_Cantidad);
               n1011INV_Cantidad = false;
               // The group written is the source classification upper-cased.
               A1012INV_Grupo = StringUtil.Upper( A332IP_Clasificacion);
               n1012INV_Grupo = false;
               A1013INV_Marca = AV37INV_Marca;
               n1013INV_Marca = false;
               // This source has no commune, so an empty string is written; because its null flag
               // is false, the column gets that empty string rather than NULL.
               A1009INV_Comuna = "";
               n1009INV_Comuna = false;
               A1014INV_CostoUnitario = A334IP_PrecioVenta;
               n1014INV_CostoUnitario = false;
               A1015INV_FechaUltimaCompra = A335IP_FechaUltimaCompra;
               n1015INV_FechaUltimaCompra = false;
               A1016INV_FechaUltimaVenta = A336IP_FechaUltimaVenta;
               n1016INV_FechaUltimaVenta = false;
               /* Using cursor P00AN3 */
               pr_default.execute(1, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A1005INV_Record, A1006INV_Repuesto, n1007INV_FechaEnvio, A1007INV_FechaEnvio, n1008INV_Empresa, A1008INV_Empresa, n1009INV_Comuna, A1009INV_Comuna, n1010INV_RepuestoNombre, A1010INV_RepuestoNombre, n1011INV_Cantidad, A1011INV_Cantidad, n1012INV_Grupo, A1012INV_Grupo, n1013INV_Marca, A1013INV_Marca, n1014INV_CostoUnitario, A1014INV_CostoUnitario, n1015INV_FechaUltimaCompra, A1015INV_FechaUltimaCompra, n1016INV_FechaUltimaVenta, A1016INV_FechaUltimaVenta});
               // The insert cursor is closed right after executing. SetUpdated marks
               // INT_INVENTARIO as changed in the smart cache so that cached reads of that table
               // are refreshed.
               pr_default.close(1);
               dsDefault.SmartCacheProvider.SetUpdated("INT_INVENTARIO");
               // Status 1 from the insert sets Gx_err to 1 and loads the GXM_noupdate message; any
               // other status clears both. Either way the loop goes on, and the source row is
               // still flagged below, so a later run does not pick this row up again.
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // Puts back the key values read from this row. The UPDATE then locates the source
               // row by country, group, dealer code as text (not the parsed number) and article
               // code.
               A1tbCountry = W1tbCountry;
               A2VELRANEXGrupoID = W2VELRANEXGrupoID;
               // Flag value 1 takes the row out of the SELECT's WHERE clause, which only matches
               // rows whose flag is 0.
               A1017IP_Homologado = 1;
               n1017IP_Homologado = false;
               /* Using cursor P00AN4 */
               pr_default.execute(2, new Object[] {n1017IP_Homologado, A1017IP_Homologado, A1tbCountry, A2VELRANEXGrupoID, A501IP_CodigoDealer, A329IP_CodigoArticulo});
               pr_default.close(2);
               // Marks the source table as changed in the smart cache after its flag update.
               dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_INVENTARIO_PIEZAS");
               A1tbCountry = W1tbCountry;
               // Commits only when a new brand mapping was inserted for this row. The commit also
               // covers every insert and flag update made earlier in this pass and not yet
               // committed.
               if ( GXTAN2 == 1 )
               {
                  context.CommitDataStores( "tareainventario", pr_default);
               }
               // Loads the next row into the buffers; when no row is left, getStatus(0) reports
               // 101 and the loop ends.
               pr_default.readNext(0);
            }
            // Closes the reading cursor of the first pass before the next pass opens its own.
            pr_default.close(0);
         }
         if ( ( AV21nro == 2 ) || ( AV21nro == 0 ) )
         {
            AV29Tbcountry = "CL";
            AV9VELRANEXGrupoID = "CROSS";
            // Reports that the second pass is running.
            context.StatusMessage( "HOMOLOGANDO CROSS") ;
            AV28suma = 0;
            /* Using cursor P00AN5 */
            pr_default.execute(3, new Object[] {AV29Tbcountry});
            // Same loop shape as the first pass, on cursor 3: 101 ends it and readNext(3) advances
            // it.
            while ( (pr_default.getStatus(3) != 101) )
            {
               // Per-row commit request for this pass, set by the same rule as in the first pass.
               GXTAN4 = 0;
               A1tbCountry = P00AN5_A1tbCountry[0];
               A1070CROINV_Homologado = P00AN5_A1070CROINV_Homologado[0];
               n1070CROINV_Homologado = P00AN5_n1070CROINV_Homologado[0];
               A1071CROINV_VELRANEX = P00AN5_A1071CROINV_VELRANEX[0];
               A1054CROINV_NListaConteo = P00AN5_A1054CROINV_NListaConteo[0];
               n1054CROINV_NListaConteo = P00AN5_n1054CROINV_NListaConteo[0];
               A1052CROINV_NRep = P00AN5_A1052CROINV_NRep[0];
               n1052CROINV_NRep = P00AN5_n1052CROINV_NRep[0];
               A1068CROINV_CargaFecha = P00AN5_A1068CROINV_CargaFecha[0];
               n1068CROINV_CargaFecha = P00AN5_n1068CROINV_CargaFecha[0];
               A1072CROINV_Empresa = P00AN5_A1072CROINV_Empresa[0];
               n1072CROINV_Empresa = P00AN5_n1072CROINV_Empresa[0];
               A1053CROINV_Descripcion = P00AN5_A1053CROINV_Descripcion[0];
               n1053CROINV_Descripcion = P00AN5_n1053CROINV_Descripcion[0];
               A1058CROINV_UltimoPC = P00AN5_A1058CROINV_UltimoPC[0];
               n1058CROINV_UltimoPC = P00AN5_n1058CROINV_UltimoPC[0];
               A1039CROINV_TipoREP = P00AN5_A1039CROINV_TipoREP[0];
               n1039CROINV_TipoREP = P00AN5_n1039CROINV_TipoREP[0];
               A1062CROINV_PV = P00AN5_A1062CROINV_PV[0];
               n1062CROINV_PV = P00AN5_n1062CROINV_PV[0];
               A1066CROINV_FechaRecepSocio = P00AN5_A1066CROINV_FechaRecepSocio[0];
               n1066CROINV_FechaRecepSocio = P00AN5_n1066CROINV_FechaRecepSocio[0];
               A1061CROINV_UltimoVV = P00AN5_A1061CROINV_UltimoVV[0];
               n1061CROINV_UltimoVV = P00AN5_n1061CROINV_UltimoVV[0];
               A1051CROINV_CodigoMarca = P00AN5_A1051CROINV_CodigoMarca[0];
               n1051CROINV_CodigoMarca = P00AN5_n1051CROINV_CodigoMarca[0];
               A1035CROINV_Mandante = P00AN5_A1035CROINV_Mandante[0];
               A1036CROINV_Modulo = P00AN5_A1036CROINV_Modulo[0];
               A1037CROINV_NINV = P00AN5_A1037CROINV_NINV[0];
               A1038CROINV_NC = P00AN5_A1038CROINV_NC[0];
               // The brand code is passed to Load as read, without the upper-casing done in the
               // first pass.
               AV35MarcaReal = A1051CROINV_CodigoMarca;
               AV36MarcaHomologa.Load(AV35MarcaReal);
               if ( AV36MarcaHomologa.Success() )
               {
                  AV37INV_Marca = AV36MarcaHomologa.gxTpr_Marcahomo;
               }
               else
               {
                  AV37INV_Marca = AV35MarcaReal;
                  AV36MarcaHomologa.gxTpr_Marcareal = AV35MarcaReal;
                  AV36MarcaHomologa.gxTpr_Marcahomo = "";
                  AV36MarcaHomologa.Insert();
                  if ( AV36MarcaHomologa.Success() )
                  {
                     GXTAN4 = 1;
                  }
               }
               // Keeps the row's country for the restore before the flag UPDATE.
               W1tbCountry = A1tbCountry;
               // The group comes from the constant AV9VELRANEXGrupoID and not from the row.
               // W2VELRANEXGrupoID is therefore not saved in this block, because the UPDATE below does
               // not filter by group.
               A2VELRANEXGrupoID = AV9VELRANEXGrupoID;
               // The VELRANEX code comes directly from an int column, with no parsing.
               A3VELRANEXCodigo = A1071CROINV_VELRANEX;
               // The count-list number becomes INV_Record as text. Str formats it right-aligned in
               // 6 characters, and Trim removes the padding: 4521 gives "  4521" and then "4521".
               A1005INV_Record = StringUtil.Trim( StringUtil.Str( (decimal)(A1054CROINV_NListaConteo), 6, 0));
               A1006INV_Repuesto = A1052CROINV_NRep;
               A1007INV_FechaEnvio = A1068CROINV_CargaFecha;
               n1007INV_FechaEnvio = false;
               A1008INV_Empresa = A1072CROINV_Empresa;
               n1008INV_Empresa = false;
               A1010INV_RepuestoNombre = A1053CROINV_Descripcion;
               n1010INV_RepuestoNombre = false;
               // Quantity is stored as text in this source. Val parses it with "." as decimal
               // separator, and the int cast truncates the result, so "15.9" gives 15.9 and then
               // 15.
               A1011INV_Cantidad = (int)(NumberUtil.Val( A1058CROINV_UltimoPC, "."));
               n1011INV_Cantidad = false;
               A1012INV_Grupo = A1039CROINV_TipoREP;
               n1012INV_Grupo = false;
               A1013INV_Marca = AV37INV_Marca;
               n1013INV_Marca = false;
               A1009INV_Comuna = "";
               n1009INV_Comuna = false;
               // The selling price text is parsed the same way, so "1200.50" becomes 1200.50, and
               // is written as the unit cost.
               A1014INV_CostoUnitario = NumberUtil.Val( A1062CROINV_PV, ".");
               n1014INV_CostoUnitario = false;
               // The partner reception date is used as the last purchase date, and the last sale
               // comes from UltimoVV.
               A1015INV_FechaUltimaCompra = A1066CROINV_FechaRecepSocio;
               n1015INV_FechaUltimaCompra = false;
               A1016INV_FechaUltimaVenta = A1061CROINV_UltimoVV;
               n1016INV_FechaUltimaVenta = false;
               /* Using cursor P00AN21 */
               pr_default.execute(4, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A1005INV_Record, A1006INV_Repuesto, n1007INV_FechaEnvio, A1007INV_FechaEnvio, n1008INV_Empresa, A1008INV_Empresa, n1009INV_Comuna, A1009INV_Comuna, n1010INV_RepuestoNombre, A1010INV_RepuestoNombre, n1011INV_Cantidad, A1011INV_Cantidad, n1012INV_Grupo, A1012INV_Grupo, n1013INV_Marca, A1013INV_Marca, n1014INV_CostoUnitario, A1014INV_CostoUnitario, n1015INV_FechaUltimaCompra, A1015INV_FechaUltimaCompra, n1016INV_FechaUltimaVenta, A1016INV_FechaUltimaVenta});
               // Closes the insert cursor and marks INT_INVENTARIO as changed in the smart cache.
               pr_default.close(4);
               dsDefault.SmartCacheProvider.SetUpdated("INT_INVENTARIO");
               // Same status handling as the first pass: Gx_err and the message are only recorded,
               // and the CROSS row is still flagged.
               if ( (pr_default.getStatus(4) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // Restores the country read from this row before it is used as part of the UPDATE
               // key.
               A1tbCountry = W1tbCountry;
               // Flags the CROSS row using its composite key: country, VELRANEX, Mandante, Modulo, NINV
               // and NC, all as read for this row.
               A1070CROINV_Homologado = 1;
               n1070CROINV_Homologado = false;
               /* Using cursor P00AN23 */
               pr_default.execute(5, new Object[] {n1070CROINV_Homologado, A1070CROINV_Homologado, A1tbCountry, A1071CROINV_VELRANEX, A1035CROINV_Mandante, A1036CROINV_Modulo, A1037CROINV_NINV, A1038CROINV_NC});
               pr_default.close(5);
               dsDefault.SmartCacheProvider.SetUpdated("CRO_Inventario");
               // Per-row commit requested by a new brand mapping, covering all uncommitted work so
               // far.
               if ( GXTAN4 == 1 )
               {
                  context.CommitDataStores( "tareainventario", pr_default);
               }
               // Advances cursor 3 to the next unflagged CROSS row.
               pr_default.readNext(3);
            }
            // Closes the second pass's reading cursor.
            pr_default.close(3);
         }
         // The third pass runs with the country value already held in AV29Tbcountry.
         if ( ( AV21nro == 3 ) || ( AV21nro == 0 ) )
         {
            context.StatusMessage( "HOMOLOGANDO JSON") ;
            /* Using cursor P00AN8 */
            pr_default.execute(6, new Object[] {AV29Tbcountry});
            // Same loop shape on cursor 6: status 101 ends it and readNext(6) advances it.
            while ( (pr_default.getStatus(6) != 101) )
            {
               // Per-row commit request for this pass, set by the same rule as in the other
               // passes.
               GXTAN6 = 0;
               A1tbCountry = P00AN8_A1tbCountry[0];
               A1019SSP_Homologado = P00AN8_A1019SSP_Homologado[0];
               n1019SSP_Homologado = P00AN8_n1019SSP_Homologado[0];
               A13SSPSucursalId = P00AN8_A13SSPSucursalId[0];
               A12SSPRecordId = P00AN8_A12SSPRecordId[0];
               A192SSPCodigo_Repuesto = P00AN8_A192SSPCodigo_Repuesto[0];
               n192SSPCodigo_Repuesto = P00AN8_n192SSPCodigo_Repuesto[0];
               A182SSPvtaProcesoFechaEnvio = P00AN8_A182SSPvtaProcesoFechaEnvio[0];
               n182SSPvtaProcesoFechaEnvio = P00AN8_n182SSPvtaProcesoFechaEnvio[0];
               A184SSPNombre_Empresa = P00AN8_A184SSPNombre_Empresa[0];
               n184SSPNombre_Empresa = P00AN8_n184SSPNombre_Empresa[0];
               A193SSPDescripcion_Repuesto = P00AN8_A193SSPDescripcion_Repuesto[0];
               n193SSPDescripcion_Repuesto = P00AN8_n193SSPDescripcion_Repuesto[0];
               A194SSPCantidad_Repuesto = P00AN8_A194SSPCantidad_Repuesto[0];
               n194SSPCantidad_Repuesto = P00AN8_n194SSPCantidad_Repuesto[0];
               A195SSPGrupo_Repuesto = P00AN8_A195SSPGrupo_Repuesto[0];
               n195SSPGrupo_Repuesto = P00AN8_n195SSPGrupo_Repuesto[0];
               A187SSPSucursalComuna = P00AN8_A187SSPSucursalComuna[0];
               n187SSPSucursalComuna = P00AN8_n187SSPSucursalComuna[0];
               A198SSPPrecio_Venta = P00AN8_A198SSPPrecio_Venta[0];
               n198SSPPrecio_Venta = P00AN8_n198SSPPrecio_Venta[0];
               A199SSPFecha_Ultima_Compra = P00AN8_A199SSPFecha_Ultima_Compra[0];
               n199SSPFecha_Ultima_Compra = P00AN8_n199SSPFecha_Ultima_Compra[0];
               A200SSPFecha_Ultima_Venta = P00AN8_A200SSPFecha_Ultima_Venta[0];
               n200SSPFecha_Ultima_Venta = P00AN8_n200SSPFecha_Ultima_Venta[0];
               A2VELRANEXGrupoID = P00AN8_A2VELRANEXGrupoID[0];
               A196SSPMarca_Repuesto = P00AN8_A196SSPMarca_Repuesto[0];
               n196SSPMarca_Repuesto = P00AN8_n196SSPMarca_Repuesto[0];
               W1tbCountry = A1tbCountry;
               // The spare-part brand is looked up as read, without upper-casing.
               AV35MarcaReal = A196SSPMarca_Repuesto;
               AV36MarcaHomologa.Load(AV35MarcaReal);
               if ( AV36MarcaHomologa.Success() )
               {
                  AV37INV_Marca = AV36MarcaHomologa.gxTpr_Marcahomo;
               }
               else
               {
                  AV37INV_Marca = AV35MarcaReal;
                  AV36MarcaHomologa.gxTpr_Marcareal = AV35MarcaReal;
                  AV36MarcaHomologa.gxTpr_Marcahomo = "";
                  AV36MarcaHomologa.Insert();
                  if ( AV36MarcaHomologa.Success() )
                  {
                     GXTAN6 = 1;
                  }
               }
               W1tbCountry = A1tbCountry;
               // The group read from the row is saved here because it is part of the UPDATE key
               // below, next to the country.
               W2VELRANEXGrupoID = A2VELRANEXGrupoID;
               // The long branch id is narrowed to int; in the default unchecked context, values
               // up to 2147483647 pass unchanged and larger ones wrap, so 3000000000 becomes
               // -1294967296. The flag UPDATE below still uses the original long value.
               A3VELRANEXCodigo = (int)(A13SSPSucursalId);
               // The record id is already text and is written to INV_Record unchanged.
               A1005INV_Record = A12SSPRecordId;
               A1006INV_Repuesto = A192SSPCodigo_Repuesto;
               A1007INV_FechaEnvio = A182SSPvtaProcesoFechaEnvio;
               n1007INV_FechaEnvio = false;
               A1008INV_Empresa = A184SSPNombre_Empresa;
               n1008INV_Empresa = false;
               A1010INV_RepuestoNombre = A193SSPDescripcion_Repuesto;
               n1010INV_RepuestoNombre = false;
               // The long quantity is narrowed to int in the same way as the branch id.
               A1011INV_Cantidad = (int)(A194SSPCantidad_Repuesto);
               n1011INV_Cantidad = false;
               A1012INV_Grupo = StringUtil.Upper( A195SSPGrupo_Repuesto);
               n1012INV_Grupo = false;
               A1013INV_Marca = AV37INV_Marca;
               n1013INV_Marca = false;
               // Only this pass fills INV_Comuna, taking it from the branch's commune.
               A1009INV_Comuna = A187SSPSucursalComuna;
               n1009INV_Comuna = false;
               // The long price converts to decimal exactly, with no rounding.
               A1014INV_CostoUnitario = (decimal)(A198SSPPrecio_Venta);
               n1014INV_CostoUnitario = false;
               A1015INV_FechaUltimaCompra = A199SSPFecha_Ultima_Compra;
               n1015INV_FechaUltimaCompra = false;
               A1016INV_FechaUltimaVenta = A200SSPFecha_Ultima_Venta;
               n1016INV_FechaUltimaVenta = false;
               /* Using cursor P00AN27 */
               pr_default.execute(7, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A1005INV_Record, A1006INV_Repuesto, n1007INV_FechaEnvio, A1007INV_FechaEnvio, n1008INV_Empresa, A1008INV_Empresa, n1009INV_Comuna, A1009INV_Comuna, n1010INV_RepuestoNombre, A1010INV_RepuestoNombre, n1011INV_Cantidad, A1011INV_Cantidad, n1012INV_Grupo, A1012INV_Grupo, n1013INV_Marca, A1013INV_Marca, n1014INV_CostoUnitario, A1014INV_CostoUnitario, n1015INV_FechaUltimaCompra, A1015INV_FechaUltimaCompra, n1016INV_FechaUltimaVenta, A1016INV_FechaUltimaVenta});
               // Closes the insert cursor and marks INT_INVENTARIO as changed in the smart cache.
               pr_default.close(7);
               dsDefault.SmartCacheProvider.SetUpdated("INT_INVENTARIO");
               // Insert status is only recorded in Gx_err and the message; the JSON row is flagged
               // whatever the result.
               if ( (pr_default.getStatus(7) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // Restores the country and group read from this row. The UPDATE locates the row by
               // them plus the long branch id and the record id.
               A1tbCountry = W1tbCountry;
               A2VELRANEXGrupoID = W2VELRANEXGrupoID;
               A1019SSP_Homologado = 1;
               n1019SSP_Homologado = false;
               /* Using cursor P00AN28 */
               pr_default.execute(8, new Object[] {n1019SSP_Homologado, A1019SSP_Homologado, A1tbCountry, A2VELRANEXGrupoID, A13SSPSucursalId, A12SSPRecordId});
               // Closes the update cursor and marks JsonStockSpareParts as changed in the smart
               // cache.
               pr_default.close(8);
               dsDefault.SmartCacheProvider.SetUpdated("JsonStockSpareParts");
               A1tbCountry = W1tbCountry;
               // Commits when this row inserted a new brand mapping.
               if ( GXTAN6 == 1 )
               {
                  context.CommitDataStores( "tareainventario", pr_default);
               }
               // Advances cursor 6 to the next unflagged JSON row.
               pr_default.readNext(6);
            }
            // Closes the third pass's reading cursor.
            pr_default.close(6);
         }
         // Runs once after the selected passes, also when the selector matched none. It commits
         // the rest of the work and ends the program.
         cleanup();
      }

      /// <summary>
      /// Commits all data stores under the name "tareainventario" and closes the connections only
      /// when this instance created its own context (IsMain). ExitApp is then called last.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("tareainventario",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Each pass closes its own cursors, so nothing is left open for this method to close.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates every row buffer as a single-element array holding a default value, plus the brand
      /// object and all data-store providers. The buffers must exist before pr_default is built
      /// because the same array objects are handed to it and filled by getResults.
      /// </summary>
      public override void initialize( )
      {
         AV29Tbcountry = "CL";
         // Sets the command buffer to empty.
         scmdbuf = "";
         P00AN2_A1tbCountry = new String[] {""} ;
         P00AN2_A1017IP_Homologado = new short[1] ;
         P00AN2_n1017IP_Homologado = new bool[] {false} ;
         P00AN2_A501IP_CodigoDealer = new String[] {""} ;
         P00AN2_A1192IP_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         P00AN2_n1192IP_CargaFecha = new bool[] {false} ;
         P00AN2_A329IP_CodigoArticulo = new String[] {""} ;
         P00AN2_A502IP_NombreVELRANEX = new String[] {""} ;
         P00AN2_n502IP_NombreVELRANEX = new bool[] {false} ;
         P00AN2_A330IP_NombreArticulo = new String[] {""} ;
         P00AN2_n330IP_NombreArticulo = new bool[] {false} ;
         P00AN2_A503IP_Cantidad = new decimal[1] ;
         P00AN2_n503IP_Cantidad = new bool[] {false} ;
         P00AN2_A332IP_Clasificacion = new String[] {""} ;
         P00AN2_n332IP_Clasificacion = new bool[] {false} ;
         P00AN2_A334IP_PrecioVenta = new decimal[1] ;
         P00AN2_n334IP_PrecioVenta = new bool[] {false} ;
         P00AN2_A335IP_FechaUltimaCompra = new DateTime[] {DateTime.MinValue} ;
         P00AN2_n335IP_FechaUltimaCompra = new bool[] {false} ;
         P00AN2_A336IP_FechaUltimaVenta = new DateTime[] {DateTime.MinValue} ;
         P00AN2_n336IP_FechaUltimaVenta = new bool[] {false} ;
         P00AN2_A2VELRANEXGrupoID = new String[] {""} ;
         P00AN2_A504IP_NombreMarca = new String[] {""} ;
         P00AN2_n504IP_NombreMarca = new bool[] {false} ;
         A1tbCountry = "";
         A501IP_CodigoDealer = "";
         A1192IP_CargaFecha = DateTime.MinValue;
         A329IP_CodigoArticulo = "";
         A502IP_NombreVELRANEX = "";
         A330IP_NombreArticulo = "";
         A332IP_Clasificacion = "";
         A335IP_FechaUltimaCompra = DateTime.MinValue;
         A336IP_FechaUltimaVenta = DateTime.MinValue;
         A2VELRANEXGrupoID = "";
         A504IP_NombreMarca = "";
         W1tbCountry = "";
         AV35MarcaReal = "";
         // One brand mapping object, bound to this context, that all three passes reuse for every
         // Load and Insert.
         AV36MarcaHomologa = new SdtMarcaHomologa(context);
         AV37INV_Marca = "";
         W2VELRANEXGrupoID = "";
         A1007INV_FechaEnvio = DateTime.MinValue;
         A1005INV_Record = "";
         A1006INV_Repuesto = "";
         A1008INV_Empresa = "";
         A1010INV_RepuestoNombre = "";
         A1012INV_Grupo = "";
         A1013INV_Marca = "";
         A1009INV_Comuna = "";
         A1015INV_FechaUltimaCompra = DateTime.MinValue;
         A1016INV_FechaUltimaVenta = DateTime.MinValue;
         Gx_emsg = "";
         AV9VELRANEXGrupoID = "";
         P00AN5_A1tbCountry = new String[] {""} ;
         P00AN5_A1070CROINV_Homologado = new short[1] ;
         P00AN5_n1070CROINV_Homologado = new bool[] {false} ;
         P00AN5_A1071CROINV_VELRANEX = new int[1] ;
         P00AN5_A1054CROINV_NListaConteo = new int[1] ;
         P00AN5_n1054CROINV_NListaConteo = new bool[] {false} ;
         P00AN5_A1052CROINV_NRep = new String[] {""} ;
         P00AN5_n1052CROINV_NRep = new bool[] {false} ;
         P00AN5_A1068CROINV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
         P00AN5_n1068CROINV_CargaFecha = new bool[] {false} ;
         P00AN5_A1072CROINV_Empresa = new String[] {""} ;
         P00AN5_n1072CROINV_Empresa = new bool[] {false} ;
         P00AN5_A1053CROINV_Descripcion = new String[] {""} ;
         P00AN5_n1053CROINV_Descripcion = new bool[] {false} ;
         P00AN5_A1058CROINV_UltimoPC = new String[] {""} ;
         P00AN5_n1058CROINV_UltimoPC = new bool[] {false} ;
         P00AN5_A1039CROINV_TipoREP = new String[] {""} ;
         P00AN5_n1039CROINV_TipoREP = new bool[] {false} ;
         P00AN5_A1062CROINV_PV = new String[] {""} ;
         P00AN5_n1062CROINV_PV = new bool[] {false} ;
         P00AN5_A1066CROINV_FechaRecepSocio = new DateTime[] {DateTime.MinValue} ;
         P00AN5_n1066CROINV_FechaRecepSocio = new bool[] {false} ;
         P00AN5_A1061CROINV_UltimoVV = new DateTime[] {DateTime.MinValue} ;
         P00AN5_n1061CROINV_UltimoVV = new bool[] {false} ;
         P00AN5_A1051CROINV_CodigoMarca = new String[] {""} ;
         P00AN5_n1051CROINV_CodigoMarca = new bool[] {false} ;
         P00AN5_A1035CROINV_Mandante = new int[1] ;
         P00AN5_A1036CROINV_Modulo = new int[1] ;
         P00AN5_A1037CROINV_NINV = new int[1] ;
         P00AN5_A1038CROINV_NC = new int[1] ;
         A1052CROINV_NRep = "";
         A1068CROINV_CargaFecha = DateTime.MinValue;
         A1072CROINV_Empresa = "";
         A1053CROINV_Descripcion = "";
         A1058CROINV_UltimoPC = "";
         A1039CROINV_TipoREP = "";
         A1062CROINV_PV = "";
         A1066CROINV_FechaRecepSocio = DateTime.MinValue;
         A1061CROINV_UltimoVV = DateTime.MinValue;
         A1051CROINV_CodigoMarca = "";
         P00AN8_A1tbCountry = new String[] {""} ;
         P00AN8_A1019SSP_Homologado = new short[1] ;
         P00AN8_n1019SSP_Homologado = new bool[] {false} ;
         P00AN8_A13SSPSucursalId = new long[1] ;
         P00AN8_A12SSPRecordId = new String[] {""} ;
         P00AN8_A192SSPCodigo_Repuesto = new String[] {""} ;
         P00AN8_n192SSPCodigo_Repuesto = new bool[] {false} ;
         P00AN8_A182SSPvtaProcesoFechaEnvio = new DateTime[] {DateTime.MinValue} ;
         P00AN8_n182SSPvtaProcesoFechaEnvio = new bool[] {false} ;
         P00AN8_A184SSPNombre_Empresa = new String[] {""} ;
         P00AN8_n184SSPNombre_Empresa = new bool[] {false} ;
         P00AN8_A193SSPDescripcion_Repuesto = new String[] {""} ;
         P00AN8_n193SSPDescripcion_Repuesto = new bool[] {false} ;
         P00AN8_A194SSPCantidad_Repuesto = new long[1] ;
         P00AN8_n194SSPCantidad_Repuesto = new bool[] {false} ;
         P00AN8_A195SSPGrupo_Repuesto = new String[] {""} ;
         P00AN8_n195SSPGrupo_Repuesto = new bool[] {false} ;
         P00AN8_A187SSPSucursalComuna = new String[] {""} ;
         P00AN8_n187SSPSucursalComuna = new bool[] {false} ;
         P00AN8_A198SSPPrecio_Venta = new long[1] ;
         P00AN8_n198SSPPrecio_Venta = new bool[] {false} ;
         P00AN8_A199SSPFecha_Ultima_Compra = new DateTime[] {DateTime.MinValue} ;
         P00AN8_n199SSPFecha_Ultima_Compra = new bool[] {false} ;
         P00AN8_A200SSPFecha_Ultima_Venta = new DateTime[] {DateTime.MinValue} ;
         P00AN8_n200SSPFecha_Ultima_Venta = new bool[] {false} ;
         P00AN8_A2VELRANEXGrupoID = new String[] {""} ;
         P00AN8_A196SSPMarca_Repuesto = new String[] {""} ;
         P00AN8_n196SSPMarca_Repuesto = new bool[] {false} ;
         A12SSPRecordId = "";
         A192SSPCodigo_Repuesto = "";
         A182SSPvtaProcesoFechaEnvio = DateTime.MinValue;
         A184SSPNombre_Empresa = "";
         A193SSPDescripcion_Repuesto = "";
         A195SSPGrupo_Repuesto = "";
         A187SSPSucursalComuna = "";
         A199SSPFecha_Ultima_Compra = DateTime.MinValue;
         A200SSPFecha_Ultima_Venta = DateTime.MinValue;
         A196SSPMarca_Repuesto = "";
         // The providers for the other four stores get helpers with no cursors and no buffer
         // lists.
         pr_sytavia = new DataStoreProvider(context, new atareainventario__sytavia(), new Object[][]{});
         pr_azure = new DataStoreProvider(context, new atareainventario__azure(), new Object[][]{});
         pr_acta = new DataStoreProvider(context, new atareainventario__acta(), new Object[][]{});
         pr_gam = new DataStoreProvider(context, new atareainventario__gam(), new Object[][]{});
         // The outer array has one entry per cursor, in def order. Entries 0, 3 and 6 list the
         // buffers of the three SELECTs in the slot order that getResults fills. The empty entries
         // belong to the INSERT and UPDATE cursors, which return no rows.
         pr_default = new DataStoreProvider(context, new atareainventario__default(),
            new Object[][] {
                new Object[] {
               P00AN2_A1tbCountry, P00AN2_A1017IP_Homologado, P00AN2_n1017IP_Homologado, P00AN2_A501IP_CodigoDealer, P00AN2_A1192IP_CargaFecha, P00AN2_n1192IP_CargaFecha, P00AN2_A329IP_CodigoArticulo, P00AN2_A502IP_NombreVELRANEX, P00AN2_n502IP_NombreVELRANEX, P00AN2_A330IP_NombreArticulo,
               P00AN2_n330IP_NombreArticulo, P00AN2_A503IP_Cantidad, P00AN2_n503IP_Cantidad, P00AN2_A332IP_Clasificacion, P00AN2_n332IP_Clasificacion, P00AN2_A334IP_PrecioVenta, P00AN2_n334IP_PrecioVenta, P00AN2_A335IP_FechaUltimaCompra, P00AN2_n335IP_FechaUltimaCompra, P00AN2_A336IP_FechaUltimaVenta,
               P00AN2_n336IP_FechaUltimaVenta, P00AN2_A2VELRANEXGrupoID, P00AN2_A504IP_NombreMarca, P00AN2_n504IP_NombreMarca
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00AN5_A1tbCountry, P00AN5_A1070CROINV_Homologado, P00AN5_n1070CROINV_Homologado, P00AN5_A1071CROINV_VELRANEX, P00AN5_A1054CROINV_NListaConteo, P00AN5_n1054CROINV_NListaConteo, P00AN5_A1052CROINV_NRep, P00AN5_n1052CROINV_NRep, P00AN5_A1068CROINV_CargaFecha, P00AN5_n1068CROINV_CargaFecha,
               P00AN5_A1072CROINV_Empresa, P00AN5_n1072CROINV_Empresa, P00AN5_A1053CROINV_Descripcion, P00AN5_n1053CROINV_Descripcion, P00AN5_A1058CROINV_UltimoPC, P00AN5_n1058CROINV_UltimoPC, P00AN5_A1039CROINV_TipoREP, P00AN5_n1039CROINV_TipoREP, P00AN5_A1062CROINV_PV, P00AN5_n1062CROINV_PV,
               P00AN5_A1066CROINV_FechaRecepSocio, P00AN5_n1066CROINV_FechaRecepSocio, P00AN5_A1061CROINV_UltimoVV, P00AN5_n1061CROINV_UltimoVV, P00AN5_A1051CROINV_CodigoMarca, P00AN5_n1051CROINV_CodigoMarca, P00AN5_A1035CROINV_Mandante, P00AN5_A1036CROINV_Modulo, P00AN5_A1037CROINV_NINV, P00AN5_A1038CROINV_NC
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00AN8_A1tbCountry, P00AN8_A1019SSP_Homologado, P00AN8_n1019SSP_Homologado, P00AN8_A13SSPSucursalId, P00AN8_A12SSPRecordId, P00AN8_A192SSPCodigo_Repuesto, P00AN8_n192SSPCodigo_Repuesto, P00AN8_A182SSPvtaProcesoFechaEnvio, P00AN8_n182SSPvtaProcesoFechaEnvio, P00AN8_A184SSPNombre_Empresa,
               P00AN8_n184SSPNombre_Empresa, P00AN8_A193SSPDescripcion_Repuesto, P00AN8_n193SSPDescripcion_Repuesto, P00AN8_A194SSPCantidad_Repuesto, P00AN8_n194SSPCantidad_Repuesto, P00AN8_A195SSPGrupo_Repuesto, P00AN8_n195SSPGrupo_Repuesto, P00AN8_A187SSPSucursalComuna, P00AN8_n187SSPSucursalComuna, P00AN8_A198SSPPrecio_Venta,
               P00AN8_n198SSPPrecio_Venta, P00AN8_A199SSPFecha_Ultima_Compra, P00AN8_n199SSPFecha_Ultima_Compra, P00AN8_A200SSPFecha_Ultima_Venta, P00AN8_n200SSPFecha_Ultima_Venta, P00AN8_A2VELRANEXGrupoID, P00AN8_A196SSPMarca_Repuesto, P00AN8_n196SSPMarca_Repuesto
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Starts the run with no error recorded on the context.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Pass selector: 0 runs all passes, and 1, 2 or 3 runs only that pass. Any other value runs
      /// none, and cleanup still commits and exits.
      /// </summary>
      private short AV21nro ;
      /// <summary>
      /// GXTAN2, GXTAN4 and GXTAN6 are the per-row commit requests of the first, second and third
      /// pass, each set to 1 after a successful brand mapping insert.
      /// </summary>
      private short GXTAN2 ;
      private short A1017IP_Homologado ;
      private short GXTAN4 ;
      private short A1070CROINV_Homologado ;
      private short GXTAN6 ;
      private short A1019SSP_Homologado ;
      private int GX_INS96 ;
      private int A3VELRANEXCodigo ;
      private int A1011INV_Cantidad ;
      private int AV28suma ;
      private int A1071CROINV_VELRANEX ;
      private int A1054CROINV_NListaConteo ;
      private int A1035CROINV_Mandante ;
      private int A1036CROINV_Modulo ;
      private int A1037CROINV_NINV ;
      private int A1038CROINV_NC ;
      private long A13SSPSucursalId ;
      private long A194SSPCantidad_Repuesto ;
      private long A198SSPPrecio_Venta ;
      private decimal A503IP_Cantidad ;
      private decimal A334IP_PrecioVenta ;
      private decimal A1014INV_CostoUnitario ;
      private String AV29Tbcountry ;
      private String scmdbuf ;
      private String A1tbCountry ;
      private String A2VELRANEXGrupoID ;
      /// <summary>
      /// W1tbCountry and W2VELRANEXGrupoID hold the key values of the current source row so they
      /// can be restored before its flag UPDATE.
      /// </summary>
      private String W1tbCountry ;
      private String W2VELRANEXGrupoID ;
      private String A1005INV_Record ;
      private String Gx_emsg ;
      /// <summary>
      /// Constant group written to INV_VELRANEXGrupoID for every row of the second pass.
      /// </summary>
      private String AV9VELRANEXGrupoID ;
      private String A12SSPRecordId ;
      private DateTime A1192IP_CargaFecha ;
      private DateTime A335IP_FechaUltimaCompra ;
      private DateTime A336IP_FechaUltimaVenta ;
      private DateTime A1007INV_FechaEnvio ;
      private DateTime A1015INV_FechaUltimaCompra ;
      private DateTime A1016INV_FechaUltimaVenta ;
      private DateTime A1068CROINV_CargaFecha ;
      private DateTime A1066CROINV_FechaRecepSocio ;
      private DateTime A1061CROINV_UltimoVV ;
      private DateTime A182SSPvtaProcesoFechaEnvio ;
      private DateTime A199SSPFecha_Ultima_Compra ;
      private DateTime A200SSPFecha_Ultima_Venta ;
      private bool n1017IP_Homologado ;
      private bool n1192IP_CargaFecha ;
      private bool n502IP_NombreVELRANEX ;
      private bool n330IP_NombreArticulo ;
      private bool n503IP_Cantidad ;
      private bool n332IP_Clasificacion ;
      private bool n334IP_PrecioVenta ;
      private bool n335IP_FechaUltimaCompra ;
      private bool n336IP_FechaUltimaVenta ;
      private bool n504IP_NombreMarca ;
      private bool n1007INV_FechaEnvio ;
      private bool n1008INV_Empresa ;
      private bool n1010INV_RepuestoNombre ;
      private bool n1011INV_Cantidad ;
      private bool n1012INV_Grupo ;
      private bool n1013INV_Marca ;
      private bool n1009INV_Comuna ;
      private bool n1014INV_CostoUnitario ;
      private bool n1015INV_FechaUltimaCompra ;
      private bool n1016INV_FechaUltimaVenta ;
      private bool n1070CROINV_Homologado ;
      private bool n1054CROINV_NListaConteo ;
      private bool n1052CROINV_NRep ;
      private bool n1068CROINV_CargaFecha ;
      private bool n1072CROINV_Empresa ;
      private bool n1053CROINV_Descripcion ;
      private bool n1058CROINV_UltimoPC ;
      private bool n1039CROINV_TipoREP ;
      private bool n1062CROINV_PV ;
      private bool n1066CROINV_FechaRecepSocio ;
      private bool n1061CROINV_UltimoVV ;
      private bool n1051CROINV_CodigoMarca ;
      private bool n1019SSP_Homologado ;
      private bool n192SSPCodigo_Repuesto ;
      private bool n182SSPvtaProcesoFechaEnvio ;
      private bool n184SSPNombre_Empresa ;
      private bool n193SSPDescripcion_Repuesto ;
      private bool n194SSPCantidad_Repuesto ;
      private bool n195SSPGrupo_Repuesto ;
      private bool n187SSPSucursalComuna ;
      private bool n198SSPPrecio_Venta ;
      private bool n199SSPFecha_Ultima_Compra ;
      private bool n200SSPFecha_Ultima_Venta ;
      private bool n196SSPMarca_Repuesto ;
      private String A501IP_CodigoDealer ;
      private String A329IP_CodigoArticulo ;
      private String A502IP_NombreVELRANEX ;
      private String A330IP_NombreArticulo ;
      private String A332IP_Clasificacion ;
      private String A504IP_NombreMarca ;
      private String AV35MarcaReal ;
      private String AV37INV_Marca ;
      private String A1006INV_Repuesto ;
      private String A1008INV_Empresa ;
      private String A1010INV_RepuestoNombre ;
      private String A1012INV_Grupo ;
      private String A1013INV_Marca ;
      private String A1009INV_Comuna ;
      private String A1052CROINV_NRep ;
      private String A1072CROINV_Empresa ;
      private String A1053CROINV_Descripcion ;
      private String A1058CROINV_UltimoPC ;
      private String A1039CROINV_TipoREP ;
      private String A1062CROINV_PV ;
      private String A1051CROINV_CodigoMarca ;
      private String A192SSPCodigo_Repuesto ;
      private String A184SSPNombre_Empresa ;
      private String A193SSPDescripcion_Repuesto ;
      private String A195SSPGrupo_Repuesto ;
      private String A187SSPSucursalComuna ;
      private String A196SSPMarca_Repuesto ;
      /// <summary>
      /// Provider that runs all nine statements of the default store. The number passed to execute,
      /// close, getStatus and readNext is the cursor's position in getCursors.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_sytavia ;
      private IDataStoreProvider pr_azure ;
      private IDataStoreProvider pr_acta ;
      private IDataStoreProvider pr_gam ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Buffers for the current row of the first SELECT. The n-prefixed arrays hold the null
      /// indicators for the column before them.
      /// </summary>
      private String[] P00AN2_A1tbCountry ;
      private short[] P00AN2_A1017IP_Homologado ;
      private bool[] P00AN2_n1017IP_Homologado ;
      private String[] P00AN2_A501IP_CodigoDealer ;
      private DateTime[] P00AN2_A1192IP_CargaFecha ;
      private bool[] P00AN2_n1192IP_CargaFecha ;
      private String[] P00AN2_A329IP_CodigoArticulo ;
      private String[] P00AN2_A502IP_NombreVELRANEX ;
      private bool[] P00AN2_n502IP_NombreVELRANEX ;
      private String[] P00AN2_A330IP_NombreArticulo ;
      private bool[] P00AN2_n330IP_NombreArticulo ;
      private decimal[] P00AN2_A503IP_Cantidad ;
      private bool[] P00AN2_n503IP_Cantidad ;
      private String[] P00AN2_A332IP_Clasificacion ;
      private bool[] P00AN2_n332IP_Clasificacion ;
      private decimal[] P00AN2_A334IP_PrecioVenta ;
      private bool[] P00AN2_n334IP_PrecioVenta ;
      private DateTime[] P00AN2_A335IP_FechaUltimaCompra ;
      private bool[] P00AN2_n335IP_FechaUltimaCompra ;
      private DateTime[] P00AN2_A336IP_FechaUltimaVenta ;
      private bool[] P00AN2_n336IP_FechaUltimaVenta ;
      private String[] P00AN2_A2VELRANEXGrupoID ;
      private String[] P00AN2_A504IP_NombreMarca ;
      private bool[] P00AN2_n504IP_NombreMarca ;
      /// <summary>
      /// Buffers for the current row of the CRO_Inventario SELECT; the four key columns at the end
      /// have no null indicator.
      /// </summary>
      private String[] P00AN5_A1tbCountry ;
      private short[] P00AN5_A1070CROINV_Homologado ;
      private bool[] P00AN5_n1070CROINV_Homologado ;
      private int[] P00AN5_A1071CROINV_VELRANEX ;
      private int[] P00AN5_A1054CROINV_NListaConteo ;
      private bool[] P00AN5_n1054CROINV_NListaConteo ;
      private String[] P00AN5_A1052CROINV_NRep ;
      private bool[] P00AN5_n1052CROINV_NRep ;
      private DateTime[] P00AN5_A1068CROINV_CargaFecha ;
      private bool[] P00AN5_n1068CROINV_CargaFecha ;
      private String[] P00AN5_A1072CROINV_Empresa ;
      private bool[] P00AN5_n1072CROINV_Empresa ;
      private String[] P00AN5_A1053CROINV_Descripcion ;
      private bool[] P00AN5_n1053CROINV_Descripcion ;
      private String[] P00AN5_A1058CROINV_UltimoPC ;
      private bool[] P00AN5_n1058CROINV_UltimoPC ;
      private String[] P00AN5_A1039CROINV_TipoREP ;
      private bool[] P00AN5_n1039CROINV_TipoREP ;
      private String[] P00AN5_A1062CROINV_PV ;
      private bool[] P00AN5_n1062CROINV_PV ;
      private DateTime[] P00AN5_A1066CROINV_FechaRecepSocio ;
      private bool[] P00AN5_n1066CROINV_FechaRecepSocio ;
      private DateTime[] P00AN5_A1061CROINV_UltimoVV ;
      private bool[] P00AN5_n1061CROINV_UltimoVV ;
      private String[] P00AN5_A1051CROINV_CodigoMarca ;
      private bool[] P00AN5_n1051CROINV_CodigoMarca ;
      private int[] P00AN5_A1035CROINV_Mandante ;
      private int[] P00AN5_A1036CROINV_Modulo ;
      private int[] P00AN5_A1037CROINV_NINV ;
      private int[] P00AN5_A1038CROINV_NC ;
      /// <summary>
      /// Buffers for the current row of the JsonStockSpareParts SELECT.
      /// </summary>
      private String[] P00AN8_A1tbCountry ;
      private short[] P00AN8_A1019SSP_Homologado ;
      private bool[] P00AN8_n1019SSP_Homologado ;
      private long[] P00AN8_A13SSPSucursalId ;
      private String[] P00AN8_A12SSPRecordId ;
      private String[] P00AN8_A192SSPCodigo_Repuesto ;
      private bool[] P00AN8_n192SSPCodigo_Repuesto ;
      private DateTime[] P00AN8_A182SSPvtaProcesoFechaEnvio ;
      private bool[] P00AN8_n182SSPvtaProcesoFechaEnvio ;
      private String[] P00AN8_A184SSPNombre_Empresa ;
      private bool[] P00AN8_n184SSPNombre_Empresa ;
      private String[] P00AN8_A193SSPDescripcion_Repuesto ;
      private bool[] P00AN8_n193SSPDescripcion_Repuesto ;
      private long[] P00AN8_A194SSPCantidad_Repuesto ;
      private bool[] P00AN8_n194SSPCantidad_Repuesto ;
      private String[] P00AN8_A195SSPGrupo_Repuesto ;
      private bool[] P00AN8_n195SSPGrupo_Repuesto ;
      private String[] P00AN8_A187SSPSucursalComuna ;
      private bool[] P00AN8_n187SSPSucursalComuna ;
      private long[] P00AN8_A198SSPPrecio_Venta ;
      private bool[] P00AN8_n198SSPPrecio_Venta ;
      private DateTime[] P00AN8_A199SSPFecha_Ultima_Compra ;
      private bool[] P00AN8_n199SSPFecha_Ultima_Compra ;
      private DateTime[] P00AN8_A200SSPFecha_Ultima_Venta ;
      private bool[] P00AN8_n200SSPFecha_Ultima_Venta ;
      private String[] P00AN8_A2VELRANEXGrupoID ;
      private String[] P00AN8_A196SSPMarca_Repuesto ;
      private bool[] P00AN8_n196SSPMarca_Repuesto ;
      /// <summary>
      /// Selector used by executeUdp; execute writes AV21nro back into it.
      /// </summary>
      private short aP0_nro ;
      private SdtMarcaHomologa AV36MarcaHomologa ;
   }

   /// <summary>
   /// Statement definitions for the default store: nine cursors, three per pass. Each pass has a
   /// locking SELECT of unflagged rows, an INSERT into INT_INVENTARIO and an UPDATE that sets the
   /// source flag.
   /// </summary>
   public class atareainventario__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order of this array sets the indexes that pr_default uses. The reads at positions 0, 3
      /// and 6 are ForEachCursor objects, and the INSERT and UPDATE statements are UpdateCursor
      /// objects. cursorDefinitions runs first so that def is filled.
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
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
       };
    }

    /// <summary>
    /// Static array of statement definitions, rebuilt on every getCursors call.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       Object[] prmP00AN2;
       // Single parameter of the first SELECT: the country as a 2-character NChar.
       prmP00AN2 = new Object[] {
       new ParDef("@AV29Tbcountry",GXType.NChar,2,0)
       };
       Object[] prmP00AN3;
       // Insert parameters in column order. The values in the matching execute call follow this
       // order, and each Nullable parameter takes a null flag and then its value. So the 5 plain
       // and 10 nullable parameters take 25 values.
       prmP00AN3 = new Object[] {
       new ParDef("@tbCountry",GXType.NChar,2,0) ,
       new ParDef("@INV_VELRANEXGrupoID",GXType.NChar,20,0) ,
       new ParDef("@INV_VELRANEXCodigo",GXType.Int32,10,0) ,
       new ParDef("@INV_Record",GXType.NChar,20,0) ,
       new ParDef("@INV_Repuesto",GXType.NChar,50,0) ,
       new ParDef("@INV_FechaEnvio",GXType.Date,8,0){Nullable=true} ,
       new ParDef("@INV_Empresa",GXType.NChar,50,0){Nullable=true} ,
       new ParDef("@INV_Comuna",GXType.NChar,50,0){Nullable=true} ,
       new ParDef("@INV_RepuestoNombre",GXType.NChar,150,0){Nullable=true} ,
       new ParDef("@INV_Cantidad",GXType.Int32,6,0){Nullable=true} ,
       new ParDef("@INV_Grupo",GXType.NChar,150,0){Nullable=true} ,
       new ParDef("@INV_Marca",GXType.NChar,20,0){Nullable=true} ,
       new ParDef("@INV_CostoUnitario",GXType.Number,18,0){Nullable=true} ,
       new ParDef("@INV_FechaUltimaCompra",GXType.Date,8,0){Nullable=true} ,
       new ParDef("@INV_FechaUltimaVenta",GXType.Date,8,0){Nullable=true}
       };
       // Flag update of the first source. The nullable new flag value comes first, as flag and
       // value, followed by the four key parts.
       Object[] prmP00AN4;
       prmP00AN4 = new Object[] {
       new ParDef("@IP_Homologado",GXType.Int16,4,0){Nullable=true} ,
       new ParDef("@tbCountry",GXType.NChar,2,0) ,
       new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
       new ParDef("@IP_CodigoDealer",GXType.NChar,20,0) ,
       new ParDef("@IP_CodigoArticulo",GXType.NChar,50,0)
       };
       // The second SELECT also takes only the country.
       Object[] prmP00AN5;
       prmP00AN5 = new Object[] {
       new ParDef("@AV29Tbcountry",GXType.NChar,2,0)
       };
       // Same parameter list as the first insert; the SQL of this insert differs only by the CAST
       // applied to the quantity.
       Object[] prmP00AN21;
       prmP00AN21 = new Object[] {
       new ParDef("@tbCountry",GXType.NChar,2,0) ,
       new ParDef("@INV_VELRANEXGrupoID",GXType.NChar,20,0) ,
       new ParDef("@INV_VELRANEXCodigo",GXType.Int32,10,0) ,
       new ParDef("@INV_Record",GXType.NChar,20,0) ,
       new ParDef("@INV_Repuesto",GXType.NChar,50,0) ,
       new ParDef("@INV_FechaEnvio",GXType.Date,8,0){Nullable=true} ,
       new ParDef("@INV_Empresa",GXType.NChar,50,0){Nullable=true} ,
       new ParDef("@INV_Comuna",GXType.NChar,50,0){Nullable=true} ,
       new ParDef("@INV_RepuestoNombre",GXType.NChar,150,0){Nullable=true} ,
       new ParDef("@INV_Cantidad",GXType.Int32,6,0){Nullable=true} ,
       new ParDef("@INV_Grupo",GXType.NChar,150,0){Nullable=true} ,
       new ParDef("@INV_Marca",GXType.NChar,20,0){Nullable=true} ,
       new ParDef("@INV_CostoUnitario",GXType.Number,18,0){Nullable=true} ,
       new ParDef("@INV_FechaUltimaCompra",GXType.Date,8,0){Nullable=true} ,
       new ParDef("@INV_FechaUltimaVenta",GXType.Date,8,0){Nullable=true}
       };
       // The CRO flag update is keyed by country and the five int columns read with the row.
       Object[] prmP00AN23;
       prmP00AN23 = new Object[] {
       new ParDef("@CROINV_Homologado",GXType.Int16,4,0){Nullable=true} ,
       new ParDef("@tbCountry",GXType.NChar,2,0) ,
       new ParDef("@CROINV_VELRANEX",GXType.Int32,10,0) ,
       new ParDef("@CROINV_Mandante",GXType.Int32,6,0) ,
       new ParDef("@CROINV_Modulo",GXType.Int32,10,0) ,
       new ParDef("@CROINV_NINV",GXType.Int32,10,0) ,
       new ParDef("@CROINV_NC",GXType.Int32,10,0)
       };
       // The third SELECT also takes only the country.
       Object[] prmP00AN8;
       prmP00AN8 = new Object[] {
       new ParDef("@AV29Tbcountry",GXType.NChar,2,0)
       };
       // Same parameters as the other two inserts.
       Object[] prmP00AN27;
       prmP00AN27 = new Object[] {
       new ParDef("@tbCountry",GXType.NChar,2,0) ,
       new ParDef("@INV_VELRANEXGrupoID",GXType.NChar,20,0) ,
       new ParDef("@INV_VELRANEXCodigo",GXType.Int32,10,0) ,
       new ParDef("@INV_Record",GXType.NChar,20,0) ,
       new ParDef("@INV_Repuesto",GXType.NChar,50,0) ,
       new ParDef("@INV_FechaEnvio",GXType.Date,8,0){Nullable=true} ,
       new ParDef("@INV_Empresa",GXType.NChar,50,0){Nullable=true} ,
       new ParDef("@INV_Comuna",GXType.NChar,50,0){Nullable=true} ,
       new ParDef("@INV_RepuestoNombre",GXType.NChar,150,0){Nullable=true} ,
       new ParDef("@INV_Cantidad",GXType.Int32,6,0){Nullable=true} ,
       new ParDef("@INV_Grupo",GXType.NChar,150,0){Nullable=true} ,
       new ParDef("@INV_Marca",GXType.NChar,20,0){Nullable=true} ,
       new ParDef("@INV_CostoUnitario",GXType.Number,18,0){Nullable=true} ,
       new ParDef("@INV_FechaUltimaCompra",GXType.Date,8,0){Nullable=true} ,
       new ParDef("@INV_FechaUltimaVenta",GXType.Date,8,0){Nullable=true}
       };
       Object[] prmP00AN28;
       // The branch id is bound as Int64, so the full long value read from the row is matched, not
       // the int written to INT_INVENTARIO.
       prmP00AN28 = new Object[] {
       new ParDef("@SSP_Homologado",GXType.Int16,4,0){Nullable=true} ,
       new ParDef("@tbCountry",GXType.NChar,2,0) ,
       new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
       new ParDef("@SSPSucursalId",GXType.Int64,10,0) ,
       new ParDef("@SSPRecordId",GXType.NChar,15,0)
       };
       // The SELECTs use the SQL Server UPDLOCK hint, which takes update locks on the rows read
       // and holds them until the transaction ends, so other updates of those rows wait for a
       // commit. A row whose flag is NULL does not satisfy "= 0" and is never read.
       def= new CursorDef[] {
           new CursorDef("P00AN2", "SELECT [tbCountry], [IP_Homologado], [IP_CodigoDealer], [IP_CargaFecha], [IP_CodigoArticulo], [IP_NombreVELRANEX], [IP_NombreArticulo], [IP_Cantidad], [IP_Clasificacion], [IP_PrecioVenta], [IP_FechaUltimaCompra], [IP_FechaUltimaVenta], [VELRANEXGrupoID], [IP_NombreMarca] FROM [RENRETIA_INVENTARIO_PIEZAS] WITH (UPDLOCK) WHERE ([IP_Homologado] = convert(int, 0)) AND ([tbCountry] = @AV29Tbcountry) ORDER BY [tbCountry] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this,prmP00AN2,100, GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P00AN3", "INSERT INTO [INT_INVENTARIO] ([tbCountry], [INV_VELRANEXGrupoID], [INV_VELRANEXCodigo], [INV_Record], [INV_Repuesto], [INV_FechaEnvio], [INV_Empresa], [INV_Comuna], [INV_RepuestoNombre], [INV_Cantidad], [INV_Grupo], [INV_Marca], [INV_CostoUnitario], [INV_FechaUltimaCompra], [INV_FechaUltimaVenta]) VALUES (@tbCountry, @INV_VELRANEXGrupoID, @INV_VELRANEXCodigo, @INV_Record, @INV_Repuesto, @INV_FechaEnvio, @INV_Empresa, @INV_Comuna, @INV_RepuestoNombre, @INV_Cantidad, @INV_Grupo, @INV_Marca, @INV_CostoUnitario, @INV_FechaUltimaCompra, @INV_FechaUltimaVenta)", GxErrorMask.GX_NOMASK, prmP00AN3)
          ,new CursorDef("P00AN4", "UPDATE [RENRETIA_INVENTARIO_PIEZAS] SET [IP_Homologado]=@IP_Homologado  WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [IP_CodigoDealer] = @IP_CodigoDealer AND [IP_CodigoArticulo] = @IP_CodigoArticulo", GxErrorMask.GX_NOMASK, prmP00AN4)
          ,new CursorDef("P00AN5", "SELECT [tbCountry], [CROINV_Homologado], [CROINV_VELRANEX], [CROINV_NListaConteo], [CROINV_NRep], [CROINV_CargaFecha], [CROINV_Empresa], [CROINV_Descripcion], [CROINV_UltimoPC], [CROINV_TipoREP], [CROINV_PV], [CROINV_FechaRecepSocio], [CROINV_UltimoVV], [CROINV_CodigoMarca], [CROINV_Mandante], [CROINV_Modulo], [CROINV_NINV], [CROINV_NC] FROM [CRO_Inventario] WITH (UPDLOCK) WHERE ([CROINV_Homologado] = convert(int, 0)) AND ([tbCountry] = @AV29Tbcountry) ORDER BY [tbCountry] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this,prmP00AN5,100, GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P00AN21", "INSERT INTO [INT_INVENTARIO] ([tbCountry], [INV_VELRANEXGrupoID], [INV_VELRANEXCodigo], [INV_Record], [INV_Repuesto], [INV_FechaEnvio], [INV_Empresa], [INV_Comuna], [INV_RepuestoNombre], [INV_Cantidad], [INV_Grupo], [INV_Marca], [INV_CostoUnitario], [INV_FechaUltimaCompra], [INV_FechaUltimaVenta]) VALUES (@tbCountry, @INV_VELRANEXGrupoID, @INV_VELRANEXCodigo, @INV_Record, @INV_Repuesto, @INV_FechaEnvio, @INV_Empresa, @INV_Comuna, @INV_RepuestoNombre, CAST(@INV_Cantidad AS int), @INV_Grupo, @INV_Marca, @INV_CostoUnitario, @INV_FechaUltimaCompra, @INV_FechaUltimaVenta)", GxErrorMask.GX_NOMASK, prmP00AN21)
          ,new CursorDef("P00AN23", "UPDATE [CRO_Inventario] SET [CROINV_Homologado]=@CROINV_Homologado  WHERE [tbCountry] = @tbCountry AND [CROINV_VELRANEX] = @CROINV_VELRANEX AND [CROINV_Mandante] = @CROINV_Mandante AND [CROINV_Modulo] = @CROINV_Modulo AND [CROINV_NINV] = @CROINV_NINV AND [CROINV_NC] = @CROINV_NC", GxErrorMask.GX_NOMASK, prmP00AN23)
          ,new CursorDef("P00AN8", "SELECT [tbCountry], [SSP_Homologado], [SSPSucursalId], [SSPRecordId], [SSPCodigo_Repuesto], [SSPvtaProcesoFechaEnvio], [SSPNombre_Empresa], [SSPDescripcion_Repuesto], [SSPCantidad_Repuesto], [SSPGrupo_Repuesto], [SSPSucursalComuna], [SSPPrecio_Venta], [SSPFecha_Ultima_Compra], [SSPFecha_Ultima_Venta], [VELRANEXGrupoID], [SSPMarca_Repuesto] FROM [JsonStockSpareParts] WITH (UPDLOCK) WHERE ([SSP_Homologado] = convert(int, 0)) AND ([tbCountry] = @AV29Tbcountry) ORDER BY [tbCountry] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this,prmP00AN8,100, GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P00AN27", "INSERT INTO [INT_INVENTARIO] ([tbCountry], [INV_VELRANEXGrupoID], [INV_VELRANEXCodigo], [INV_Record], [INV_Repuesto], [INV_FechaEnvio], [INV_Empresa], [INV_Comuna], [INV_RepuestoNombre], [INV_Cantidad], [INV_Grupo], [INV_Marca], [INV_CostoUnitario], [INV_FechaUltimaCompra], [INV_FechaUltimaVenta]) VALUES (@tbCountry, @INV_VELRANEXGrupoID, @INV_VELRANEXCodigo, @INV_Record, @INV_Repuesto, @INV_FechaEnvio, @INV_Empresa, @INV_Comuna, @INV_RepuestoNombre, CAST(@INV_Cantidad AS int), @INV_Grupo, @INV_Marca, @INV_CostoUnitario, @INV_FechaUltimaCompra, @INV_FechaUltimaVenta)", GxErrorMask.GX_NOMASK, prmP00AN27)
          ,new CursorDef("P00AN28", "UPDATE [JsonStockSpareParts] SET [SSP_Homologado]=@SSP_Homologado  WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [SSPSucursalId] = @SSPSucursalId AND [SSPRecordId] = @SSPRecordId", GxErrorMask.GX_NOMASK, prmP00AN28)
       };
    }

    /// <summary>
    /// Copies one fetched row into buf by position. Column numbers start at 1, the string lengths
    /// are the column widths, and each wasNull result goes into the slot right after its column.
    /// Only cursors 0, 3 and 6 produce rows, so no other index has a case.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The first SELECT fills 24 slots, matching the P00AN2 list in initialize.
             // IP_CargaFecha is read as a date-time with getGXDateTime, while the other two dates
             // use getGXDate.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 2);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((String[]) buf[3])[0] = rslt.getString(3, 20);
                ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((String[]) buf[6])[0] = rslt.getString(5, 50);
                ((String[]) buf[7])[0] = rslt.getString(6, 50);
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                ((String[]) buf[9])[0] = rslt.getString(7, 150);
                ((bool[]) buf[10])[0] = rslt.wasNull(7);
                ((decimal[]) buf[11])[0] = rslt.getDecimal(8);
                ((bool[]) buf[12])[0] = rslt.wasNull(8);
                ((String[]) buf[13])[0] = rslt.getString(9, 150);
                ((bool[]) buf[14])[0] = rslt.wasNull(9);
                ((decimal[]) buf[15])[0] = rslt.getDecimal(10);
                ((bool[]) buf[16])[0] = rslt.wasNull(10);
                ((DateTime[]) buf[17])[0] = rslt.getGXDate(11);
                ((bool[]) buf[18])[0] = rslt.wasNull(11);
                ((DateTime[]) buf[19])[0] = rslt.getGXDate(12);
                ((bool[]) buf[20])[0] = rslt.wasNull(12);
                ((String[]) buf[21])[0] = rslt.getString(13, 20);
                ((String[]) buf[22])[0] = rslt.getString(14, 20);
                ((bool[]) buf[23])[0] = rslt.wasNull(14);
                return;
             // The CRO SELECT fills 30 slots. The VELRANEX column and the four key columns at the
             // end are read without a null indicator.
             case 3 :
                ((String[]) buf[0])[0] = rslt.getString(1, 2);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((int[]) buf[3])[0] = rslt.getInt(3);
                ((int[]) buf[4])[0] = rslt.getInt(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((String[]) buf[6])[0] = rslt.getString(5, 50);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((DateTime[]) buf[8])[0] = rslt.getGXDate(6);
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                ((String[]) buf[10])[0] = rslt.getString(7, 50);
                ((bool[]) buf[11])[0] = rslt.wasNull(7);
                ((String[]) buf[12])[0] = rslt.getString(8, 150);
                ((bool[]) buf[13])[0] = rslt.wasNull(8);
                ((String[]) buf[14])[0] = rslt.getString(9, 50);
                ((bool[]) buf[15])[0] = rslt.wasNull(9);
                ((String[]) buf[16])[0] = rslt.getString(10, 150);
                ((bool[]) buf[17])[0] = rslt.wasNull(10);
                ((String[]) buf[18])[0] = rslt.getString(11, 50);
                ((bool[]) buf[19])[0] = rslt.wasNull(11);
                ((DateTime[]) buf[20])[0] = rslt.getGXDate(12);
                ((bool[]) buf[21])[0] = rslt.wasNull(12);
                ((DateTime[]) buf[22])[0] = rslt.getGXDate(13);
                ((bool[]) buf[23])[0] = rslt.wasNull(13);
                ((String[]) buf[24])[0] = rslt.getString(14, 20);
                ((bool[]) buf[25])[0] = rslt.wasNull(14);
                ((int[]) buf[26])[0] = rslt.getInt(15);
                ((int[]) buf[27])[0] = rslt.getInt(16);
                ((int[]) buf[28])[0] = rslt.getInt(17);
                ((int[]) buf[29])[0] = rslt.getInt(18);
                return;
             // The JSON SELECT fills 28 slots. Branch id, record id and group have no null
             // indicator, while the quantity and price are read as long.
             case 6 :
                ((String[]) buf[0])[0] = rslt.getString(1, 2);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                ((String[]) buf[4])[0] = rslt.getString(4, 15);
                ((String[]) buf[5])[0] = rslt.getString(5, 50);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(6);
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                ((String[]) buf[9])[0] = rslt.getString(7, 50);
                ((bool[]) buf[10])[0] = rslt.wasNull(7);
                ((String[]) buf[11])[0] = rslt.getString(8, 150);
                ((bool[]) buf[12])[0] = rslt.wasNull(8);
                ((long[]) buf[13])[0] = rslt.getLong(9);
                ((bool[]) buf[14])[0] = rslt.wasNull(9);
                ((String[]) buf[15])[0] = rslt.getString(10, 150);
                ((bool[]) buf[16])[0] = rslt.wasNull(10);
                ((String[]) buf[17])[0] = rslt.getString(11, 50);
                ((bool[]) buf[18])[0] = rslt.wasNull(11);
                ((long[]) buf[19])[0] = rslt.getLong(12);
                ((bool[]) buf[20])[0] = rslt.wasNull(12);
                ((DateTime[]) buf[21])[0] = rslt.getGXDate(13);
                ((bool[]) buf[22])[0] = rslt.wasNull(13);
                ((DateTime[]) buf[23])[0] = rslt.getGXDate(14);
                ((bool[]) buf[24])[0] = rslt.wasNull(14);
                ((String[]) buf[25])[0] = rslt.getString(15, 20);
                ((String[]) buf[26])[0] = rslt.getString(16, 20);
                ((bool[]) buf[27])[0] = rslt.wasNull(16);
                return;
       }
    }

 }

 /// <summary>
 /// Helper for the SytaVia store with no statements: getCursors returns an empty array, and
 /// getResults and setParameters do nothing.
 /// </summary>
 public class atareainventario__sytavia : DataStoreHelperBase, IDataStoreHelper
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

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
   }

 }

 /// <summary>
 /// Helper for the Azure store with no statements; all three methods have empty results or bodies.
 /// </summary>
 public class atareainventario__azure : DataStoreHelperBase, IDataStoreHelper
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

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
   }

 }

 /// <summary>
 /// Helper for the Acta store with no statements; all three methods have empty results or bodies.
 /// </summary>
 public class atareainventario__acta : DataStoreHelperBase, IDataStoreHelper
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

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
   }

 }

 /// <summary>
 /// Helper for the GAM store with no statements; all three methods have empty results or bodies.
 /// </summary>
 public class atareainventario__gam : DataStoreHelperBase, IDataStoreHelper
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

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
   }

 }

}
