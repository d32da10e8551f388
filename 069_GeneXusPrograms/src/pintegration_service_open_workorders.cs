/*
 * Reloads the open work orders stored in table OTAbiertas from a caller's collection of work-order
 * items. execute and executeSubmit copy the arguments into fields, run initialize, and then run
 * executePrivate. executePrivate makes three passes in order. It maps each item's dealer and
 * workshop and collects the distinct dealer codes. It deletes stored rows outside that set through
 * a dynamically built cursor. It then looks up each item's vehicle in the SYTAVIA store, converts
 * the item's dates and inserts one row. The two helper classes hold the SQL and copy fetched
 * columns into the one-element buffers that initialize allocates, and cleanup commits everything
 * once at the end.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Synchronizes stored open workshop orders with the incoming list. It maps each dealer and
   /// workshop, deletes stored orders of dealers absent from the list, enriches each vehicle from
   /// SYTAVIA, and inserts every item.
   /// </summary>
   public class pintegration_service_open_workorders : GXProcedure
   {
      /// <summary>
      /// Used for a stand-alone run. It builds a fresh context, loads every data store into it and
      /// sets IsMain, so cleanup also closes the connections when the run ends.
      /// </summary>
      public pintegration_service_open_workorders( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsSytaVia = this.context.GetDataStore("SytaVia");
         dsAzure = this.context.GetDataStore("Azure");
         dsActa = this.context.GetDataStore("Acta");
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         this.context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Used when another program calls this one. It shares the caller's context and its data
      /// stores, and IsMain stays false, so cleanup leaves the connections open for the caller.
      /// </summary>
      public pintegration_service_open_workorders( IGxContext context )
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
      /// Copies the four ref arguments into fields, runs initialize and then executePrivate, and
      /// copies the fields back. The collection argument refers to the caller's object, so the
      /// caller sees the dealer codes, workshop codes and date strings that executePrivate rewrites
      /// inside its items.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_VELRANEXGrupoID ,
                           ref GXBaseCollection<Sdttns_Integration_Service_Open_WorkOrders> aP2_tns_Integration_Service_Open_WorkOrders ,
                           ref short aP3_Reprocesa )
      {
         this.AV11tbcountry = aP0_tbcountry;
         this.AV8VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         this.AV14tns_Integration_Service_Open_WorkOrders = aP2_tns_Integration_Service_Open_WorkOrders;
         this.AV13Reprocesa = aP3_Reprocesa;
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV11tbcountry;
         aP1_VELRANEXGrupoID=this.AV8VELRANEXGrupoID;
         aP2_tns_Integration_Service_Open_WorkOrders=this.AV14tns_Integration_Service_Open_WorkOrders;
         aP3_Reprocesa=this.AV13Reprocesa;
      }

      /// <summary>
      /// Works like execute but returns AV13Reprocesa as the result instead of taking it as an
      /// argument.
      /// </summary>
      public short executeUdp( ref string aP0_tbcountry ,
                               ref string aP1_VELRANEXGrupoID ,
                               ref GXBaseCollection<Sdttns_Integration_Service_Open_WorkOrders> aP2_tns_Integration_Service_Open_WorkOrders )
      {
         execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_tns_Integration_Service_Open_WorkOrders, ref aP3_Reprocesa);
         return AV13Reprocesa ;
      }

      /// <summary>
      /// Copies the arguments onto a new instance, whose constructor builds its own context, and
      /// gives that instance the caller's submit settings before initialize. Submit then receives
      /// executePrivateCatch as the callback and the new instance as its state object.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref string aP1_VELRANEXGrupoID ,
                                 ref GXBaseCollection<Sdttns_Integration_Service_Open_WorkOrders> aP2_tns_Integration_Service_Open_WorkOrders ,
                                 ref short aP3_Reprocesa )
      {
         pintegration_service_open_workorders objpintegration_service_open_workorders;
         objpintegration_service_open_workorders = new pintegration_service_open_workorders();
         objpintegration_service_open_workorders.AV11tbcountry = aP0_tbcountry;
         objpintegration_service_open_workorders.AV8VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         objpintegration_service_open_workorders.AV14tns_Integration_Service_Open_WorkOrders = aP2_tns_Integration_Service_Open_WorkOrders;
         objpintegration_service_open_workorders.AV13Reprocesa = aP3_Reprocesa;
         objpintegration_service_open_workorders.context.SetSubmitInitialConfig(context);
         objpintegration_service_open_workorders.initialize();
         Submit( executePrivateCatch,objpintegration_service_open_workorders);
         aP0_tbcountry=this.AV11tbcountry;
         aP1_VELRANEXGrupoID=this.AV8VELRANEXGrupoID;
         aP2_tns_Integration_Service_Open_WorkOrders=this.AV14tns_Integration_Service_Open_WorkOrders;
         aP3_Reprocesa=this.AV13Reprocesa;
      }

      /// <summary>
      /// Entry point for the submitted instance. It casts the state object back and runs its
      /// executePrivate; any exception is written to the event log under "Design" and rethrown
      /// unchanged.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            pintegration_service_open_workorders stateinforestore = (pintegration_service_open_workorders) stateInfo;
            stateinforestore.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// The delete pass needs the complete set of mapped dealer codes, so the first loop must
      /// finish before cursor P00E92 is opened. Items are inserted only after the deletes, and the
      /// method ends by calling cleanup, which commits.
      /// </summary>
      void executePrivate( )
      {
         // AV32k is incremented in step with AV39GXV1, so Item(AV32k) below addresses the same
         // 1-based position as the item just read.
         AV32k = 0;
         AV10item = new Sdttns_Integration_Service_Open_WorkOrders(context);
         AV39GXV1 = 1;
         // Collection items are 1-based, so the loop runs from 1 to Count inclusive.
         while ( AV39GXV1 <= AV14tns_Integration_Service_Open_WorkOrders.Count )
         {
            AV10item = ((Sdttns_Integration_Service_Open_WorkOrders)AV14tns_Integration_Service_Open_WorkOrders.Item(AV39GXV1));
            AV33VELRANEX_Empresa = AV10item.gxTpr_Codigo_dealer;
            // The workshop code arrives as text and is parsed with "." as decimal separator; for
            // example, "0042" becomes 42.
            AV34VELRANEX_Sucursal = (int)(NumberUtil.Val( AV10item.gxTpr_Codigo_taller, "."));
            AV32k = (short)(AV32k+1);
            // ptraeseldelix takes the country, group, dealer and workshop and returns a code and a
            // branch in AV35VELRANEXCodigo and AV36VELRANEXSucursal.
            new GeneXus.Programs.wwpbaseobjects.ptraeseldelix(context ).execute(  AV11tbcountry,  AV8VELRANEXGrupoID,  AV33VELRANEX_Empresa,  AV34VELRANEX_Sucursal, out  AV35VELRANEXCodigo, out  AV36VELRANEXSucursal) ;
            // When either returned value differs, the item is rewritten in place. The dealer takes
            // the returned code, and the workshop takes the branch as trimmed text; for example,
            // branch 42 becomes "42". AV33 also takes the new code, so the set built below holds
            // the returned codes.
            if ( ( AV33VELRANEX_Empresa != AV35VELRANEXCodigo ) || ( AV34VELRANEX_Sucursal != AV36VELRANEXSucursal ) )
            {
               AV33VELRANEX_Empresa = AV35VELRANEXCodigo;
               ((Sdttns_Integration_Service_Open_WorkOrders)AV14tns_Integration_Service_Open_WorkOrders.Item(AV32k)).gxTpr_Codigo_dealer = AV35VELRANEXCodigo;
               ((Sdttns_Integration_Service_Open_WorkOrders)AV14tns_Integration_Service_Open_WorkOrders.Item(AV32k)).gxTpr_Codigo_taller = StringUtil.Trim( StringUtil.Str( (decimal)(AV36VELRANEXSucursal), 6, 0));
            }
            // Linear search of AV15OTHDL for the current dealer; existe ends as 1 if the code is
            // found. Dealers 10, 10 and 20 across three items leave the set as {10, 20}.
            AV17existe = 0;
            AV40GXV2 = 1;
            while ( AV40GXV2 <= AV15OTHDL.Count )
            {
               AV16nro = (int)(AV15OTHDL.GetNumeric(AV40GXV2));
               if ( AV16nro == AV33VELRANEX_Empresa )
               {
                  AV17existe = 1;
               }
               AV40GXV2 = (int)(AV40GXV2+1);
            }
            if ( AV17existe == 0 )
            {
               // Each code is added only once, so the IN list built from this set has no repeats.
               AV15OTHDL.Add(AV33VELRANEX_Empresa, 0);
            }
            AV39GXV1 = (int)(AV39GXV1+1);
         }
         // suma numbers the processed rows for the status messages; it is reset to zero again
         // before the insert pass.
         AV31suma = 0;
         // The dealer set is passed as a constraint of cursor 0, and conditional_P00E92 turns it
         // into a NOT IN filter. Only stored rows whose dealer is absent from the input are read
         // and deleted. With an empty input collection the set is empty, no WHERE is added, and
         // every row of OTAbiertas is read and deleted.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A1380OTHDL ,
                                              AV15OTHDL } ,
                                              new int[]{
                                              3
                                              }
         });
         /* Using cursor P00E92 */
         pr_default.execute(0);
         // Each pass copies the current row from the one-element P00E92 buffers into the A fields.
         // The loop ends when status 101 is reported for cursor 0 after the last readNext.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1380OTHDL = P00E92_A1380OTHDL[0];
            A1390OTTipo = P00E92_A1390OTTipo[0];
            n1390OTTipo = P00E92_n1390OTTipo[0];
            A1387OTVIN = P00E92_A1387OTVIN[0];
            n1387OTVIN = P00E92_n1387OTVIN[0];
            A1381OTAgente = P00E92_A1381OTAgente[0];
            A1382OTNumero = P00E92_A1382OTNumero[0];
            AV31suma = (short)(AV31suma+1);
            // Progress line with the counter zero-padded to four digits; for example, row 7 of
            // dealer 1234 shows "0007) 1234 Elimina VIN " followed by the VIN.
            this.context.StatusMessage( StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV31suma), 4, 0)), 4, "0") + ") " + StringUtil.Trim( StringUtil.Str( (decimal)(A1380OTHDL), 6, 0)) + " Elimina VIN " + A1387OTVIN);
            /* Using cursor P00E93 */
            pr_default.execute(1, new Object[] {A1380OTHDL, A1381OTAgente, A1382OTNumero});
            pr_default.close(1);
            // Flags OTAbiertas as updated in the default store's smart cache after each delete.
            dsDefault.SmartCacheProvider.SetUpdated("OTAbiertas") ;
            pr_default.readNext(0);
         }
         // Closed after the last row; the insert pass uses only cursor 2 on this provider.
         pr_default.close(0);
         AV31suma = 0;
         // Second pass over the same collection, whose items now hold the dealer and workshop
         // codes written in the first pass.
         AV10item = new Sdttns_Integration_Service_Open_WorkOrders(context);
         AV42GXV3 = 1;
         while ( AV42GXV3 <= AV14tns_Integration_Service_Open_WorkOrders.Count )
         {
            AV10item = ((Sdttns_Integration_Service_Open_WorkOrders)AV14tns_Integration_Service_Open_WorkOrders.Item(AV42GXV3));
            // ptraehora fills AV21OT_HoraCarga for every item, so each row gets the time of its
            // own insert. The load date, Gx_date, is fixed once in initialize for the whole run.
            new ptraehora(context ).execute( ref  AV21OT_HoraCarga) ;
            AV19FGNR = AV10item.gxTpr_Vehinumero_vin;
            // The vehicle fields are cleared for each item. A VIN with no SYTAVIA match is
            // therefore inserted with empty strings and the empty date, not with the previous
            // item's values.
            AV18OT_TGT_CodigoModelo = "";
            AV22OT_TGT_AaK = DateTime.MinValue;
            AV23OT_TGT_Version = "";
            AV24OT_TGT_Color = "";
            AV20OT_TGT_Motor = "";
            AV25OT_TGT_Comision = "";
            AV26OT_TGT_Modelo = "";
            AV27OT_TGT_Grupo = "";
            AV28OT_TGT_VFABFAB = "";
            /* Using cursor P00E94 */
            pr_sytavia.execute(0, new Object[] {AV19FGNR});
            while ( (pr_sytavia.getStatus(0) != 101) )
            {
               A1454FGNR = P00E94_A1454FGNR[0];
               A1tbCountry = P00E94_A1tbCountry[0];
               A1479MODELL = P00E94_A1479MODELL[0];
               n1479MODELL = P00E94_n1479MODELL[0];
               A1456FABFAB = P00E94_A1456FABFAB[0];
               n1456FABFAB = P00E94_n1456FABFAB[0];
               A1530GARDAT = P00E94_A1530GARDAT[0];
               n1530GARDAT = P00E94_n1530GARDAT[0];
               A1480MODBEZ = P00E94_A1480MODBEZ[0];
               n1480MODBEZ = P00E94_n1480MODBEZ[0];
               A1600FARBBEZEICHNUNG = P00E94_A1600FARBBEZEICHNUNG[0];
               n1600FARBBEZEICHNUNG = P00E94_n1600FARBBEZEICHNUNG[0];
               A1477MOTN = P00E94_A1477MOTN[0];
               n1477MOTN = P00E94_n1477MOTN[0];
               A1453FZGKOMM = P00E94_A1453FZGKOMM[0];
               A1481MGTMG = P00E94_A1481MGTMG[0];
               n1481MGTMG = P00E94_n1481MGTMG[0];
               A1627VFABFAB = P00E94_A1627VFABFAB[0];
               n1627VFABFAB = P00E94_n1627VFABFAB[0];
               AV18OT_TGT_CodigoModelo = A1479MODELL;
               // With an empty GARDAT and a non-blank FABFAB, AaK becomes 9999-12-31; otherwise
               // GARDAT is copied as it is. For example, an empty GARDAT with a blank FABFAB
               // leaves AaK as the empty date.
               if ( (DateTime.MinValue==A1530GARDAT) && ! String.IsNullOrEmpty(StringUtil.RTrim( A1456FABFAB)) )
               {
                  AV22OT_TGT_AaK = context.localUtil.YMDToD( 9999, 12, 31);
               }
               else
               {
                  AV22OT_TGT_AaK = A1530GARDAT;
               }
               // MODBEZ feeds both the version and the model columns of the row.
               AV23OT_TGT_Version = A1480MODBEZ;
               AV24OT_TGT_Color = A1600FARBBEZEICHNUNG;
               AV20OT_TGT_Motor = A1477MOTN;
               AV25OT_TGT_Comision = A1453FZGKOMM;
               AV26OT_TGT_Modelo = A1480MODBEZ;
               AV27OT_TGT_Grupo = A1481MGTMG;
               AV28OT_TGT_VFABFAB = A1627VFABFAB;
               pr_sytavia.readNext(0);
            }
            // Closed for each item, so the next item reopens P00E94 with its own VIN.
            pr_sytavia.close(0);
            AV31suma = (short)(AV31suma+1);
            // Progress line for the insert pass, e.g. "0003) 1234 NRO:VIN " followed by the order
            // number, " : " and the VIN.
            this.context.StatusMessage( StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV31suma), 4, 0)), 4, "0") + ") " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10item.gxTpr_Codigo_dealer), 6, 0)) + " NRO:VIN " + StringUtil.Trim( AV10item.gxTpr_Otnumero) + " : " + StringUtil.Trim( AV10item.gxTpr_Vehinumero_vin));
            // pconvertirfecha receives the item's date text with format "DD/MM/YYYY" and flag "I"
            // and returns the date in AV29OTFechaEnvio. Its text argument is also passed by ref
            // and is written back to the item. The GXt temporaries are needed because a property
            // cannot be passed by ref.
            GXt_char1 = AV10item.gxTpr_Otprocesofechaenvio;
            GXt_char2 = "DD/MM/YYYY";
            GXt_char3 = "I";
            new pconvertirfecha(context ).execute( ref  AV29OTFechaEnvio, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3) ;
            AV10item.gxTpr_Otprocesofechaenvio = GXt_char1;
            GXt_char4 = AV10item.gxTpr_Otfechadeingreso;
            GXt_char5 = "DD/MM/YYYY";
            GXt_char6 = "I";
            // Same conversion for the entry date, returned in AV30OTFechaIngreso and written back
            // to the item's text.
            new pconvertirfecha(context ).execute( ref  AV30OTFechaIngreso, ref  GXt_char4, ref  GXt_char5, ref  GXt_char6) ;
            AV10item.gxTpr_Otfechadeingreso = GXt_char4;
            // The row's key comes from the item's mapped dealer, workshop and order number. Each n
            // flag set to false makes its column a value rather than NULL, so OTNombreTaller is
            // stored as an empty string.
            A1380OTHDL = AV10item.gxTpr_Codigo_dealer;
            A1381OTAgente = AV10item.gxTpr_Codigo_taller;
            A1382OTNumero = AV10item.gxTpr_Otnumero;
            A1383OTFechaEnvio = AV29OTFechaEnvio;
            n1383OTFechaEnvio = false;
            A1384OTFechaIngreso = AV30OTFechaIngreso;
            n1384OTFechaIngreso = false;
            A1385OTNombreTaller = "";
            n1385OTNombreTaller = false;
            A1386OTMarca = AV10item.gxTpr_Codigo_marca;
            n1386OTMarca = false;
            A1387OTVIN = AV10item.gxTpr_Vehinumero_vin;
            n1387OTVIN = false;
            A1388OTPatente = AV10item.gxTpr_Vehiplaca_patente;
            n1388OTPatente = false;
            A1389OTKilometraje = AV10item.gxTpr_Vehkilometraje;
            n1389OTKilometraje = false;
            A1390OTTipo = AV10item.gxTpr_Otipo;
            n1390OTTipo = false;
            // Dots are removed from the client RUT, so "12.345.678-9" becomes "12345678-9"; the
            // insert parameter for it is 12 characters long.
            A1391OTRutCliente = StringUtil.StringReplace( AV10item.gxTpr_Otclienterut, ".", "");
            n1391OTRutCliente = false;
            A1392OTNombreAsesor = AV10item.gxTpr_Otasesor;
            n1392OTNombreAsesor = false;
            A2VELRANEXGrupoID = AV8VELRANEXGrupoID;
            n2VELRANEXGrupoID = false;
            A1393OT_TGT_AaK = AV22OT_TGT_AaK;
            n1393OT_TGT_AaK = false;
            A1394OT_TGT_Motor = AV20OT_TGT_Motor;
            n1394OT_TGT_Motor = false;
            A1395OT_TGT_Modelo = AV26OT_TGT_Modelo;
            n1395OT_TGT_Modelo = false;
            A1396OT_TGT_CodigoModelo = AV18OT_TGT_CodigoModelo;
            n1396OT_TGT_CodigoModelo = false;
            A1397OT_TGT_Color = AV24OT_TGT_Color;
            n1397OT_TGT_Color = false;
            A1398OT_TGT_Comision = AV25OT_TGT_Comision;
            n1398OT_TGT_Comision = false;
            A1399OT_TGT_Grupo = AV27OT_TGT_Grupo;
            n1399OT_TGT_Grupo = false;
            A1400OT_TGT_Version = AV23OT_TGT_Version;
            n1400OT_TGT_Version = false;
            A1401OT_TGT_VFABFAB = AV28OT_TGT_VFABFAB;
            n1401OT_TGT_VFABFAB = false;
            A1402OT_FechaCarga = Gx_date;
            n1402OT_FechaCarga = false;
            A1403OT_HoraCarga = AV21OT_HoraCarga;
            n1403OT_HoraCarga = false;
            /* Using cursor P00E96 */
            pr_default.execute(2, new Object[] {A1380OTHDL, A1381OTAgente, A1382OTNumero, n1383OTFechaEnvio, A1383OTFechaEnvio, n1384OTFechaIngreso, A1384OTFechaIngreso, n1385OTNombreTaller, A1385OTNombreTaller, n1386OTMarca, A1386OTMarca, n1387OTVIN, A1387OTVIN, n1388OTPatente, A1388OTPatente, n1389OTKilometraje, A1389OTKilometraje, n1390OTTipo, A1390OTTipo, n1391OTRutCliente, A1391OTRutCliente, n1392OTNombreAsesor, A1392OTNombreAsesor, n1393OT_TGT_AaK, A1393OT_TGT_AaK, n1394OT_TGT_Motor, A1394OT_TGT_Motor, n1395OT_TGT_Modelo, A1395OT_TGT_Modelo, n1396OT_TGT_CodigoModelo, A1396OT_TGT_CodigoModelo, n1397OT_TGT_Color, A1397OT_TGT_Color, n1398OT_TGT_Comision, A1398OT_TGT_Comision, n1399OT_TGT_Grupo, A1399OT_TGT_Grupo, n1400OT_TGT_Version, A1400OT_TGT_Version, n1401OT_TGT_VFABFAB, A1401OT_TGT_VFABFAB, n1402OT_FechaCarga, A1402OT_FechaCarga, n1403OT_HoraCarga, A1403OT_HoraCarga, n2VELRANEXGrupoID, A2VELRANEXGrupoID});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("OTAbiertas") ;
            // A status of 1 on the insert cursor sets Gx_err to 1 with the GXM_noupdate message;
            // any other status clears both. The loop continues either way, so after the run these
            // hold only the last item's outcome.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV42GXV3 = (int)(AV42GXV3+1);
         }
         // No commit happens before this call, so all deletes and inserts of the run are committed
         // together here.
         this.cleanup();
      }

      /// <summary>
      /// Commits the default data store under this procedure's name and closes connections only for
      /// a stand-alone run (IsMain). It then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         this.context.CommitDataStores("pintegration_service_open_workorders",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Empty, because executePrivate closes each cursor right after using it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates the one-element arrays that the providers fill with each fetched row. Their
      /// order in the provider lists must match the buf indices used by getResults in the helper
      /// classes. Both execute and executeSubmit call this before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV10item = new Sdttns_Integration_Service_Open_WorkOrders(context);
         // Starts empty on each initialize, so the dealer set reflects only the current input.
         AV15OTHDL = new GxSimpleCollection<int>();
         scmdbuf = "";
         P00E92_A1380OTHDL = new int[1] ;
         P00E92_A1390OTTipo = new string[] {""} ;
         P00E92_n1390OTTipo = new bool[] {false} ;
         P00E92_A1387OTVIN = new string[] {""} ;
         P00E92_n1387OTVIN = new bool[] {false} ;
         P00E92_A1381OTAgente = new string[] {""} ;
         P00E92_A1382OTNumero = new string[] {""} ;
         A1390OTTipo = "";
         A1387OTVIN = "";
         A1381OTAgente = "";
         A1382OTNumero = "";
         AV21OT_HoraCarga = "";
         AV19FGNR = "";
         AV18OT_TGT_CodigoModelo = "";
         AV22OT_TGT_AaK = DateTime.MinValue;
         AV23OT_TGT_Version = "";
         AV24OT_TGT_Color = "";
         AV20OT_TGT_Motor = "";
         AV25OT_TGT_Comision = "";
         AV26OT_TGT_Modelo = "";
         AV27OT_TGT_Grupo = "";
         AV28OT_TGT_VFABFAB = "";
         P00E94_A1454FGNR = new string[] {""} ;
         P00E94_A1tbCountry = new string[] {""} ;
         P00E94_A1479MODELL = new string[] {""} ;
         P00E94_n1479MODELL = new bool[] {false} ;
         P00E94_A1456FABFAB = new string[] {""} ;
         P00E94_n1456FABFAB = new bool[] {false} ;
         P00E94_A1530GARDAT = new DateTime[] {DateTime.MinValue} ;
         P00E94_n1530GARDAT = new bool[] {false} ;
         P00E94_A1480MODBEZ = new string[] {""} ;
         P00E94_n1480MODBEZ = new bool[] {false} ;
         P00E94_A1600FARBBEZEICHNUNG = new string[] {""} ;
         P00E94_n1600FARBBEZEICHNUNG = new bool[] {false} ;
         P00E94_A1477MOTN = new string[] {""} ;
         P00E94_n1477MOTN = new bool[] {false} ;
         P00E94_A1453FZGKOMM = new string[] {""} ;
         P00E94_A1481MGTMG = new string[] {""} ;
         P00E94_n1481MGTMG = new bool[] {false} ;
         P00E94_A1627VFABFAB = new string[] {""} ;
         P00E94_n1627VFABFAB = new bool[] {false} ;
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
         AV29OTFechaEnvio = DateTime.MinValue;
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char3 = "";
         AV30OTFechaIngreso = DateTime.MinValue;
         GXt_char4 = "";
         GXt_char5 = "";
         GXt_char6 = "";
         A1383OTFechaEnvio = DateTime.MinValue;
         A1384OTFechaIngreso = DateTime.MinValue;
         A1385OTNombreTaller = "";
         A1386OTMarca = "";
         A1388OTPatente = "";
         A1391OTRutCliente = "";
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
         // The SYTAVIA provider has one buffer list, for its single cursor P00E94.
         pr_sytavia = new GeneXus.Data.NTier.DataStoreProvider(context, new pintegration_service_open_workorders__sytavia(),
            new Object[][]{
            new Object[] {
            P00E94_A1454FGNR, P00E94_A1tbCountry, P00E94_A1479MODELL, P00E94_n1479MODELL, P00E94_A1456FABFAB, P00E94_n1456FABFAB, P00E94_A1530GARDAT, P00E94_n1530GARDAT, P00E94_A1480MODBEZ, P00E94_n1480MODBEZ,
            P00E94_A1600FARBBEZEICHNUNG, P00E94_n1600FARBBEZEICHNUNG, P00E94_A1477MOTN, P00E94_n1477MOTN, P00E94_A1453FZGKOMM, P00E94_A1481MGTMG, P00E94_n1481MGTMG, P00E94_A1627VFABFAB, P00E94_n1627VFABFAB
            }
         }
         );
         // The default provider needs one buffer list per cursor in cursor order. P00E92 fills the
         // first list, while the delete and insert cursors return no rows and get empty lists.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pintegration_service_open_workorders__default(),
            new Object[][]{
            new Object[] {
            P00E92_A1380OTHDL, P00E92_A1390OTTipo, P00E92_n1390OTTipo, P00E92_A1387OTVIN, P00E92_n1387OTVIN, P00E92_A1381OTAgente, P00E92_A1382OTNumero
            }
            , new Object[] {
            }
            , new Object[] {
            }
         }
         );
         // Today's date, taken during initialize, becomes OT_FechaCarga for every row inserted in
         // the run.
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short AV13Reprocesa ;
      /// <summary>
      /// Position of the current item in the first pass, used to write mapped codes back into the
      /// collection.
      /// </summary>
      private short AV32k ;
      private short AV17existe ;
      /// <summary>
      /// Row counter for the progress messages; as a short it is padded to four digits in the text.
      /// </summary>
      private short AV31suma ;
      private int AV39GXV1 ;
      private int AV33VELRANEX_Empresa ;
      private int AV34VELRANEX_Sucursal ;
      private int AV35VELRANEXCodigo ;
      private int AV36VELRANEXSucursal ;
      private int AV40GXV2 ;
      private int AV16nro ;
      private int A1380OTHDL ;
      private int AV42GXV3 ;
      private int GX_INS129 ;
      private long A1389OTKilometraje ;
      private string AV11tbcountry ;
      private string AV8VELRANEXGrupoID ;
      private string scmdbuf ;
      private string A1390OTTipo ;
      private string A1387OTVIN ;
      private string A1381OTAgente ;
      private string A1382OTNumero ;
      private string AV21OT_HoraCarga ;
      private string AV19FGNR ;
      private string AV18OT_TGT_CodigoModelo ;
      private string AV25OT_TGT_Comision ;
      private string AV26OT_TGT_Modelo ;
      private string AV27OT_TGT_Grupo ;
      private string AV28OT_TGT_VFABFAB ;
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
      private string A2VELRANEXGrupoID ;
      private string A1395OT_TGT_Modelo ;
      private string A1396OT_TGT_CodigoModelo ;
      private string A1398OT_TGT_Comision ;
      private string A1399OT_TGT_Grupo ;
      private string A1401OT_TGT_VFABFAB ;
      private string A1403OT_HoraCarga ;
      private string Gx_emsg ;
      private DateTime AV22OT_TGT_AaK ;
      private DateTime A1530GARDAT ;
      private DateTime AV29OTFechaEnvio ;
      private DateTime AV30OTFechaIngreso ;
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
      private string AV23OT_TGT_Version ;
      private string AV24OT_TGT_Color ;
      private string AV20OT_TGT_Motor ;
      private string A1385OTNombreTaller ;
      private string A1388OTPatente ;
      private string A1392OTNombreAsesor ;
      private string A1394OT_TGT_Motor ;
      private string A1397OT_TGT_Color ;
      private string A1400OT_TGT_Version ;
      /// <summary>
      /// Distinct mapped dealer codes from the input; it drives the NOT IN filter of the delete
      /// cursor.
      /// </summary>
      private GxSimpleCollection<int> AV15OTHDL ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private string aP0_tbcountry ;
      private string aP1_VELRANEXGrupoID ;
      private GXBaseCollection<Sdttns_Integration_Service_Open_WorkOrders> aP2_tns_Integration_Service_Open_WorkOrders ;
      private short aP3_Reprocesa ;
      /// <summary>
      /// Runs the cursors of pintegration_service_open_workorders__default on the default store: 0
      /// reads OTAbiertas, 1 deletes a row and 2 inserts one.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private int[] P00E92_A1380OTHDL ;
      private string[] P00E92_A1390OTTipo ;
      private bool[] P00E92_n1390OTTipo ;
      private string[] P00E92_A1387OTVIN ;
      private bool[] P00E92_n1387OTVIN ;
      private string[] P00E92_A1381OTAgente ;
      private string[] P00E92_A1382OTNumero ;
      /// <summary>
      /// Runs the single SYTAVIA vehicle lookup cursor, P00E94.
      /// </summary>
      private IDataStoreProvider pr_sytavia ;
      private string[] P00E94_A1454FGNR ;
      private string[] P00E94_A1tbCountry ;
      private string[] P00E94_A1479MODELL ;
      private bool[] P00E94_n1479MODELL ;
      private string[] P00E94_A1456FABFAB ;
      private bool[] P00E94_n1456FABFAB ;
      private DateTime[] P00E94_A1530GARDAT ;
      private bool[] P00E94_n1530GARDAT ;
      private string[] P00E94_A1480MODBEZ ;
      private bool[] P00E94_n1480MODBEZ ;
      private string[] P00E94_A1600FARBBEZEICHNUNG ;
      private bool[] P00E94_n1600FARBBEZEICHNUNG ;
      private string[] P00E94_A1477MOTN ;
      private bool[] P00E94_n1477MOTN ;
      private string[] P00E94_A1453FZGKOMM ;
      private string[] P00E94_A1481MGTMG ;
      private bool[] P00E94_n1481MGTMG ;
      private string[] P00E94_A1627VFABFAB ;
      private bool[] P00E94_n1627VFABFAB ;
      /// <summary>
      /// The caller's collection; both passes read its items, and the first pass rewrites their
      /// dealer and workshop codes.
      /// </summary>
      private GXBaseCollection<Sdttns_Integration_Service_Open_WorkOrders> AV14tns_Integration_Service_Open_WorkOrders ;
      private Sdttns_Integration_Service_Open_WorkOrders AV10item ;
   }

   /// <summary>
   /// Holds the vehicle lookup SQL for the SYTAVIA store and maps its rows into the buffers set up
   /// in initialize.
   /// </summary>
   public class pintegration_service_open_workorders__sytavia : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Built on first use and then shared by all instances, since the field is static.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00E94;
            prmP00E94 = new Object[] {
            new ParDef("@AV19FGNR",GXType.NVarChar,30,0)
            };
            // Joins the dealer group table to the vehicle table on brand and branch, fixes the
            // brand to a constant and requires a country lookup to equal a literal code. The inner
            // TOP(1) with ORDER BY FGNR DESC, BRH DESC keeps the highest matching FGNR.
            def= new CursorDef[] {
                new CursorDef("P00E94", "SELECT [FGNR], [tbCountry], [MODELL], [FABFAB], [GARDAT], [MODBEZ], [FARBBEZEICHNUNG], [MOTN], [FZGKOMM], [MGTMG], [VFABFAB] FROM (SELECT TOP(1) T2.[FGNR], T1.[tbCountry] AS tbCountry, T2.[MODELL], T2.[FABFAB], T2.[GARDAT], T2.[MODBEZ], T2.[FARBBEZEICHNUNG], T2.[MOTN], T2.[FZGKOMM], T2.[MGTMG], T2.[VFABFAB] FROM ([CCSDEALERSGRUPO] T1 WITH (NOLOCK) INNER JOIN [CCSDEALERSGRUPO_A47FZ] T2 WITH (NOLOCK) ON T2.[FORNR] = T1.[VELRANEXMarca] AND T2.[BRH] = T1.[VELRANEXSucursal]) WHERE (SUBSTRING(T2.[FGNR],1,11) = @AV19FGNR) AND (T1.[VELRANEXMarca] = 37) and (SELECT TOP(1) tbCountry FROM [CCSDEALERSGRUPO] WITH (NOLOCK) WHERE VELRANEXMarca = 37 AND VELRANEXSucursal = [FORNR] ORDER BY VELRANEXMarca) = 'CL' ORDER BY T2.[FGNR] DESC, T2.[BRH] DESC ) DistinctT ORDER BY [FGNR]  OPTION (OPTIMIZE FOR (@AV19FGNR = '' ))",false, GxErrorMask.GX_NOMASK, false, this,prmP00E94,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Names the data store whose connection runs this helper's cursor.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "SYTAVIA";
      }

      /// <summary>
      /// Copies the 11 columns of a P00E94 row into buf, with each nullable column followed by its
      /// wasNull flag. Buf indices therefore run 0 to 18 while column numbers run 1 to 11. FGNR,
      /// tbCountry and FZGKOMM have no flag.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                  ((string[]) buf[2])[0] = rslt.getVarchar(3) ;
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4) ;
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(5) ;
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6) ;
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7) ;
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getVarchar(8) ;
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getVarchar(9) ;
                  ((string[]) buf[15])[0] = rslt.getVarchar(10) ;
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((string[]) buf[17])[0] = rslt.getVarchar(11) ;
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  return;
         }
      }

   }

   /// <summary>
   /// Holds the read, delete and insert statements on OTAbiertas for the default store.
   /// </summary>
   public class pintegration_service_open_workorders__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds P00E92's SQL at run time, writing each dealer code with the invariant culture and
      /// joining the codes with ", ". For example, {10, 20} gives " WHERE (Not ([OTHDL] IN (10,
      /// 20)))"; an empty set adds no WHERE, so all rows are selected. UPDLOCK takes update locks
      /// on the rows read while the delete loop works through them.
      /// </summary>
      protected Object[] conditional_P00E92( IGxContext context ,
                                             int A1380OTHDL ,
                                             GxSimpleCollection<int> AV15OTHDL )
      {
         System.Text.StringBuilder sInList = new System.Text.StringBuilder();
         string scmdbuf;
         Object[] GXv_Object1 = new Object[2];
         scmdbuf = "SELECT [OTHDL], [OTTipo], [OTVIN], [OTAgente], [OTNumero] FROM [OTAbiertas] WITH (UPDLOCK)";
         int i = 1;
         while ( i <= AV15OTHDL.Count )
         {
            if ( sInList.Length > 0 )
            {
               sInList.Append(", ");
            }
            sInList.Append(((int)(AV15OTHDL.GetNumeric(i))).ToString(System.Globalization.CultureInfo.InvariantCulture));
            i = i + 1;
         }
         if ( sInList.Length > 0 )
         {
            scmdbuf += " WHERE (Not ([OTHDL] IN (" + sInList.ToString() + ")))";
         }
         scmdbuf += " ORDER BY [OTHDL], [OTAgente], [OTNumero]";
         GXv_Object1[0] = scmdbuf;
         return GXv_Object1 ;
      }

      /// <summary>
      /// Routes cursor 0 to conditional_P00E92 with the two constraints passed to dynParam in
      /// executePrivate, in the same order. Other cursors fall back to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                  return conditional_P00E92(context, (int)dynConstraints[0] , (GxSimpleCollection<int>)dynConstraints[1] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The order of this array fixes the cursor numbers used in executePrivate: 0 reads, 1
      /// deletes and 2 inserts.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
           ,new UpdateCursor(def[1])
           ,new UpdateCursor(def[2])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // P00E92 takes no parameters, because the dealer codes are written into the SQL text
            // itself.
            Object[] prmP00E92;
            prmP00E92 = new Object[] {
            };
            Object[] prmP00E93;
            prmP00E93 = new Object[] {
            new ParDef("@OTHDL",GXType.Int32,6,0) ,
            new ParDef("@OTAgente",GXType.NVarChar,6,0) ,
            new ParDef("@OTNumero",GXType.NVarChar,30,0)
            };
            // The order and count of these definitions must match the argument array passed to
            // pr_default.execute(2, ...), where each nullable value follows its n flag.
            Object[] prmP00E96;
            prmP00E96 = new Object[] {
            new ParDef("@OTHDL",GXType.Int32,6,0) ,
            new ParDef("@OTAgente",GXType.NVarChar,6,0) ,
            new ParDef("@OTNumero",GXType.NVarChar,30,0) ,
            new ParDef("@OTFechaEnvio",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@OTFechaIngreso",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@OTNombreTaller",GXType.NChar,120,0){Nullable=true} ,
            new ParDef("@OTMarca",GXType.NVarChar,6,0){Nullable=true} ,
            new ParDef("@OTVIN",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@OTPatente",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@OTKilometraje",GXType.Int64,8,0){Nullable=true} ,
            new ParDef("@OTTipo",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@OTRutCliente",GXType.NVarChar,12,0){Nullable=true} ,
            new ParDef("@OTNombreAsesor",GXType.NChar,120,0){Nullable=true} ,
            new ParDef("@OT_TGT_AaK",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@OT_TGT_Motor",GXType.NChar,30,0){Nullable=true} ,
            new ParDef("@OT_TGT_Modelo",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@OT_TGT_CodigoModelo",GXType.NChar,4,0){Nullable=true} ,
            new ParDef("@OT_TGT_Color",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@OT_TGT_Comision",GXType.NChar,10,0){Nullable=true} ,
            new ParDef("@OT_TGT_Grupo",GXType.NChar,10,0){Nullable=true} ,
            new ParDef("@OT_TGT_Version",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@OT_TGT_VFABFAB",GXType.NVarChar,15,0){Nullable=true} ,
            new ParDef("@OT_FechaCarga",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@OT_HoraCarga",GXType.NVarChar,5,0){Nullable=true} ,
            new ParDef("@VELRANEXGrupoID",GXType.Char,30,0){Nullable=true}
            };
            def= new CursorDef[] {
                new CursorDef("P00E92", "scmdbuf",true, GxErrorMask.GX_NOMASK, false, this,prmP00E92,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00E93", "DELETE FROM [OTAbiertas]  WHERE [OTHDL] = @OTHDL and [OTAgente] = @OTAgente and [OTNumero] = @OTNumero", GxErrorMask.GX_NOMASK,prmP00E93)
               ,new CursorDef("P00E96", "INSERT INTO [OTAbiertas]([OTHDL], [OTAgente], [OTNumero], [OTFechaEnvio], [OTFechaIngreso], [OTNombreTaller], [OTMarca], [OTVIN], [OTPatente], [OTKilometraje], [OTTipo], [OTRutCliente], [OTNombreAsesor], [OT_TGT_AaK], [OT_TGT_Motor], [OT_TGT_Modelo], [OT_TGT_CodigoModelo], [OT_TGT_Color], [OT_TGT_Comision], [OT_TGT_Grupo], [OT_TGT_Version], [OT_TGT_VFABFAB], [OT_FechaCarga], [OT_HoraCarga], [VELRANEXGrupoID]) VALUES(@OTHDL, @OTAgente, @OTNumero, @OTFechaEnvio, @OTFechaIngreso, @OTNombreTaller, @OTMarca, @OTVIN, @OTPatente, @OTKilometraje, @OTTipo, @OTRutCliente, @OTNombreAsesor, @OT_TGT_AaK, @OT_TGT_Motor, @OT_TGT_Modelo, @OT_TGT_CodigoModelo, @OT_TGT_Color, @OT_TGT_Comision, @OT_TGT_Grupo, @OT_TGT_Version, @OT_TGT_VFABFAB, @OT_FechaCarga, @OT_HoraCarga, @VELRANEXGrupoID)", GxErrorMask.GX_NOMASK,prmP00E96)
            };
         }
      }

      /// <summary>
      /// Maps a P00E92 row. OTTipo is read as a one-character fixed string and OTVIN with a null
      /// flag; OTHDL, OTAgente and OTNumero, which form the delete key, have no null flag.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 1) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4) ;
                  ((string[]) buf[6])[0] = rslt.getVarchar(5) ;
                  return;
         }
      }

   }

}
