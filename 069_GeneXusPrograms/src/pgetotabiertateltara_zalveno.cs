/*
 * Takes the items of a passed SdtZalvenoAbiertas for one country and group and replaces the
 * matching stored rows with them. The first pass sends each item's code and agent through
 * ptraeseldelix, writes any changed values back into the item, and builds a list of distinct
 * codes. The second pass walks a cursor filtered by that list and runs a keyed statement per row,
 * which its status message reports as removing a VIN. The third pass looks up vehicle data by VIN
 * in the SytaVia store, converts the item's two date strings and runs a write statement built from
 * the item. initialize must run before executePrivate, because it creates the cursor providers and
 * the buffers all passes share; cleanup commits once at the end.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Webservices;
using GeneXus.Mail;
using GeneXus.XML;
using GeneXus.Xml;
using GeneXus.Excel;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object: the AV-prefixed fields hold parameters and working values, and the
   /// A-prefixed fields hold the column values bound to the cursors.
   /// </summary>
   public class pgetotabiertateltara_zalveno : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores and marks itself main, so cleanup
      /// also closes the connections.
      /// </summary>
      public pgetotabiertateltara_zalveno( )
      {
         context = new GxContext( ) ;
         // Data stores must be loaded before the named GetDataStore lookups below can resolve.
         DataStoreUtil.LoadDataStores( context) ;
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and its data stores, and leaves IsMain false so
      /// cleanup keeps the caller's connections open.
      /// </summary>
      public pgetotabiertateltara_zalveno( IGxContext context )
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
      /// Synchronous run. The SDT is held by reference, and the first and third passes write
      /// normalized codes and converted date strings back into its items, so the caller sees those
      /// changes.
      /// </summary>
      public void execute( string aP0_tbCountry ,
                           string aP1_VELRANEXGrupoID ,
                           SdtSdtZalvenoAbiertas aP2_SdtZalvenoAbiertas )
      {
         this.AV8tbCountry = aP0_tbCountry;
         this.AV9VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         this.AV10SdtZalvenoAbiertas = aP2_SdtZalvenoAbiertas;
         // initialize creates the providers and buffers that executePrivate reads, so this order
         // must stay.
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Same run as execute, but on a fresh instance that Submit hands to executePrivateCatch,
      /// while this instance only passes on its context settings.
      /// </summary>
      public void executeSubmit( string aP0_tbCountry ,
                                 string aP1_VELRANEXGrupoID ,
                                 SdtSdtZalvenoAbiertas aP2_SdtZalvenoAbiertas )
      {
         pgetotabiertateltara_zalveno objpgetotabiertateltara_zalveno;
         objpgetotabiertateltara_zalveno = new pgetotabiertateltara_zalveno();
         objpgetotabiertateltara_zalveno.AV8tbCountry = aP0_tbCountry;
         objpgetotabiertateltara_zalveno.AV9VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         objpgetotabiertateltara_zalveno.AV10SdtZalvenoAbiertas = aP2_SdtZalvenoAbiertas;
         // Copies the calling context's configuration into the new instance's own context before
         // initialize runs on it.
         objpgetotabiertateltara_zalveno.context.SetSubmitInitialConfig(context);
         objpgetotabiertateltara_zalveno.initialize();
         Submit( executePrivateCatch,objpgetotabiertateltara_zalveno);
      }

      /// <summary>
      /// Wrapper used by Submit: logs any failure from the submitted instance under the "Design"
      /// event-log category and rethrows it, so the error is not lost.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgetotabiertateltara_zalveno)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Runs the three passes in order. The removal pass must run before the write pass, because
      /// the write uses the same code, agent and number key fields and the code list comes from the
      /// codes the first pass rewrote.
      /// </summary>
      void executePrivate( )
      {
         // AV32k tracks the 1-based position of the current item, so it stays equal to AV36GXV1
         // and can index back into the collection.
         AV32k = 0;
         AV11item = new SdtSdtZalvenoAbiertas_datosItem(context);
         AV36GXV1 = 1;
         while ( AV36GXV1 <= AV10SdtZalvenoAbiertas.gxTpr_Datos.Count )
         {
            AV11item = ((SdtSdtZalvenoAbiertas_datosItem)AV10SdtZalvenoAbiertas.gxTpr_Datos.Item(AV36GXV1));
            // Codes are read from strings with "." as the decimal separator and then cast to int,
            // so "0123" gives 123.
            AV28VELRANEX_Empresa = (int)(NumberUtil.Val( AV11item.gxTpr_Velranex_codigo_ota, "."));
            AV29VELRANEX_Sucursal = (int)(NumberUtil.Val( AV11item.gxTpr_Int_agente_ota, "."));
            AV32k = (short)(AV32k+1);
            // ptraeseldelix maps the item's code and branch for this country and group to the
            // values that should be stored.
            new GeneXus.Programs.wwpbaseobjects.ptraeseldelix(context ).execute(  AV8tbCountry,  AV9VELRANEXGrupoID,  AV28VELRANEX_Empresa,  AV29VELRANEX_Sucursal, out  AV30VELRANEXCodigo, out  AV31VELRANEXSucursal) ;
            // If either mapped value differs, the item is rewritten. For example, code 120 and
            // branch 3 mapped to 450 and 3 store "450" and "3" as trimmed six-digit-wide strings.
            if ( ( AV28VELRANEX_Empresa != AV30VELRANEXCodigo ) || ( AV29VELRANEX_Sucursal != AV31VELRANEXSucursal ) )
            {
               AV28VELRANEX_Empresa = AV30VELRANEXCodigo;
               ((SdtSdtZalvenoAbiertas_datosItem)AV10SdtZalvenoAbiertas.gxTpr_Datos.Item(AV32k)).gxTpr_Velranex_codigo_ota = StringUtil.Trim( StringUtil.Str( (decimal)(AV30VELRANEXCodigo), 6, 0));
               ((SdtSdtZalvenoAbiertas_datosItem)AV10SdtZalvenoAbiertas.gxTpr_Datos.Item(AV32k)).gxTpr_Int_agente_ota = StringUtil.Trim( StringUtil.Str( (decimal)(AV31VELRANEXSucursal), 6, 0));
            }
            // Linear duplicate check over the codes collected so far. It does not stop early, so
            // the cost is the number of items times the list size.
            AV14existe = 0;
            AV37GXV2 = 1;
            while ( AV37GXV2 <= AV12OTHDL.Count )
            {
               AV13nro = AV12OTHDL.GetNumeric(AV37GXV2);
               if ( AV13nro == AV28VELRANEX_Empresa )
               {
                  AV14existe = 1;
               }
               AV37GXV2 = (int)(AV37GXV2+1);
            }
            if ( 0 == AV14existe )
            {
               // Each code enters AV12OTHDL only once, so the cursor below sees a distinct set of
               // codes.
               AV12OTHDL.Add((int)(AV28VELRANEX_Empresa), 0);
            }
            AV36GXV1 = (int)(AV36GXV1+1);
         }
         // AV33suma counts the rows handled by the removal pass and numbers them in the status
         // message.
         AV33suma = 0;
         // Binds the collected code list as the dynamic condition of cursor 0, so only stored rows
         // whose code is in AV12OTHDL are read.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A1380OTHDL ,
                                              AV12OTHDL } ,
                                              new int[]{
                                              3
                                              }
         });
         /* Using cursor P00ED2 */
         pr_default.execute(0);
         // Status 101 marks the end of the cursor. A row is copied out of the one-element P00ED2
         // buffers on each read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1380OTHDL = P00ED2_A1380OTHDL[0];
            A1390OTTipo = P00ED2_A1390OTTipo[0];
            n1390OTTipo = P00ED2_n1390OTTipo[0];
            A1387OTVIN = P00ED2_A1387OTVIN[0];
            n1387OTVIN = P00ED2_n1387OTVIN[0];
            A1381OTAgente = P00ED2_A1381OTAgente[0];
            A1382OTNumero = P00ED2_A1382OTNumero[0];
            AV33suma = (short)(AV33suma+1);
            // Progress message. For example, the seventh row with code 1234 shows "0007) 1234
            // Elimina VIN " followed by the VIN, the counter being left-padded with zeros to four
            // digits.
            context.StatusMessage( StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV33suma), 4, 0)), 4, "0") + ") " + StringUtil.Trim( StringUtil.Str( (decimal)(A1380OTHDL), 6, 0)) + " Elimina VIN " + A1387OTVIN);
            /* Using cursor P00ED5 */
            pr_default.execute(1, new Object[] {A1380OTHDL, A1381OTAgente, A1382OTNumero});
            // Statement 1 has just run with this row's code, agent and number as its key, and is
            // closed before the outer cursor advances.
            pr_default.close(1);
            // Flags the OTAbiertas table as changed in the smart cache, so cached reads of it are
            // not reused.
            dsDefault.SmartCacheProvider.SetUpdated("OTAbiertas") ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Third pass: for each item, look up vehicle data by VIN, convert dates and write one
         // row.
         AV11item = new SdtSdtZalvenoAbiertas_datosItem(context);
         AV39GXV3 = 1;
         while ( AV39GXV3 <= AV10SdtZalvenoAbiertas.gxTpr_Datos.Count )
         {
            AV11item = ((SdtSdtZalvenoAbiertas_datosItem)AV10SdtZalvenoAbiertas.gxTpr_Datos.Item(AV39GXV3));
            // The load time is fetched per item through ptraehora, so items written later may
            // carry a later time.
            new ptraehora(context ).execute( ref  AV17OT_HoraCarga) ;
            AV18FGNR = AV11item.gxTpr_Int_vin_ota;
            // The vehicle fields are reset for every item, so a VIN with no SytaVia match is
            // written with empty values and an empty date instead of the previous item's data.
            AV19OT_TGT_CodigoModelo = "";
            AV20OT_TGT_AaK = DateTime.MinValue;
            AV21OT_TGT_Version = "";
            AV22OT_TGT_Color = "";
            AV23OT_TGT_Motor = "";
            AV24OT_TGT_Comision = "";
            AV25OT_TGT_Modelo = "";
            AV26OT_TGT_Grupo = "";
            AV27OT_TGT_VFABFAB = "";
            /* Using cursor P00ED4 */
            pr_sytavia.execute(0, new Object[] {AV18FGNR});
            // If several SytaVia rows match the VIN, each one overwrites the fields, and the last
            // row read wins.
            while ( (pr_sytavia.getStatus(0) != 101) )
            {
               A1454FGNR = P00ED4_A1454FGNR[0];
               A1tbCountry = P00ED4_A1tbCountry[0];
               A1479MODELL = P00ED4_A1479MODELL[0];
               n1479MODELL = P00ED4_n1479MODELL[0];
               A1456FABFAB = P00ED4_A1456FABFAB[0];
               n1456FABFAB = P00ED4_n1456FABFAB[0];
               A1530GARDAT = P00ED4_A1530GARDAT[0];
               n1530GARDAT = P00ED4_n1530GARDAT[0];
               A1480MODBEZ = P00ED4_A1480MODBEZ[0];
               n1480MODBEZ = P00ED4_n1480MODBEZ[0];
               A1600FARBBEZEICHNUNG = P00ED4_A1600FARBBEZEICHNUNG[0];
               n1600FARBBEZEICHNUNG = P00ED4_n1600FARBBEZEICHNUNG[0];
               A1477MOTN = P00ED4_A1477MOTN[0];
               n1477MOTN = P00ED4_n1477MOTN[0];
               A1453FZGKOMM = P00ED4_A1453FZGKOMM[0];
               A1481MGTMG = P00ED4_A1481MGTMG[0];
               n1481MGTMG = P00ED4_n1481MGTMG[0];
               A1627VFABFAB = P00ED4_A1627VFABFAB[0];
               n1627VFABFAB = P00ED4_n1627VFABFAB[0];
               AV19OT_TGT_CodigoModelo = A1479MODELL;
               // An empty GARDAT with a non-blank FABFAB is stored as 9999-12-31; in every other
               // case GARDAT is copied unchanged, including an empty one.
               if ( ( DateTime.MinValue == A1530GARDAT ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A1456FABFAB)) )
               {
                  AV20OT_TGT_AaK = context.localUtil.YMDToD( 9999, 12, 31);
               }
               else
               {
                  AV20OT_TGT_AaK = A1530GARDAT;
               }
               // Version and Modelo are both filled from MODBEZ, and MODELL goes to CodigoModelo.
               AV21OT_TGT_Version = A1480MODBEZ;
               AV22OT_TGT_Color = A1600FARBBEZEICHNUNG;
               AV23OT_TGT_Motor = A1477MOTN;
               AV24OT_TGT_Comision = A1453FZGKOMM;
               AV25OT_TGT_Modelo = A1480MODBEZ;
               AV26OT_TGT_Grupo = A1481MGTMG;
               AV27OT_TGT_VFABFAB = A1627VFABFAB;
               pr_sytavia.readNext(0);
            }
            pr_sytavia.close(0);
            context.StatusMessage( "Vin " + AV18FGNR);
            // pconvertirfecha receives the item's string, a format and "I" by reference. It fills
            // AV15OTFechaEnvio and may rewrite the string, which is then stored back into the
            // item.
            GXt_char1 = AV11item.gxTpr_Int_fecha_envio_ota;
            GXt_char2 = "YYYYMMDD";
            GXt_char3 = "I";
            new pconvertirfecha(context ).execute( ref  AV15OTFechaEnvio, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3) ;
            AV11item.gxTpr_Int_fecha_envio_ota = GXt_char1;
            // The entry date uses the "DD-MM-YYYY" format, while the send date above uses
            // "YYYYMMDD".
            GXt_char4 = AV11item.gxTpr_Int_fecha_ingreso_ota;
            GXt_char5 = "DD-MM-YYYY";
            GXt_char6 = "I";
            new pconvertirfecha(context ).execute( ref  AV16OTFechaIngreso, ref  GXt_char4, ref  GXt_char5, ref  GXt_char6) ;
            AV11item.gxTpr_Int_fecha_ingreso_ota = GXt_char4;
            // The key comes from the item's code, which the first pass may have rewritten, so it
            // matches a code in the removal list.
            A1380OTHDL = (int)(NumberUtil.Val( AV11item.gxTpr_Velranex_codigo_ota, "."));
            A1381OTAgente = StringUtil.Trim( AV11item.gxTpr_Int_agente_ota);
            A1382OTNumero = StringUtil.Trim( AV11item.gxTpr_Nro_ot_ota);
            A1383OTFechaEnvio = AV15OTFechaEnvio;
            n1383OTFechaEnvio = false;
            A1384OTFechaIngreso = AV16OTFechaIngreso;
            n1384OTFechaIngreso = false;
            A1385OTNombreTaller = "";
            n1385OTNombreTaller = false;
            // The brand is stored trimmed and upper-cased, so " abc " becomes "ABC".
            A1386OTMarca = StringUtil.Upper( StringUtil.Trim( AV11item.gxTpr_Int_codigo_marca_ota));
            n1386OTMarca = false;
            A1387OTVIN = AV11item.gxTpr_Int_vin_ota;
            n1387OTVIN = false;
            A1388OTPatente = AV11item.gxTpr_Int_patente_ota;
            n1388OTPatente = false;
            // Mileage is parsed with "." as the separator and cast to long.
            A1389OTKilometraje = (long)(NumberUtil.Val( AV11item.gxTpr_Int_kilometraje_ota, "."));
            n1389OTKilometraje = false;
            A1390OTTipo = AV11item.gxTpr_Int_tipo_facturacion_ota;
            n1390OTTipo = false;
            // Dots are stripped from the trimmed client RUT, so "12.345.678-9" becomes
            // "12345678-9".
            A1391OTRutCliente = StringUtil.StringReplace( StringUtil.Trim( AV11item.gxTpr_Int_rut_cliente_ota), ".", "");
            n1391OTRutCliente = false;
            // Each column's null flag is set to false, so the values are written as given,
            // including the empty workshop and client names.
            A1404OTNombreCliente = "";
            n1404OTNombreCliente = false;
            A1392OTNombreAsesor = AV11item.gxTpr_Int_ot_nombre_asesor_ota;
            n1392OTNombreAsesor = false;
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
            // The load date is the date set in initialize, so it is the same for all items of one
            // run.
            A1402OT_FechaCarga = Gx_date;
            n1402OT_FechaCarga = false;
            A1403OT_HoraCarga = AV17OT_HoraCarga;
            n1403OT_HoraCarga = false;
            /* Using cursor P00ED6 */
            pr_default.execute(2, new Object[] {A1380OTHDL, A1381OTAgente, A1382OTNumero, n1383OTFechaEnvio, A1383OTFechaEnvio, n1384OTFechaIngreso, A1384OTFechaIngreso, n1385OTNombreTaller, A1385OTNombreTaller, n1386OTMarca, A1386OTMarca, n1387OTVIN, A1387OTVIN, n1388OTPatente, A1388OTPatente, n1389OTKilometraje, A1389OTKilometraje, n1390OTTipo, A1390OTTipo, n1391OTRutCliente, A1391OTRutCliente, n1392OTNombreAsesor, A1392OTNombreAsesor, n1393OT_TGT_AaK, A1393OT_TGT_AaK, n1394OT_TGT_Motor, A1394OT_TGT_Motor, n1395OT_TGT_Modelo, A1395OT_TGT_Modelo, n1396OT_TGT_CodigoModelo, A1396OT_TGT_CodigoModelo, n1397OT_TGT_Color, A1397OT_TGT_Color, n1398OT_TGT_Comision, A1398OT_TGT_Comision, n1399OT_TGT_Grupo, A1399OT_TGT_Grupo, n1400OT_TGT_Version, A1400OT_TGT_Version, n1401OT_TGT_VFABFAB, A1401OT_TGT_VFABFAB, n1402OT_FechaCarga, A1402OT_FechaCarga, n1403OT_HoraCarga, A1403OT_HoraCarga, n1404OTNombreCliente, A1404OTNombreCliente, n2VELRANEXGrupoID, A2VELRANEXGrupoID});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("OTAbiertas") ;
            // Status 1 from the write statement is treated as failure and sets Gx_err with the
            // GXM_noupdate message; anything else clears them. Gx_err is overwritten per item, so
            // after the loop it reflects only the last item.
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
            AV39GXV3 = (int)(AV39GXV3+1);
         }
         // Commits and releases resources; any exception thrown earlier skips this call and the
         // commit.
         cleanup();
      }

      /// <summary>
      /// Commits the default data store once for the whole run, so every removal and write of the
      /// run is committed together.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pgetotabiertateltara_zalveno",pr_default);
         CloseOpenCursors();
         // Connections are closed only when this instance owns its context, as set by the
         // parameterless constructor.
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
      /// Resets all working fields and builds the two cursor providers. It must run before
      /// executePrivate on every instance.
      /// </summary>
      public override void initialize( )
      {
         AV17OT_HoraCarga = "";
         AV11item = new SdtSdtZalvenoAbiertas_datosItem(context);
         // Distinct code list filled by the first pass and bound to the removal cursor.
         AV12OTHDL = new GxSimpleCollection<int>();
         scmdbuf = "";
         // One-element output buffers: the provider fills index 0 on each read, and executePrivate
         // copies them into the A-prefixed fields.
         P00ED2_A1380OTHDL = new int[1];
         P00ED2_A1390OTTipo = new string[] {""} ;
         P00ED2_n1390OTTipo = new bool[] {false} ;
         P00ED2_A1387OTVIN = new string[] {""} ;
         P00ED2_n1387OTVIN = new bool[] {false} ;
         P00ED2_A1381OTAgente = new string[] {""} ;
         P00ED2_A1382OTNumero = new string[] {""} ;
         A1390OTTipo = "";
         A1387OTVIN = "";
         A1381OTAgente = "";
         A1382OTNumero = "";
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
         P00ED4_A1454FGNR = new string[] {""} ;
         P00ED4_A1tbCountry = new string[] {""} ;
         P00ED4_A1479MODELL = new string[] {""} ;
         P00ED4_n1479MODELL = new bool[] {false} ;
         P00ED4_A1456FABFAB = new string[] {""} ;
         P00ED4_n1456FABFAB = new bool[] {false} ;
         P00ED4_A1530GARDAT = new DateTime[] {DateTime.MinValue} ;
         P00ED4_n1530GARDAT = new bool[] {false} ;
         P00ED4_A1480MODBEZ = new string[] {""} ;
         P00ED4_n1480MODBEZ = new bool[] {false} ;
         P00ED4_A1600FARBBEZEICHNUNG = new string[] {""} ;
         P00ED4_n1600FARBBEZEICHNUNG = new bool[] {false} ;
         P00ED4_A1477MOTN = new string[] {""} ;
         P00ED4_n1477MOTN = new bool[] {false} ;
         P00ED4_A1453FZGKOMM = new string[] {""} ;
         P00ED4_A1481MGTMG = new string[] {""} ;
         P00ED4_n1481MGTMG = new bool[] {false} ;
         P00ED4_A1627VFABFAB = new string[] {""} ;
         P00ED4_n1627VFABFAB = new bool[] {false} ;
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
         AV15OTFechaEnvio = DateTime.MinValue;
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char3 = "";
         AV16OTFechaIngreso = DateTime.MinValue;
         GXt_char4 = "";
         GXt_char5 = "";
         GXt_char6 = "";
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
         // The SytaVia provider has one cursor, whose results fill the P00ED4 buffers.
         this.pr_sytavia = new GeneXus.Data.NTier.DataStoreProvider(this.context, new
         GeneXus.Programs.pgetotabiertateltara_zalveno__sytavia(),new Object[][]{ new Object[] {
         P00ED4_A1454FGNR, P00ED4_A1tbCountry, P00ED4_A1479MODELL, P00ED4_n1479MODELL, P00ED4_A1456FABFAB, P00ED4_n1456FABFAB, P00ED4_A1530GARDAT, P00ED4_n1530GARDAT, P00ED4_A1480MODBEZ, P00ED4_n1480MODBEZ,
         P00ED4_A1600FARBBEZEICHNUNG, P00ED4_n1600FARBBEZEICHNUNG, P00ED4_A1477MOTN, P00ED4_n1477MOTN, P00ED4_A1453FZGKOMM, P00ED4_A1481MGTMG, P00ED4_n1481MGTMG, P00ED4_A1627VFABFAB, P00ED4_n1627VFABFAB
         }
         }
         );
         // The default provider has three statements; only the first returns rows into the P00ED2
         // buffers, so the other two get empty buffer lists.
         this.pr_default = new GeneXus.Data.NTier.DataStoreProvider(this.context, new
         GeneXus.Programs.pgetotabiertateltara_zalveno__default(),new Object[][]{ new Object[] {
         P00ED2_A1380OTHDL, P00ED2_A1390OTTipo, P00ED2_n1390OTTipo, P00ED2_A1387OTVIN, P00ED2_n1387OTVIN, P00ED2_A1381OTAgente, P00ED2_A1382OTNumero
         }
         , new Object[] {
         }
         , new Object[] {
         }
         }
         );
         // Today's date is taken from the context and later stored as the load date of every
         // written row.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Position of the current item in the first pass, used to write mapped codes back.
      /// </summary>
      private short AV32k ;
      /// <summary>
      /// Set to 1 once the current code is found in AV12OTHDL.
      /// </summary>
      private short AV14existe ;
      /// <summary>
      /// Running count of the rows handled by the removal pass, shown in the status messages.
      /// </summary>
      private short AV33suma ;
      private int AV36GXV1 ;
      private int A1380OTHDL ;
      private int AV28VELRANEX_Empresa ;
      private int AV29VELRANEX_Sucursal ;
      private int AV30VELRANEXCodigo ;
      private int AV31VELRANEXSucursal ;
      private int AV37GXV2 ;
      private int AV13nro ;
      private int AV39GXV3 ;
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
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string GXt_char6 ;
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
      /// Distinct codes gathered from the input items.
      /// </summary>
      private GxSimpleCollection<int> AV12OTHDL ;
      private GeneXus.Data.IGxDataStore dsSytaVia ;
      private GeneXus.Data.IGxDataStore dsAzure ;
      private GeneXus.Data.IGxDataStore dsActa ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers for the removal cursor, filled by pr_default statement 0.
      /// </summary>
      private int[] P00ED2_A1380OTHDL ;
      private string[] P00ED2_A1390OTTipo ;
      private bool[] P00ED2_n1390OTTipo ;
      private string[] P00ED2_A1387OTVIN ;
      private bool[] P00ED2_n1387OTVIN ;
      private string[] P00ED2_A1381OTAgente ;
      private string[] P00ED2_A1382OTNumero ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_sytavia ;
      private string[] P00ED4_A1454FGNR ;
      private string[] P00ED4_A1tbCountry ;
      private string[] P00ED4_A1479MODELL ;
      private bool[] P00ED4_n1479MODELL ;
      private string[] P00ED4_A1456FABFAB ;
      private bool[] P00ED4_n1456FABFAB ;
      private DateTime[] P00ED4_A1530GARDAT ;
      private bool[] P00ED4_n1530GARDAT ;
      private string[] P00ED4_A1480MODBEZ ;
      private bool[] P00ED4_n1480MODBEZ ;
      private string[] P00ED4_A1600FARBBEZEICHNUNG ;
      private bool[] P00ED4_n1600FARBBEZEICHNUNG ;
      private string[] P00ED4_A1477MOTN ;
      private bool[] P00ED4_n1477MOTN ;
      private string[] P00ED4_A1453FZGKOMM ;
      private string[] P00ED4_A1481MGTMG ;
      private bool[] P00ED4_n1481MGTMG ;
      private string[] P00ED4_A1627VFABFAB ;
      private bool[] P00ED4_n1627VFABFAB ;
      /// <summary>
      /// Input collection; its items are read in all three loops and changed in place.
      /// </summary>
      private SdtSdtZalvenoAbiertas AV10SdtZalvenoAbiertas ;
      private SdtSdtZalvenoAbiertas_datosItem AV11item ;
   }

}
