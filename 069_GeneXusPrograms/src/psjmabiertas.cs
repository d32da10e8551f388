/*
 * Rebuilds the stored open-order rows for a set of dealers from an incoming collection of order
 * items. execute stores the country, group ID and collection, calls initialize to create the data
 * providers and buffers, then executePrivate makes three passes. First it remaps each item's
 * dealer and workshop codes through ptraeseldelix and collects the distinct dealer codes. Then it
 * deletes the rows that cursor P00E82 returns for that dealer list. Last, it inserts one row per
 * item, enriched with vehicle data read by VIN from the SytaVia store, and cleanup commits all
 * deletes and inserts together.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Mime;
using GeneXus.Http;
using GeneXus.Cryptography;

namespace GeneXus.Programs
{
   /// <summary>
   /// All working values live in instance fields that initialize resets, so one instance carries
   /// one run at a time.
   /// </summary>
   public class psjmabiertas : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the named data stores. IsMain set to
      /// true makes cleanup close the connections at the end.
      /// </summary>
      public psjmabiertas( )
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
      /// Used when called from another program: it shares the caller's context and connections.
      /// IsMain set to false keeps cleanup from closing them.
      /// </summary>
      public psjmabiertas( IGxContext context )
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
      /// initialize must run before executePrivate because it creates the providers, the distinct
      /// dealer list and the buffers. The same collection is handed back through aP2_sdtAbiertasSJM
      /// after its items may have been rewritten.
      /// </summary>
      public void execute( string aP0_tbCountry ,
                           string aP1_VELRANEXGrupoID ,
                           ref GXBaseCollection<SdtSdtAbiertasSJM_SdtAbiertasSJMItem> aP2_sdtAbiertasSJM )
      {
         this.AV8tbCountry = aP0_tbCountry;
         this.AV9VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         this.AV28sdtAbiertasSJM = aP2_sdtAbiertasSJM;
         initialize();
         executePrivate();
         aP2_sdtAbiertasSJM=this.AV28sdtAbiertasSJM;
      }

      /// <summary>
      /// Function-style wrapper: runs execute with the aP2_sdtAbiertasSJM field as the by-ref
      /// collection and returns AV28sdtAbiertasSJM afterwards.
      /// </summary>
      public GXBaseCollection<SdtSdtAbiertasSJM_SdtAbiertasSJMItem> executeUdp( string aP0_tbCountry ,
                                                                                string aP1_VELRANEXGrupoID )
      {
         execute(aP0_tbCountry, aP1_VELRANEXGrupoID, ref aP2_sdtAbiertasSJM);
         return AV28sdtAbiertasSJM ;
      }

      /// <summary>
      /// Runs the work on a fresh instance through Submit. It copies the parameters into that
      /// instance, gives it this context's submit configuration, initializes it and hands it to
      /// executePrivateCatch as state.
      /// </summary>
      public void executeSubmit( string aP0_tbCountry ,
                                 string aP1_VELRANEXGrupoID ,
                                 ref GXBaseCollection<SdtSdtAbiertasSJM_SdtAbiertasSJMItem> aP2_sdtAbiertasSJM )
      {
         psjmabiertas objpsjmabiertas;
         objpsjmabiertas = new psjmabiertas();
         objpsjmabiertas.AV8tbCountry = aP0_tbCountry;
         objpsjmabiertas.AV9VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         objpsjmabiertas.AV28sdtAbiertasSJM = aP2_sdtAbiertasSJM;
         objpsjmabiertas.context.SetSubmitInitialConfig(context);
         objpsjmabiertas.initialize();
         Submit( executePrivateCatch,objpsjmabiertas);
         aP2_sdtAbiertasSJM=this.AV28sdtAbiertasSJM;
      }

      /// <summary>
      /// Runs executePrivate on the instance passed as state. Any exception is written to the event
      /// log under "Design" and rethrown, so the failure still reaches the caller of the submitted
      /// work.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((psjmabiertas)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// The order of the passes matters. Dealer codes are remapped before the dealer list is
      /// built, and the delete pass runs before the inserts, which write rows under the same key
      /// fields (dealer, agent, number).
      /// </summary>
      void executePrivate( )
      {
         // AV34k advances in step with AV38GXV1, so both equal 1 on the first item and Item(AV34k)
         // addresses the item being processed. Collection indexes are 1-based here.
         AV34k = 0;
         AV11item = new SdtSdtAbiertasSJM_SdtAbiertasSJMItem(context);
         AV38GXV1 = 1;
         while ( AV38GXV1 <= AV28sdtAbiertasSJM.Count )
         {
            AV11item = ((SdtSdtAbiertasSJM_SdtAbiertasSJMItem)AV28sdtAbiertasSJM.Item(AV38GXV1));
            AV30VELRANEX_Empresa = AV11item.gxTpr_Codigo_dealer;
            // The workshop code arrives as text and is parsed with "." as decimal separator, then
            // cast to int; for example "12" gives 12.
            AV31VELRANEX_Sucursal = (int)(NumberUtil.Val( AV11item.gxTpr_Codigo_taller, "."));
            AV34k = (int)(AV34k+1);
            // ptraeseldelix takes country, group, dealer and workshop and returns, through out
            // parameters, the code and workshop to use instead.
            new wwpbaseobjects.ptraeseldelix(context ).execute(  AV8tbCountry,  AV9VELRANEXGrupoID,  AV30VELRANEX_Empresa,  AV31VELRANEX_Sucursal, out  AV32VELRANEXCodigo, out  AV33VELRANEXSucursal) ;
            // The item is rewritten only when either value differs. The workshop is stored back as
            // trimmed text, so 45 becomes "45". AV30VELRANEX_Empresa is updated too, so the
            // distinct list below gets the remapped dealer, not the incoming one.
            if ( ( AV30VELRANEX_Empresa != AV32VELRANEXCodigo ) || ( AV31VELRANEX_Sucursal != AV33VELRANEXSucursal ) )
            {
               AV30VELRANEX_Empresa = AV32VELRANEXCodigo;
               ((SdtSdtAbiertasSJM_SdtAbiertasSJMItem)AV28sdtAbiertasSJM.Item(AV34k)).gxTpr_Codigo_dealer = AV30VELRANEX_Empresa;
               ((SdtSdtAbiertasSJM_SdtAbiertasSJMItem)AV28sdtAbiertasSJM.Item(AV34k)).gxTpr_Codigo_taller = StringUtil.Trim( StringUtil.Str( (decimal)(AV33VELRANEXSucursal), 6, 0));
            }
            // Linear scan of AV12OTHDL for the current dealer; it does not stop at a match but
            // only sets AV14existe. Items for dealers 10, 10 and 20 leave the list as {10, 20}.
            AV14existe = 0;
            AV39GXV2 = 1;
            while ( AV39GXV2 <= AV12OTHDL.Count )
            {
               AV13nro = (int)(AV12OTHDL.GetNumeric(AV39GXV2));
               if ( AV13nro == AV30VELRANEX_Empresa )
               {
                  AV14existe = 1;
               }
               AV39GXV2 = (int)(AV39GXV2+1);
            }
            if ( AV14existe == 0 )
            {
               AV12OTHDL.Add(AV30VELRANEX_Empresa, 0);
            }
            AV38GXV1 = (int)(AV38GXV1+1);
         }
         // AV35suma counts deleted rows and feeds only the progress messages.
         AV35suma = 0;
         // Cursor 0 is parameterised with the dealer-code column and the distinct dealer list
         // built above; an empty item collection leaves that list empty.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A1380OTHDL ,
                                              AV12OTHDL } ,
                                              new int[]{
                                              3
                                              }
         });
         /* Using cursor P00E82 */
         pr_default.execute(0);
         // Status 101 ends the read. Each pass copies the current row out of the single-element
         // P00E82 buffers into the A fields that the delete then uses as its key.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1380OTHDL = P00E82_A1380OTHDL[0];
            A1390OTTipo = P00E82_A1390OTTipo[0];
            n1390OTTipo = P00E82_n1390OTTipo[0];
            A1387OTVIN = P00E82_A1387OTVIN[0];
            n1387OTVIN = P00E82_n1387OTVIN[0];
            A1381OTAgente = P00E82_A1381OTAgente[0];
            A1382OTNumero = P00E82_A1382OTNumero[0];
            AV35suma = (short)(AV35suma+1);
            // Progress line: counter zero-padded to 4 digits, then dealer, then VIN. A count of 7
            // and dealer 1234 give "0007) 1234 Elimina VIN " followed by the VIN.
            context.StatusMessage( StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV35suma), 4, 0)), 4, "0")+") "+StringUtil.Trim( StringUtil.Str( (decimal)(A1380OTHDL), 6, 0))+" Elimina VIN "+A1387OTVIN);
            /* Optimized DELETE. */
            /* Using cursor P00E83 */
            pr_default.execute(1, new Object[] {A1380OTHDL, A1381OTAgente, A1382OTNumero});
            // Cursor 1 has just deleted the row by the key read from cursor 0 and is closed at
            // once, while cursor 0 stays open. OTAbiertas is marked updated in the smart cache
            // after each delete.
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("OTAbiertas") ;
            /* End optimized DELETE. */
            pr_default.readNext(0);
         }
         // Cursor 0 is closed only after its last row, once every delete for the read rows has
         // been issued.
         pr_default.close(0);
         // Third pass: one insert per item, using the item values as rewritten in the first pass.
         AV11item = new SdtSdtAbiertasSJM_SdtAbiertasSJMItem(context);
         AV41GXV3 = 1;
         while ( AV41GXV3 <= AV28sdtAbiertasSJM.Count )
         {
            AV11item = ((SdtSdtAbiertasSJM_SdtAbiertasSJMItem)AV28sdtAbiertasSJM.Item(AV41GXV3));
            // The load time is fetched per item, so items in one run can get different hours,
            // while all of them share the load date in Gx_date.
            new GeneXus.Programs.ptraehora(context ).execute( ref  AV17OT_HoraCarga) ;
            AV18FGNR = AV11item.gxTpr_Int_vin;
            // Vehicle fields are reset for each item. A VIN with no SytaVia row is therefore
            // inserted with empty strings and DateTime.MinValue instead of the previous item's
            // values.
            AV19OT_TGT_CodigoModelo = "";
            AV20OT_TGT_AaK = DateTime.MinValue;
            AV21OT_TGT_Version = "";
            AV22OT_TGT_Color = "";
            AV23OT_TGT_Motor = "";
            AV24OT_TGT_Comision = "";
            AV25OT_TGT_Modelo = "";
            AV26OT_TGT_Grupo = "";
            AV27OT_TGT_VFABFAB = "";
            /* Using cursor P00E84 */
            pr_sytavia.execute(0, new Object[] {AV18FGNR});
            // If several SytaVia rows match the VIN, each overwrites the AV fields, so the last
            // row read wins.
            while ( (pr_sytavia.getStatus(0) != 101) )
            {
               A1454FGNR = P00E84_A1454FGNR[0];
               A1tbCountry = P00E84_A1tbCountry[0];
               A1479MODELL = P00E84_A1479MODELL[0];
               n1479MODELL = P00E84_n1479MODELL[0];
               A1456FABFAB = P00E84_A1456FABFAB[0];
               n1456FABFAB = P00E84_n1456FABFAB[0];
               A1530GARDAT = P00E84_A1530GARDAT[0];
               n1530GARDAT = P00E84_n1530GARDAT[0];
               A1480MODBEZ = P00E84_A1480MODBEZ[0];
               n1480MODBEZ = P00E84_n1480MODBEZ[0];
               A1600FARBBEZEICHNUNG = P00E84_A1600FARBBEZEICHNUNG[0];
               n1600FARBBEZEICHNUNG = P00E84_n1600FARBBEZEICHNUNG[0];
               A1477MOTN = P00E84_A1477MOTN[0];
               n1477MOTN = P00E84_n1477MOTN[0];
               A1453FZGKOMM = P00E84_A1453FZGKOMM[0];
               A1481MGTMG = P00E84_A1481MGTMG[0];
               n1481MGTMG = P00E84_n1481MGTMG[0];
               A1627VFABFAB = P00E84_A1627VFABFAB[0];
               n1627VFABFAB = P00E84_n1627VFABFAB[0];
               AV19OT_TGT_CodigoModelo = A1479MODELL;
               // When A1530GARDAT is empty (DateTime.MinValue) and A1456FABFAB has non-blank text,
               // AaK gets the year-9999 end date built by YMDToD. Otherwise AaK takes A1530GARDAT
               // as is, including an empty date.
               if ( (DateTime.MinValue==A1530GARDAT) && ! String.IsNullOrEmpty(StringUtil.RTrim( A1456FABFAB)) )
               {
                  AV20OT_TGT_AaK = context.localUtil.YMDToD( 9999, 12, 31);
               }
               else
               {
                  AV20OT_TGT_AaK = A1530GARDAT;
               }
               AV21OT_TGT_Version = A1480MODBEZ;
               AV22OT_TGT_Color = A1600FARBBEZEICHNUNG;
               AV23OT_TGT_Motor = A1477MOTN;
               AV24OT_TGT_Comision = A1453FZGKOMM;
               // Version and Modelo both take A1480MODBEZ; A1479MODELL goes to CodigoModelo
               // instead.
               AV25OT_TGT_Modelo = A1480MODBEZ;
               AV26OT_TGT_Grupo = A1481MGTMG;
               AV27OT_TGT_VFABFAB = A1627VFABFAB;
               pr_sytavia.readNext(0);
            }
            pr_sytavia.close(0);
            context.StatusMessage( "Vin "+AV18FGNR);
            // Substring is 1-based here and takes the first 10 characters, so a value shaped
            // "YYYY-MM-DDThh:mm:ss" leaves "YYYY-MM-DD", the format passed to pconvertirfecha.
            AV29FecStr = StringUtil.Substring( AV11item.gxTpr_Fecha_ingreso_de_la_ot, 1, 10);
            // pconvertirfecha takes every argument by ref, hence the GXt_char temporaries that
            // hold the format and "I". Both calls read the same AV29FecStr, so the send date and
            // the entry date come out equal.
            GXt_char1 = "YYYY-MM-DD";
            GXt_char2 = "I";
            new GeneXus.Programs.pconvertirfecha(context ).execute( ref  AV15OTFechaEnvio, ref  AV29FecStr, ref  GXt_char1, ref  GXt_char2) ;
            GXt_char3 = "YYYY-MM-DD";
            GXt_char4 = "I";
            new GeneXus.Programs.pconvertirfecha(context ).execute( ref  AV16OTFechaIngreso, ref  AV29FecStr, ref  GXt_char3, ref  GXt_char4) ;
            // Key fields come from the item after the first pass, so a remapped dealer and
            // workshop are what get inserted.
            A1380OTHDL = AV11item.gxTpr_Codigo_dealer;
            A1381OTAgente = StringUtil.Trim( AV11item.gxTpr_Codigo_taller);
            A1382OTNumero = StringUtil.Trim( AV11item.gxTpr_N_ot);
            A1383OTFechaEnvio = AV15OTFechaEnvio;
            // Each n-flag set to false marks its column as not null. Blank strings such as the
            // workshop name are therefore stored as values, not nulls.
            n1383OTFechaEnvio = false;
            A1384OTFechaIngreso = AV16OTFechaIngreso;
            n1384OTFechaIngreso = false;
            A1385OTNombreTaller = "";
            n1385OTNombreTaller = false;
            A1386OTMarca = StringUtil.Trim( AV11item.gxTpr_Codigo_marca);
            n1386OTMarca = false;
            A1387OTVIN = StringUtil.Trim( AV11item.gxTpr_Int_vin);
            n1387OTVIN = false;
            // The plate is trimmed and upper-cased before storing.
            A1388OTPatente = StringUtil.Upper( StringUtil.Trim( AV11item.gxTpr_Int_patente));
            n1388OTPatente = false;
            // Mileage text is parsed with "." as decimal separator and cast to long, which drops
            // any fraction: "12500.7" stores 12500.
            A1389OTKilometraje = (long)(NumberUtil.Val( AV11item.gxTpr_Int_kilometraje, "."));
            n1389OTKilometraje = false;
            A1390OTTipo = StringUtil.Trim( AV11item.gxTpr_Tipo_de_ot);
            n1390OTTipo = false;
            A1391OTRutCliente = "";
            n1391OTRutCliente = false;
            A1404OTNombreCliente = "";
            n1404OTNombreCliente = false;
            A1392OTNombreAsesor = StringUtil.Trim( AV11item.gxTpr_Int_ot_nombreasesor);
            n1392OTNombreAsesor = false;
            // The group ID comes from the execute argument and is the same for every row inserted
            // in this run.
            A2VELRANEXGrupoID = AV9VELRANEXGrupoID;
            n2VELRANEXGrupoID = false;
            A1393OT_TGT_AaK = AV20OT_TGT_AaK;
            n1393OT_TGT_AaK = false;
            A1394OT_TGT_Motor = AV23OT_TGT_Motor;
            n1394OT_TGT_Motor = false;
            A1395OT_TGT_Modelo = AV25OT_TGT_Modelo;
            n1395OT_TGT_Modelo = false;
            A1396OT_TGT_CodigoModelo = AV19OT_TGT_CodigoModelo;
            n1396OT_TGT_CodigoModelo = false;
            A1397OT_TGT_Color = AV22OT_TGT_Color;
            n1397OT_TGT_Color = false;
            A1398OT_TGT_Comision = AV24OT_TGT_Comision;
            n1398OT_TGT_Comision = false;
            A1399OT_TGT_Grupo = AV26OT_TGT_Grupo;
            n1399OT_TGT_Grupo = false;
            A1400OT_TGT_Version = AV21OT_TGT_Version;
            n1400OT_TGT_Version = false;
            A1401OT_TGT_VFABFAB = AV27OT_TGT_VFABFAB;
            n1401OT_TGT_VFABFAB = false;
            // Gx_date holds today's date, set once in initialize.
            A1402OT_FechaCarga = Gx_date;
            n1402OT_FechaCarga = false;
            A1403OT_HoraCarga = AV17OT_HoraCarga;
            n1403OT_HoraCarga = false;
            /* Using cursor P00E85 */
            pr_default.execute(2, new Object[] {A1380OTHDL, A1381OTAgente, A1382OTNumero, n1383OTFechaEnvio, A1383OTFechaEnvio, n1384OTFechaIngreso, A1384OTFechaIngreso, n1385OTNombreTaller, A1385OTNombreTaller, n1386OTMarca, A1386OTMarca, n1387OTVIN, A1387OTVIN, n1388OTPatente, A1388OTPatente, n1389OTKilometraje, A1389OTKilometraje, n1390OTTipo, A1390OTTipo, n1391OTRutCliente, A1391OTRutCliente, n1392OTNombreAsesor, A1392OTNombreAsesor, n1393OT_TGT_AaK, A1393OT_TGT_AaK, n1394OT_TGT_Motor, A1394OT_TGT_Motor, n1395OT_TGT_Modelo, A1395OT_TGT_Modelo, n1396OT_TGT_CodigoModelo, A1396OT_TGT_CodigoModelo, n1397OT_TGT_Color, A1397OT_TGT_Color, n1398OT_TGT_Comision, A1398OT_TGT_Comision, n1399OT_TGT_Grupo, A1399OT_TGT_Grupo, n1400OT_TGT_Version, A1400OT_TGT_Version, n1401OT_TGT_VFABFAB, A1401OT_TGT_VFABFAB, n1402OT_FechaCarga, A1402OT_FechaCarga, n1403OT_HoraCarga, A1403OT_HoraCarga, n1404OTNombreCliente, A1404OTNombreCliente, n2VELRANEXGrupoID, A2VELRANEXGrupoID});
            // The insert cursor is closed right away, and OTAbiertas is marked updated as in the
            // delete pass.
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("OTAbiertas") ;
            // A status of 1 after the insert is treated as a failed insert: Gx_err becomes 1 and
            // Gx_emsg gets GXM_noupdate. The loop continues and each item resets both, so only the
            // last insert's outcome remains.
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
            AV41GXV3 = (int)(AV41GXV3+1);
         }
         cleanup();
      }

      /// <summary>
      /// Commits the pr_default work under this program's name, so all deletes and inserts of a run
      /// are committed together at the end. Connections are closed only for a standalone instance,
      /// then ExitApp ends the run.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("psjmabiertas",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Has no body; executePrivate closes each cursor right after using it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every buffer and field to its empty value and creates both providers, so it must
      /// run before executePrivate. AV12OTHDL is created fresh here, so the dealer list starts
      /// empty on each initialize.
      /// </summary>
      public override void initialize( )
      {
         AV11item = new SdtSdtAbiertasSJM_SdtAbiertasSJMItem(context);
         AV12OTHDL = new GxSimpleCollection<int>();
         scmdbuf = "";
         P00E82_A1380OTHDL = new int[1] ;
         P00E82_A1390OTTipo = new string[] {""} ;
         P00E82_n1390OTTipo = new bool[] {false} ;
         P00E82_A1387OTVIN = new string[] {""} ;
         P00E82_n1387OTVIN = new bool[] {false} ;
         P00E82_A1381OTAgente = new string[] {""} ;
         P00E82_A1382OTNumero = new string[] {""} ;
         A1390OTTipo = "";
         A1387OTVIN = "";
         A1381OTAgente = "";
         A1382OTNumero = "";
         AV17OT_HoraCarga = "";
         AV18FGNR = "";
         AV19OT_TGT_CodigoModelo = "";
         AV20OT_TGT_AaK = DateTime.MinValue;
         AV21OT_TGT_Version = "";
         AV22OT_TGT_Color = "";
         AV23OT_TGT_Motor = "";
         AV24OT_TGT_Comision = "";
         AV25OT_TGT_Modelo = "";
         AV26OT_TGT_Grupo = "";
         AV27OT_TGT_VFABFAB = "";
         P00E84_A1454FGNR = new string[] {""} ;
         P00E84_A1tbCountry = new string[] {""} ;
         P00E84_A1479MODELL = new string[] {""} ;
         P00E84_n1479MODELL = new bool[] {false} ;
         P00E84_A1456FABFAB = new string[] {""} ;
         P00E84_n1456FABFAB = new bool[] {false} ;
         P00E84_A1530GARDAT = new DateTime[] {DateTime.MinValue} ;
         P00E84_n1530GARDAT = new bool[] {false} ;
         P00E84_A1480MODBEZ = new string[] {""} ;
         P00E84_n1480MODBEZ = new bool[] {false} ;
         P00E84_A1600FARBBEZEICHNUNG = new string[] {""} ;
         P00E84_n1600FARBBEZEICHNUNG = new bool[] {false} ;
         P00E84_A1477MOTN = new string[] {""} ;
         P00E84_n1477MOTN = new bool[] {false} ;
         P00E84_A1453FZGKOMM = new string[] {""} ;
         P00E84_A1481MGTMG = new string[] {""} ;
         P00E84_n1481MGTMG = new bool[] {false} ;
         P00E84_A1627VFABFAB = new string[] {""} ;
         P00E84_n1627VFABFAB = new bool[] {false} ;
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
         AV29FecStr = "";
         AV15OTFechaEnvio = DateTime.MinValue;
         GXt_char1 = "";
         GXt_char2 = "";
         AV16OTFechaIngreso = DateTime.MinValue;
         GXt_char3 = "";
         GXt_char4 = "";
         A1383OTFechaEnvio = DateTime.MinValue;
         A1384OTFechaIngreso = DateTime.MinValue;
         A1385OTNombreTaller = "";
         A1386OTMarca = "";
         A1388OTPatente = "";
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
         A1402OT_FechaCarga = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         A1403OT_HoraCarga = "";
         Gx_emsg = "";
         // Cursor 0 of the SytaVia provider fills the P00E84 single-element arrays one row at a
         // time, in the order listed.
         pr_sytavia = new DataStoreProvider(context, new psjmabiertas__sytavia(),
            new Object[][] {
            new Object[] {
            P00E84_A1454FGNR, P00E84_A1tbCountry, P00E84_A1479MODELL, P00E84_n1479MODELL, P00E84_A1456FABFAB, P00E84_n1456FABFAB, P00E84_A1530GARDAT, P00E84_n1530GARDAT, P00E84_A1480MODBEZ, P00E84_n1480MODBEZ,
            P00E84_A1600FARBBEZEICHNUNG, P00E84_n1600FARBBEZEICHNUNG, P00E84_A1477MOTN, P00E84_n1477MOTN, P00E84_A1453FZGKOMM, P00E84_A1481MGTMG, P00E84_n1481MGTMG, P00E84_A1627VFABFAB, P00E84_n1627VFABFAB
            }
         }
         );
         // pr_default holds three cursors by index. Cursor 0 reads into the P00E82 arrays, while 1
         // (delete) and 2 (insert) have no output buffers.
         pr_default = new DataStoreProvider(context, new psjmabiertas__default(),
            new Object[][] {
            new Object[] {
            P00E82_A1380OTHDL, P00E82_A1390OTTipo, P00E82_n1390OTTipo, P00E82_A1387OTVIN, P00E82_n1387OTVIN, P00E82_A1381OTAgente, P00E82_A1382OTNumero
            }
            , new Object[] {
            }
            , new Object[] {
            }
         }
         );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         // Today's date is fixed once per initialize, so every row inserted in a run shares the
         // same load date.
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Set to 1 when the current dealer is already in AV12OTHDL, and reset to 0 for each item.
      /// </summary>
      private short AV14existe ;
      /// <summary>
      /// Short counter of deleted rows; it only feeds the 4-digit progress message.
      /// </summary>
      private short AV35suma ;
      /// <summary>
      /// 1-based position of the current item, kept equal to AV38GXV1.
      /// </summary>
      private int AV34k ;
      private int AV38GXV1 ;
      private int AV30VELRANEX_Empresa ;
      private int AV31VELRANEX_Sucursal ;
      private int AV32VELRANEXCodigo ;
      private int AV33VELRANEXSucursal ;
      private int AV39GXV2 ;
      private int AV13nro ;
      private int A1380OTHDL ;
      private int AV41GXV3 ;
      private int GX_INS129 ;
      private long A1389OTKilometraje ;
      private string AV8tbCountry ;
      private string AV9VELRANEXGrupoID ;
      private string scmdbuf ;
      private string A1390OTTipo ;
      private string A1387OTVIN ;
      private string A1381OTAgente ;
      private string A1382OTNumero ;
      private string AV17OT_HoraCarga ;
      private string AV18FGNR ;
      private string AV19OT_TGT_CodigoModelo ;
      private string AV24OT_TGT_Comision ;
      private string AV25OT_TGT_Modelo ;
      private string AV26OT_TGT_Grupo ;
      private string AV27OT_TGT_VFABFAB ;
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
      private string AV29FecStr ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string A1386OTMarca ;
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
      private DateTime AV20OT_TGT_AaK ;
      private DateTime A1530GARDAT ;
      private DateTime AV15OTFechaEnvio ;
      private DateTime AV16OTFechaIngreso ;
      private DateTime A1383OTFechaEnvio ;
      private DateTime A1384OTFechaIngreso ;
      private DateTime A1393OT_TGT_AaK ;
      private DateTime A1402OT_FechaCarga ;
      private DateTime Gx_date ;
      private bool n1390OTTipo ;
      private bool n1387OTVIN ;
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
      private bool n1386OTMarca ;
      private bool n1388OTPatente ;
      private bool n1389OTKilometraje ;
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
      private bool n1402OT_FechaCarga ;
      private bool n1403OT_HoraCarga ;
      private string AV21OT_TGT_Version ;
      private string AV22OT_TGT_Color ;
      private string AV23OT_TGT_Motor ;
      private string A1385OTNombreTaller ;
      private string A1388OTPatente ;
      private string A1392OTNombreAsesor ;
      private string A1394OT_TGT_Motor ;
      private string A1397OT_TGT_Color ;
      private string A1400OT_TGT_Version ;
      /// <summary>
      /// Distinct dealer codes gathered in the first pass; they parameterise the delete cursor.
      /// </summary>
      private GxSimpleCollection<int> AV12OTHDL ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtSdtAbiertasSJM_SdtAbiertasSJMItem> aP2_sdtAbiertasSJM ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers the provider fills on each read of cursor 0; executePrivate copies
      /// them into the A fields before use.
      /// </summary>
      private int[] P00E82_A1380OTHDL ;
      private string[] P00E82_A1390OTTipo ;
      private bool[] P00E82_n1390OTTipo ;
      private string[] P00E82_A1387OTVIN ;
      private bool[] P00E82_n1387OTVIN ;
      private string[] P00E82_A1381OTAgente ;
      private string[] P00E82_A1382OTNumero ;
      private IDataStoreProvider pr_sytavia ;
      /// <summary>
      /// One-element buffers for the SytaVia cursor; each n-array flags whether the matching column
      /// came back null.
      /// </summary>
      private string[] P00E84_A1454FGNR ;
      private string[] P00E84_A1tbCountry ;
      private string[] P00E84_A1479MODELL ;
      private bool[] P00E84_n1479MODELL ;
      private string[] P00E84_A1456FABFAB ;
      private bool[] P00E84_n1456FABFAB ;
      private DateTime[] P00E84_A1530GARDAT ;
      private bool[] P00E84_n1530GARDAT ;
      private string[] P00E84_A1480MODBEZ ;
      private bool[] P00E84_n1480MODBEZ ;
      private string[] P00E84_A1600FARBBEZEICHNUNG ;
      private bool[] P00E84_n1600FARBBEZEICHNUNG ;
      private string[] P00E84_A1477MOTN ;
      private bool[] P00E84_n1477MOTN ;
      private string[] P00E84_A1453FZGKOMM ;
      private string[] P00E84_A1481MGTMG ;
      private bool[] P00E84_n1481MGTMG ;
      private string[] P00E84_A1627VFABFAB ;
      private bool[] P00E84_n1627VFABFAB ;
      /// <summary>
      /// The caller's collection; the first pass may rewrite its items' dealer and workshop codes
      /// in place.
      /// </summary>
      private GXBaseCollection<SdtSdtAbiertasSJM_SdtAbiertasSJMItem> AV28sdtAbiertasSJM ;
      private SdtSdtAbiertasSJM_SdtAbiertasSJMItem AV11item ;
   }

}
