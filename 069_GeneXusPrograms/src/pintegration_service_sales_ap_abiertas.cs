/*
 * Loads a batch of open work orders into the database, replacing any existing rows for the same
 * companies. execute first walks the incoming collection and remaps each item's company and branch
 * ids through ptraeseldelix, writing changed ids back into the collection and collecting each
 * distinct company id. It then reads every stored row for those companies and passes each row's
 * key to a second cursor. Finally, for each item it looks up vehicle details by VIN in the SytaVia
 * store, builds a full row with a load date and time, and writes it. All three phases share the
 * instance fields set by execute and initialize, so initialize must run before executePrivate, and
 * cleanup commits at the end.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.security;

namespace GeneXus.Programs {
	/// <summary>
	/// GeneXus procedure whose whole state lives in instance fields, so one instance serves one
	/// run: execute and executeSubmit call initialize to reset it before each run.
	/// </summary>
	public class pintegration_service_sales_ap_abiertas : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores itself, and IsMain
		/// true makes cleanup close the connections when the run ends.
		/// </summary>
		public pintegration_service_sales_ap_abiertas( ) {
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsSytaVia = context.GetDataStore( "SytaVia");
			dsAzure = context.GetDataStore( "Azure");
			dsActa = context.GetDataStore( "Acta");
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Nested entry that shares the caller's context and connections; IsMain false keeps
		/// cleanup from closing connections the caller still uses.
		/// </summary>
		public pintegration_service_sales_ap_abiertas( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsSytaVia = context.GetDataStore( "SytaVia");
			dsAzure = context.GetDataStore( "Azure");
			dsActa = context.GetDataStore( "Acta");
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore( "Default");
		}

		/// <summary>
		/// Copies the ref arguments into fields, runs the three phases, then copies them back. The
		/// collection goes back to the caller with any remapped company and branch ids already
		/// written into its items.
		/// </summary>
		public void execute( ref string aP0_tbcountry ,
							 ref string aP1_VELRANEXGrupoID ,
							 ref GXBaseCollection<SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem> aP2_Integration_Service_Sales_AP )
		{
			this.AV25tbcountry = aP0_tbcountry;
			this.AV9VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			this.AV12Integration_Service_Sales_AP = aP2_Integration_Service_Sales_AP;
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV25tbcountry;
			aP1_VELRANEXGrupoID=this.AV9VELRANEXGrupoID;
			aP2_Integration_Service_Sales_AP=this.AV12Integration_Service_Sales_AP;
		}

		/// <summary>
		/// Convenience form that runs execute and returns the item collection as the result instead
		/// of through a ref argument.
		/// </summary>
		public GXBaseCollection<SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem> executeUdp( ref string aP0_tbcountry ,
																												ref string aP1_VELRANEXGrupoID )
		{
			execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_Integration_Service_Sales_AP);
			return AV12Integration_Service_Sales_AP ;
		}

		/// <summary>
		/// Runs the procedure on a fresh instance through Submit, so the work happens on that
		/// instance's own fields and a context set up from this one by SetSubmitInitialConfig.
		/// </summary>
		public void executeSubmit( ref string aP0_tbcountry ,
								   ref string aP1_VELRANEXGrupoID ,
								   ref GXBaseCollection<SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem> aP2_Integration_Service_Sales_AP )
		{
			pintegration_service_sales_ap_abiertas objpintegration_service_sales_ap_abiertas;
			objpintegration_service_sales_ap_abiertas = new pintegration_service_sales_ap_abiertas();
			objpintegration_service_sales_ap_abiertas.AV25tbcountry = aP0_tbcountry;
			objpintegration_service_sales_ap_abiertas.AV9VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			objpintegration_service_sales_ap_abiertas.AV12Integration_Service_Sales_AP = aP2_Integration_Service_Sales_AP;
			objpintegration_service_sales_ap_abiertas.context.SetSubmitInitialConfig(context);
			objpintegration_service_sales_ap_abiertas.initialize();
			Submit( executePrivateCatch,objpintegration_service_sales_ap_abiertas);
			aP0_tbcountry=this.AV25tbcountry;
			aP1_VELRANEXGrupoID=this.AV9VELRANEXGrupoID;
			aP2_Integration_Service_Sales_AP=this.AV12Integration_Service_Sales_AP;
		}

		/// <summary>
		/// Submit callback: any exception from the run is written to the event log under "Design"
		/// and then rethrown, so it is recorded and still reaches the caller.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pintegration_service_sales_ap_abiertas)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Phase one. AV27k counts items in step with AV34GXV1, so it always indexes the item
		/// currently being read.
		/// </summary>
		void executePrivate( )
		{
			AV27k = 0;
			AV13item = new SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem(context);
			AV34GXV1 = 1;
			while ( AV34GXV1 <= AV12Integration_Service_Sales_AP.Count )
			{
				AV13item = ((SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem)AV12Integration_Service_Sales_AP.Item(AV34GXV1));
				AV28VELRANEX_Empresa = (int)(AV13item.gxTpr_Otempresaid);
				AV29VELRANEX_Sucursal = (int)(AV13item.gxTpr_Otsucursalid);
				AV27k = (short)(AV27k+1);
				// Maps the item's company and branch, together with country and group, to the
				// codes that should be stored, returned in AV30VELRANEXCodigo and
				// AV26VELRANEXSucursal.
				new wwpbaseobjects.ptraeseldelix(context ).execute(  AV25tbcountry,  AV9VELRANEXGrupoID,  AV28VELRANEX_Empresa,  AV29VELRANEX_Sucursal, out  AV30VELRANEXCodigo, out  AV26VELRANEXSucursal) ;
				// Only when either id differs are the item's ids overwritten in the collection.
				// AV28VELRANEX_Empresa takes the new company too, so the deduplication below and
				// phase three both use the remapped value.
				if ( ( AV28VELRANEX_Empresa != AV30VELRANEXCodigo ) || ( AV29VELRANEX_Sucursal != AV26VELRANEXSucursal ) )
				{
					AV28VELRANEX_Empresa = (int)(AV30VELRANEXCodigo);
					((SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem)AV12Integration_Service_Sales_AP.Item(AV27k)).gxTpr_Otempresaid = AV30VELRANEXCodigo;
					((SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem)AV12Integration_Service_Sales_AP.Item(AV27k)).gxTpr_Otsucursalid = AV26VELRANEXSucursal;
				}
				// Linear scan that keeps AV24OTHDL free of duplicates: items with companies 5, 7
				// and 5 leave the list as {5, 7}. A repeated company only leaves AV10existe set to
				// 1, so it is not added twice.
				AV10existe = 0;
				AV35GXV2 = 1;
				while ( AV35GXV2 <= AV24OTHDL.Count )
				{
					AV14nro = AV24OTHDL.GetNumeric(AV35GXV2);
					if ( AV14nro == AV28VELRANEX_Empresa )
					{
						AV10existe = 1;
					}
					AV35GXV2 = (int)(AV35GXV2+1);
				}
				if ( AV10existe == 0 )
				{
					AV24OTHDL.Add(AV28VELRANEX_Empresa, 0);
				}
				AV34GXV1 = (int)(AV34GXV1+1);
			}
			// Phase two. Cursor 0 receives the company list as a dynamic parameter, so it reads
			// the stored rows of only the companies that appear in this batch.
			AV31suma = 0;
			/* Using cursor P00EA2 */
			pr_default.dynParam(0, new Object[]{ new Object[]{
													A1380OTHDL ,
													AV24OTHDL } ,
													new int[]{3 } } ) ;
			pr_default.execute(0);
			// Reads rows until the cursor reports status 101. An empty list of companies or no
			// stored rows skips the loop entirely.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1380OTHDL = P00EA2_A1380OTHDL[0];
				A1390OTTipo = P00EA2_A1390OTTipo[0];
				n1390OTTipo = P00EA2_n1390OTTipo[0];
				A1387OTVIN = P00EA2_A1387OTVIN[0];
				n1387OTVIN = P00EA2_n1387OTVIN[0];
				A1381OTAgente = P00EA2_A1381OTAgente[0];
				A1382OTNumero = P00EA2_A1382OTNumero[0];
				AV31suma = (short)(AV31suma+1);
				// Progress text: the counter is padded to four digits, so row 3 of company 12 with
				// VIN ABC shows "0003) 12 Elimina VIN ABC".
				context.StatusMessage( StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV31suma), 4, 0)), 4, "0")+") "+StringUtil.Trim( StringUtil.Str( (decimal)(A1380OTHDL), 6, 0))+" Elimina VIN "+A1387OTVIN);
				/* Using cursor P00EA3 */
				pr_default.execute(1, new Object[] {A1380OTHDL, A1381OTAgente, A1382OTNumero});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("OTAbiertas") ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Phase three: one row is built and written for each item, using the remapped ids
			// stored in phase one.
			AV13item = new SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem(context);
			AV37GXV3 = 1;
			while ( AV37GXV3 <= AV12Integration_Service_Sales_AP.Count )
			{
				AV13item = ((SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem)AV12Integration_Service_Sales_AP.Item(AV37GXV3));
				// Load time is fetched again for every item, so each row carries the time it was
				// built rather than one time for the whole batch.
				new ptraehora(context ).execute( ref  AV8OT_HoraCarga) ;
				AV11FGNR = AV13item.gxTpr_Otnumero_vin;
				// Resets the vehicle fields before each lookup so that a VIN with no match in
				// SytaVia gets blanks and the minimum date, not the previous item's values.
				AV16OT_TGT_CodigoModelo = "";
				AV15OT_TGT_AaK = DateTime.MinValue;
				AV22OT_TGT_Version = "";
				AV17OT_TGT_Color = "";
				AV21OT_TGT_Motor = "";
				AV18OT_TGT_Comision = "";
				AV20OT_TGT_Modelo = "";
				AV19OT_TGT_Grupo = "";
				AV23OT_TGT_VFABFAB = "";
				/* Using cursor P00EA4 */
				pr_sytavia.execute(0, new Object[] {AV11FGNR});
				while ( (pr_sytavia.getStatus(0) != 101) )
				{
					A1454FGNR = P00EA4_A1454FGNR[0];
					A1tbCountry = P00EA4_A1tbCountry[0];
					A1479MODELL = P00EA4_A1479MODELL[0];
					n1479MODELL = P00EA4_n1479MODELL[0];
					A1456FABFAB = P00EA4_A1456FABFAB[0];
					n1456FABFAB = P00EA4_n1456FABFAB[0];
					A1530GARDAT = P00EA4_A1530GARDAT[0];
					n1530GARDAT = P00EA4_n1530GARDAT[0];
					A1480MODBEZ = P00EA4_A1480MODBEZ[0];
					n1480MODBEZ = P00EA4_n1480MODBEZ[0];
					A1600FARBBEZEICHNUNG = P00EA4_A1600FARBBEZEICHNUNG[0];
					n1600FARBBEZEICHNUNG = P00EA4_n1600FARBBEZEICHNUNG[0];
					A1477MOTN = P00EA4_A1477MOTN[0];
					n1477MOTN = P00EA4_n1477MOTN[0];
					A1453FZGKOMM = P00EA4_A1453FZGKOMM[0];
					A1481MGTMG = P00EA4_A1481MGTMG[0];
					n1481MGTMG = P00EA4_n1481MGTMG[0];
					A1627VFABFAB = P00EA4_A1627VFABFAB[0];
					n1627VFABFAB = P00EA4_n1627VFABFAB[0];
					AV16OT_TGT_CodigoModelo = A1479MODELL;
					// When the vehicle has no date (minimum value) but its FABFAB field is not
					// blank, the date is set to 31 Dec 9999. Otherwise the stored date is copied,
					// which stays the minimum when both are empty.
					if ( (DateTime.MinValue==A1530GARDAT) && ! String.IsNullOrEmpty(StringUtil.RTrim( A1456FABFAB)) )
					{
						AV15OT_TGT_AaK = context.localUtil.YMDToD( 9999, 12, 31);
					}
					else
					{
						AV15OT_TGT_AaK = A1530GARDAT;
					}
					// Version and model are both taken from MODBEZ, while the model code comes
					// from MODELL.
					AV22OT_TGT_Version = A1480MODBEZ;
					AV17OT_TGT_Color = A1600FARBBEZEICHNUNG;
					AV21OT_TGT_Motor = A1477MOTN;
					AV18OT_TGT_Comision = A1453FZGKOMM;
					AV20OT_TGT_Modelo = A1480MODBEZ;
					AV19OT_TGT_Grupo = A1481MGTMG;
					AV23OT_TGT_VFABFAB = A1627VFABFAB;
					pr_sytavia.readNext(0);
				}
				pr_sytavia.close(0);
				context.StatusMessage( "Vin "+AV11FGNR);
				// The key is made from the item's numbers: the branch id is formatted in up to 10
				// digits and the order number in up to 12, both trimmed, so branch 42 becomes
				// "42".
				A1380OTHDL = (int)(AV13item.gxTpr_Otempresaid);
				A1381OTAgente = StringUtil.Trim( StringUtil.Str( (decimal)(AV13item.gxTpr_Otsucursalid), 10, 0));
				A1382OTNumero = StringUtil.Trim( StringUtil.Str( (decimal)(AV13item.gxTpr_Otnumero), 12, 0));
				A1383OTFechaEnvio = AV13item.gxTpr_Otprocesofechaenvio;
				n1383OTFechaEnvio = false;
				A1384OTFechaIngreso = AV13item.gxTpr_Otfechaingresotaller;
				n1384OTFechaIngreso = false;
				A1385OTNombreTaller = AV13item.gxTpr_Otsucursal;
				n1385OTNombreTaller = false;
				// The brand is stored in upper case.
				A1386OTMarca = StringUtil.Upper( AV13item.gxTpr_Otmarca);
				n1386OTMarca = false;
				A1387OTVIN = AV13item.gxTpr_Otnumero_vin;
				n1387OTVIN = false;
				A1388OTPatente = AV13item.gxTpr_Otpatente;
				n1388OTPatente = false;
				A1389OTKilometraje = AV13item.gxTpr_Otvehiculokilometrajeactual;
				n1389OTKilometraje = false;
				A1390OTTipo = AV13item.gxTpr_Ottipocargo;
				n1390OTTipo = false;
				// Joins the customer tax number and its check digit with a hyphen: 12345678 and
				// "K" give "12345678-K".
				A1391OTRutCliente = StringUtil.Trim( StringUtil.Str( (decimal)(AV13item.gxTpr_Otclienterut), 10, 0))+"-"+StringUtil.Trim( AV13item.gxTpr_Otclienterutdigver);
				n1391OTRutCliente = false;
				A1404OTNombreCliente = AV13item.gxTpr_Otclientenombres;
				n1404OTNombreCliente = false;
				A1392OTNombreAsesor = AV13item.gxTpr_Otrecepcionistanombres;
				n1392OTNombreAsesor = false;
				// Every null flag is set to false, so all columns are written as values, empty
				// strings and minimum dates included.
				A2VELRANEXGrupoID = AV9VELRANEXGrupoID;
				n2VELRANEXGrupoID = false;
				A1393OT_TGT_AaK = AV15OT_TGT_AaK;
				n1393OT_TGT_AaK = false;
				A1394OT_TGT_Motor = AV21OT_TGT_Motor;
				n1394OT_TGT_Motor = false;
				A1395OT_TGT_Modelo = AV20OT_TGT_Modelo;
				n1395OT_TGT_Modelo = false;
				A1396OT_TGT_CodigoModelo = AV16OT_TGT_CodigoModelo;
				n1396OT_TGT_CodigoModelo = false;
				A1397OT_TGT_Color = AV17OT_TGT_Color;
				n1397OT_TGT_Color = false;
				A1398OT_TGT_Comision = AV18OT_TGT_Comision;
				n1398OT_TGT_Comision = false;
				A1399OT_TGT_Grupo = AV19OT_TGT_Grupo;
				n1399OT_TGT_Grupo = false;
				A1400OT_TGT_Version = AV22OT_TGT_Version;
				n1400OT_TGT_Version = false;
				A1401OT_TGT_VFABFAB = AV23OT_TGT_VFABFAB;
				n1401OT_TGT_VFABFAB = false;
				// Gx_date is today's date, fixed in initialize, so a run that crosses midnight
				// keeps one load date.
				A1402OT_FechaCarga = Gx_date;
				n1402OT_FechaCarga = false;
				A1403OT_HoraCarga = AV8OT_HoraCarga;
				n1403OT_HoraCarga = false;
				/* Using cursor P00EA5 */
				pr_default.execute(2, new Object[] {A1380OTHDL, A1381OTAgente, A1382OTNumero, n1383OTFechaEnvio, A1383OTFechaEnvio, n1384OTFechaIngreso, A1384OTFechaIngreso, n1385OTNombreTaller, A1385OTNombreTaller, n1386OTMarca, A1386OTMarca, n1387OTVIN, A1387OTVIN, n1388OTPatente, A1388OTPatente, n1389OTKilometraje, A1389OTKilometraje, n1390OTTipo, A1390OTTipo, n1391OTRutCliente, A1391OTRutCliente, n1392OTNombreAsesor, A1392OTNombreAsesor, n1393OT_TGT_AaK, A1393OT_TGT_AaK, n1394OT_TGT_Motor, A1394OT_TGT_Motor, n1395OT_TGT_Modelo, A1395OT_TGT_Modelo, n1396OT_TGT_CodigoModelo, A1396OT_TGT_CodigoModelo, n1397OT_TGT_Color, A1397OT_TGT_Color, n1398OT_TGT_Comision, A1398OT_TGT_Comision, n1399OT_TGT_Grupo, A1399OT_TGT_Grupo, n1400OT_TGT_Version, A1400OT_TGT_Version, n1401OT_TGT_VFABFAB, A1401OT_TGT_VFABFAB, n1402OT_FechaCarga, A1402OT_FechaCarga, n1403OT_HoraCarga, A1403OT_HoraCarga, n1404OTNombreCliente, A1404OTNombreCliente, n2VELRANEXGrupoID, A2VELRANEXGrupoID});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("OTAbiertas") ;
				// Status 1 from cursor 2 is treated as a failure: Gx_err becomes 1 and the
				// GXM_noupdate message is stored. The loop still goes on with the next item, and a
				// later success resets both values.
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
				AV37GXV3 = (int)(AV37GXV3+1);
			}
			cleanup();
		}

		/// <summary>
		/// Commits the data stores through pr_default, then closes connections only when this
		/// instance opened them (IsMain), and finally calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pintegration_service_sales_ap_abiertas",pr_default);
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
		/// Resets all fields and builds the cursor providers. It must run before executePrivate,
		/// because phase one adds to AV24OTHDL and phase two uses pr_default.
		/// </summary>
		public override void initialize( )
		{
			AV13item = new SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem(context);
			AV24OTHDL = new GxSimpleCollection<int>();
			scmdbuf = "";
			// One-element arrays serve as row buffers: the provider fills slot 0 on each read, and
			// the loops copy it into the scalar fields.
			P00EA2_A1380OTHDL = new int[1] ;
			P00EA2_A1390OTTipo = new string[] {""} ;
			P00EA2_n1390OTTipo = new bool[] {false} ;
			P00EA2_A1387OTVIN = new string[] {""} ;
			P00EA2_n1387OTVIN = new bool[] {false} ;
			P00EA2_A1381OTAgente = new string[] {""} ;
			P00EA2_A1382OTNumero = new string[] {""} ;
			A1390OTTipo = "";
			A1387OTVIN = "";
			A1381OTAgente = "";
			A1382OTNumero = "";
			AV8OT_HoraCarga = "";
			AV11FGNR = "";
			AV16OT_TGT_CodigoModelo = "";
			AV15OT_TGT_AaK = DateTime.MinValue;
			AV22OT_TGT_Version = "";
			AV17OT_TGT_Color = "";
			AV21OT_TGT_Motor = "";
			AV18OT_TGT_Comision = "";
			AV20OT_TGT_Modelo = "";
			AV19OT_TGT_Grupo = "";
			AV23OT_TGT_VFABFAB = "";
			P00EA4_A1454FGNR = new string[] {""} ;
			P00EA4_A1tbCountry = new string[] {""} ;
			P00EA4_A1479MODELL = new string[] {""} ;
			P00EA4_n1479MODELL = new bool[] {false} ;
			P00EA4_A1456FABFAB = new string[] {""} ;
			P00EA4_n1456FABFAB = new bool[] {false} ;
			P00EA4_A1530GARDAT = new DateTime[] {DateTime.MinValue} ;
			P00EA4_n1530GARDAT = new bool[] {false} ;
			P00EA4_A1480MODBEZ = new string[] {""} ;
			P00EA4_n1480MODBEZ = new bool[] {false} ;
			P00EA4_A1600FARBBEZEICHNUNG = new string[] {""} ;
			P00EA4_n1600FARBBEZEICHNUNG = new bool[] {false} ;
			P00EA4_A1477MOTN = new string[] {""} ;
			P00EA4_n1477MOTN = new bool[] {false} ;
			P00EA4_A1453FZGKOMM = new string[] {""} ;
			P00EA4_A1481MGTMG = new string[] {""} ;
			P00EA4_n1481MGTMG = new bool[] {false} ;
			P00EA4_A1627VFABFAB = new string[] {""} ;
			P00EA4_n1627VFABFAB = new bool[] {false} ;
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
			A1383OTFechaEnvio = (DateTime)(DateTime.MinValue);
			A1384OTFechaIngreso = (DateTime)(DateTime.MinValue);
			A1385OTNombreTaller = "";
			A1386OTMarca = "";
			A1388OTPatente = "";
			A1391OTRutCliente = "";
			A1404OTNombreCliente = "";
			A1392OTNombreAsesor = "";
			A2VELRANEXGrupoID = "";
			A1393OT_TGT_AaK = (DateTime)(DateTime.MinValue);
			A1394OT_TGT_Motor = "";
			A1395OT_TGT_Modelo = "";
			A1396OT_TGT_CodigoModelo = "";
			A1397OT_TGT_Color = "";
			A1398OT_TGT_Comision = "";
			A1399OT_TGT_Grupo = "";
			A1400OT_TGT_Version = "";
			A1401OT_TGT_VFABFAB = "";
			A1402OT_FechaCarga = (DateTime)(DateTime.MinValue);
			Gx_date = DateTime.MinValue;
			A1403OT_HoraCarga = "";
			Gx_emsg = "";


			// The buffer order inside each Object[] has to match the column order of the matching
			// cursor. SytaVia has a single cursor that returns the vehicle columns.
			pr_sytavia = new DataStoreProvider(context, new pintegration_service_sales_ap_abiertas__sytavia(),
				new Object[][] {
					new Object[] {
					P00EA4_A1454FGNR, P00EA4_A1tbCountry, P00EA4_A1479MODELL, P00EA4_n1479MODELL, P00EA4_A1456FABFAB, P00EA4_n1456FABFAB, P00EA4_A1530GARDAT, P00EA4_n1530GARDAT, P00EA4_A1480MODBEZ, P00EA4_n1480MODBEZ, 
					P00EA4_A1600FARBBEZEICHNUNG, P00EA4_n1600FARBBEZEICHNUNG, P00EA4_A1477MOTN, P00EA4_n1477MOTN, P00EA4_A1453FZGKOMM, P00EA4_A1481MGTMG, P00EA4_n1481MGTMG, P00EA4_A1627VFABFAB, P00EA4_n1627VFABFAB
					}
				}
			);
			// Default store defines three cursors. Only cursor 0 returns columns; cursors 1 and 2
			// take parameters only, so their buffer lists are empty.
			pr_default = new DataStoreProvider(context, new pintegration_service_sales_ap_abiertas__default(),
				new Object[][] {
					new Object[] {
					P00EA2_A1380OTHDL, P00EA2_A1390OTTipo, P00EA2_n1390OTTipo, P00EA2_A1387OTVIN, P00EA2_n1387OTVIN, P00EA2_A1381OTAgente, P00EA2_A1382OTNumero
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// Captures today's date once, for use as the load date of every row written in this
			// run.
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Item position used to write remapped ids back into the collection during phase one.
		/// </summary>
		private short AV27k ;
		private short AV10existe ;
		/// <summary>
		/// Count of stored rows passed to cursor 1 in phase two, used only in the progress message.
		/// </summary>
		private short AV31suma ;
		private int AV34GXV1 ;
		private int AV28VELRANEX_Empresa ;
		private int AV29VELRANEX_Sucursal ;
		private int AV30VELRANEXCodigo ;
		private int AV26VELRANEXSucursal ;
		private int AV35GXV2 ;
		private int AV14nro ;
		private int A1380OTHDL ;
		private int AV37GXV3 ;
		private int GX_INS129 ;
		private long A1389OTKilometraje ;
		private string AV25tbcountry ;
		private string AV9VELRANEXGrupoID ;
		private string scmdbuf ;
		private string A1390OTTipo ;
		private string A1387OTVIN ;
		private string A1381OTAgente ;
		private string A1382OTNumero ;
		private string AV8OT_HoraCarga ;
		private string AV11FGNR ;
		private string AV16OT_TGT_CodigoModelo ;
		private string AV18OT_TGT_Comision ;
		private string AV20OT_TGT_Modelo ;
		private string AV19OT_TGT_Grupo ;
		private string AV23OT_TGT_VFABFAB ;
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
		private DateTime AV15OT_TGT_AaK ;
		private DateTime A1530GARDAT ;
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
		private string AV22OT_TGT_Version ;
		private string AV17OT_TGT_Color ;
		private string AV21OT_TGT_Motor ;
		private string A1385OTNombreTaller ;
		private string A1388OTPatente ;
		private string A1392OTNombreAsesor ;
		private string A1394OT_TGT_Motor ;
		private string A1397OT_TGT_Color ;
		private string A1400OT_TGT_Version ;
		private string aP0_tbcountry ;
		private string aP1_VELRANEXGrupoID ;
		private GXBaseCollection<SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem> aP2_Integration_Service_Sales_AP ;
		/// <summary>
		/// Distinct company ids from the batch after remapping; phase two filters on this list.
		/// </summary>
		private GxSimpleCollection<int> AV24OTHDL ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00EA2_A1380OTHDL ;
		private string[] P00EA2_A1390OTTipo ;
		private bool[] P00EA2_n1390OTTipo ;
		private string[] P00EA2_A1387OTVIN ;
		private bool[] P00EA2_n1387OTVIN ;
		private string[] P00EA2_A1381OTAgente ;
		private string[] P00EA2_A1382OTNumero ;
		private IDataStoreProvider pr_sytavia ;
		private string[] P00EA4_A1454FGNR ;
		private string[] P00EA4_A1tbCountry ;
		private string[] P00EA4_A1479MODELL ;
		private bool[] P00EA4_n1479MODELL ;
		private string[] P00EA4_A1456FABFAB ;
		private bool[] P00EA4_n1456FABFAB ;
		private DateTime[] P00EA4_A1530GARDAT ;
		private bool[] P00EA4_n1530GARDAT ;
		private string[] P00EA4_A1480MODBEZ ;
		private bool[] P00EA4_n1480MODBEZ ;
		private string[] P00EA4_A1600FARBBEZEICHNUNG ;
		private bool[] P00EA4_n1600FARBBEZEICHNUNG ;
		private string[] P00EA4_A1477MOTN ;
		private bool[] P00EA4_n1477MOTN ;
		private string[] P00EA4_A1453FZGKOMM ;
		private string[] P00EA4_A1481MGTMG ;
		private bool[] P00EA4_n1481MGTMG ;
		private string[] P00EA4_A1627VFABFAB ;
		private bool[] P00EA4_n1627VFABFAB ;
		/// <summary>
		/// Caller's item collection. Phase one rewrites its ids in place, and phase three reads it
		/// to build the rows.
		/// </summary>
		private GXBaseCollection<SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem> AV12Integration_Service_Sales_AP ;
		private SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem AV13item ;
	}

}
