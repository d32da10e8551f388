/*
 * Loads a collection of closed work-order records, each held as strings, and writes one database
 * row per record through statement 0 of the default data store. The callers execute, executeUdp
 * and executeSubmit copy the parameters into fields, call initialize and then executePrivate.
 * initialize resets the column fields, builds the data store provider and fixes today's date.
 * executePrivate parses numbers and dates item by item, stamps each row with the group ID
 * "ZALVENO", today's date and a time string, then calls cleanup. cleanup commits once after the
 * loop and closes connections only when the instance owns its context.
 */
using GeneXus.Application;
using GeneXus.Cloud;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class pgetotfacturadateltara_zalveno : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: creates its own context and loads the data stores. IsMain is
		/// true, so cleanup also closes the connections this instance opened.
		/// </summary>
		public pgetotfacturadateltara_zalveno( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsSytaVia = context.GetDataStore("SytaVia");dsAzure = context.GetDataStore("Azure");dsActa = context.GetDataStore("Acta");dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Used when called from another program. It shares the caller's context, so IsMain is
		/// false and cleanup leaves the caller's connections open.
		/// </summary>
		public pgetotfacturadateltara_zalveno( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsSytaVia = context.GetDataStore("SytaVia");dsAzure = context.GetDataStore("Azure");dsActa = context.GetDataStore("Acta");dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The three parameters are ref so the caller receives the values held after
		/// executePrivate. initialize must run before executePrivate, because it creates pr_default
		/// and sets Gx_date.
		/// </summary>
		public void execute( ref string aP0_tbcountry ,
							 ref string aP1_VELRANEXGrupoID ,
							 ref SdtSdtZalvenoCerradas aP2_SdtZalvenoCerradas )
		{
			this.AV11tbcountry = aP0_tbcountry;
			this.AV8VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			this.AV18SdtZalvenoCerradas = aP2_SdtZalvenoCerradas;
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV11tbcountry;
			aP1_VELRANEXGrupoID=this.AV8VELRANEXGrupoID;
			aP2_SdtZalvenoCerradas=this.AV18SdtZalvenoCerradas;
		}

		/// <summary>
		/// Variant that returns the record collection instead of passing it back through a third
		/// ref argument.
		/// </summary>
		public SdtSdtZalvenoCerradas executeUdp( ref string aP0_tbcountry ,
												ref string aP1_VELRANEXGrupoID )
		{
			execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_SdtZalvenoCerradas);
			return AV18SdtZalvenoCerradas ;
		}

		/// <summary>
		/// Runs the work on a fresh instance through Submit. That instance takes its initial
		/// configuration from this context, and executePrivateCatch is the callback.
		/// </summary>
		public void executeSubmit( ref string aP0_tbcountry ,
								   ref string aP1_VELRANEXGrupoID ,
								   ref SdtSdtZalvenoCerradas aP2_SdtZalvenoCerradas )
		{
			pgetotfacturadateltara_zalveno objpgetotfacturadateltara_zalveno;
			objpgetotfacturadateltara_zalveno = new pgetotfacturadateltara_zalveno();
			objpgetotfacturadateltara_zalveno.AV11tbcountry = aP0_tbcountry;
			objpgetotfacturadateltara_zalveno.AV8VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			objpgetotfacturadateltara_zalveno.AV18SdtZalvenoCerradas = aP2_SdtZalvenoCerradas;
			objpgetotfacturadateltara_zalveno.context.SetSubmitInitialConfig(context);
			objpgetotfacturadateltara_zalveno.initialize();
			Submit( executePrivateCatch,objpgetotfacturadateltara_zalveno);
			aP0_tbcountry=this.AV11tbcountry;
			aP1_VELRANEXGrupoID=this.AV8VELRANEXGrupoID;
			aP2_SdtZalvenoCerradas=this.AV18SdtZalvenoCerradas;
		}

		/// <summary>
		/// Callback for Submit. It logs any exception to the event log under "Design" and rethrows
		/// it, so the failure is recorded and still propagates.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgetotfacturadateltara_zalveno)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The group ID is always overwritten with "ZALVENO", so the value passed in
			// aP1_VELRANEXGrupoID is ignored, and execute hands "ZALVENO" back to the caller through
			// the ref parameter.
			AV8VELRANEXGrupoID = "ZALVENO";
			// Placeholder item. Each loop pass replaces it with the current element of the
			// collection.
			AV9item = new SdtSdtZalvenoCerradas_datosItem(context);
			// The collection is indexed from 1. The condition reads Count on every pass, and an
			// empty collection skips the loop, so no statement runs before cleanup.
			AV25GXV1 = 1;
			while ( AV25GXV1 <= AV18SdtZalvenoCerradas.gxTpr_Datos.Count )
			{
				AV9item = ((SdtSdtZalvenoCerradas_datosItem)AV18SdtZalvenoCerradas.gxTpr_Datos.Item(AV25GXV1));
				// Shows the current item's boleta number as the status message, so progress is
				// visible item by item.
				context.StatusMessage( AV9item.gxTpr_Int_numero_boleta_ot);
				// ptraehora fills AV13SSotCargaHora with a time string. It is called once per
				// item, so each row carries the time it was processed, while the upload date stays
				// the single value fixed in initialize.
				new ptraehora(context ).execute( ref  AV13SSotCargaHora ) ;
				// NumberUtil.Val parses the text with "." as the decimal separator and returns a
				// decimal. The int cast truncates toward zero, so "12.7" is stored as 12.
				A1405OTC_VELRANEXCodigo = (int)(NumberUtil.Val( AV9item.gxTpr_Velranex_codigo_ot, "."));
				A1406OTC_Agente = (int)(NumberUtil.Val( AV9item.gxTpr_Int_agente_ot, "."));
				A1407OTC_TipoDocto = AV9item.gxTpr_Int_tipo_docto_ot;
				A1408OTC_NumeroBoleta = AV9item.gxTpr_Int_numero_boleta_ot;
				A1409OTC_RutCliente = AV9item.gxTpr_Int_rut_cliente_ot;
				// Each n-flag set to false marks its column value as not null. The flag is passed
				// just before its value in the parameter array below.
				n1409OTC_RutCliente = false;
				A1410OTC_VELRANEXNombre = AV9item.gxTpr_Int_velranex_nombre_ot;
				n1410OTC_VELRANEXNombre = false;
				A1411OTC_VELRANEXEmpresa = AV9item.gxTpr_Int_velranex_empresa_ot;
				n1411OTC_VELRANEXEmpresa = false;
				A1412OTC_Nombres = AV9item.gxTpr_Int_nombres_ot;
				n1412OTC_Nombres = false;
				A1413OTC_ClienteNORA = AV9item.gxTpr_Int_cliente_nora_ot;
				n1413OTC_ClienteNORA = false;
				A1414OTC_Apellidos = AV9item.gxTpr_Int_apellidos_ot;
				n1414OTC_Apellidos = false;
				A1415OTC_NombreEmpresa = AV9item.gxTpr_Int_nombre_empresa_cliente_ot;
				n1415OTC_NombreEmpresa = false;
				A1416OTC_GiroEmpresa = AV9item.gxTpr_Int_giro_empresa_ot;
				n1416OTC_GiroEmpresa = false;
				A1417OTC_CorreoCliente = AV9item.gxTpr_Int_correo_cliente_ot;
				n1417OTC_CorreoCliente = false;
				A1418OTC_TelefonoFijoCliente = AV9item.gxTpr_Int_telefono_fijo_cliente_ot;
				n1418OTC_TelefonoFijoCliente = false;
				A1419OTC_TelefonoCelularCliente = AV9item.gxTpr_Int_telefono_celular_cliente_ot;
				n1419OTC_TelefonoCelularCliente = false;
				A1420OTC_DireccionCompletaCliente = AV9item.gxTpr_Int_direccion_completa_cliente_ot;
				n1420OTC_DireccionCompletaCliente = false;
				A1421OTC_TratamientoCliente = AV9item.gxTpr_Int_tratamiento_cliente_ot;
				n1421OTC_TratamientoCliente = false;
				A1422OTC_ComunaCliente = AV9item.gxTpr_Int_comuna_cliente_ot;
				n1422OTC_ComunaCliente = false;
				A1423OTC_CiudadCliente = AV9item.gxTpr_Int_ciudad_cliente_ot;
				n1423OTC_CiudadCliente = false;
				A1424OTC_VIN = AV9item.gxTpr_Int_vin_ot;
				n1424OTC_VIN = false;
				A1425OTC_Patente = AV9item.gxTpr_Int_patente_ot;
				n1425OTC_Patente = false;
				A1426OTC_Kilometraje = (int)(NumberUtil.Val( AV9item.gxTpr_Int_kilometraje_ot, "."));
				n1426OTC_Kilometraje = false;
				A1427OTC_CodigoMarca = AV9item.gxTpr_Int_codigo_marca_ot;
				n1427OTC_CodigoMarca = false;
				A1428OTC_AnoAaK = (short)(NumberUtil.Val( AV9item.gxTpr_Int_ano_aak_ot, "."));
				n1428OTC_AnoAaK = false;
				A1429OTC_CodigoModelo = AV9item.gxTpr_Int_codigo_modelo_ot;
				n1429OTC_CodigoModelo = false;
				A1430OTC_Version = AV9item.gxTpr_Int_version_ot;
				n1430OTC_Version = false;
				// The raw creation-date text is staged in AV22fecStr because pconvertirfecha takes
				// every argument by ref.
				AV22fecStr = AV9item.gxTpr_Int_fecha_creacion_ot;
				GXt_char1 = "DD-MM-YYYY";
				GXt_char2 = "I";
				// Argument order is target date, source text, format, mode. The format here is
				// "DD-MM-YYYY" and the mode is "I". The converted date comes back in
				// AV19OTC_FechaCreacion.
				new pconvertirfecha(context ).execute(  ref  AV19OTC_FechaCreacion, ref  AV22fecStr, ref  GXt_char1, ref  GXt_char2) ;
				A1431OTC_FechaCreacion = AV19OTC_FechaCreacion;
				n1431OTC_FechaCreacion = false;
				A1432OTC_TotalInsumosPanol = NumberUtil.Val( AV9item.gxTpr_Int_total_insumos_panol_ot, ".");
				n1432OTC_TotalInsumosPanol = false;
				A1433OTC_SIICodigo = (short)(NumberUtil.Val( AV9item.gxTpr_Int_sii_codigo_ot, "."));
				n1433OTC_SIICodigo = false;
				A1434OTC_SIIFolio = (long)(NumberUtil.Val( AV9item.gxTpr_Int_sii_folio_ot, "."));
				n1434OTC_SIIFolio = false;
				AV22fecStr = AV9item.gxTpr_Int_sii_fecha_ot;
				// GXt_char1 and GXt_char2 are reused temporaries whose roles swap from here on.
				// GXt_char2 now holds the format and GXt_char1 the mode, which still matches the
				// positional order pconvertirfecha expects.
				GXt_char2 = "DD-MM-YYYY";
				GXt_char1 = "I";
				new pconvertirfecha(context ).execute(  ref  AV20OTC_SIIFecha, ref  AV22fecStr, ref  GXt_char2, ref  GXt_char1) ;
				A1435OTC_SIIFecha = AV20OTC_SIIFecha;
				n1435OTC_SIIFecha = false;
				A1436OTC_OT_Tipo = AV9item.gxTpr_Int_ot_tipo_ot;
				n1436OTC_OT_Tipo = false;
				A1437OTC_OTDestinosID = (short)(NumberUtil.Val( AV9item.gxTpr_Ot_destinos_id_ot, "."));
				n1437OTC_OTDestinosID = false;
				A1438OTC_OT_NombreAsesor = AV9item.gxTpr_Int_ot_nombre_asesor_ot;
				n1438OTC_OT_NombreAsesor = false;
				A1439OTC_OT_NombreTecnico = AV9item.gxTpr_Int_ot_nombre_tecnico_ot;
				n1439OTC_OT_NombreTecnico = false;
				AV22fecStr = AV9item.gxTpr_Int_ot_fecha_cierre_ot;
				GXt_char2 = "DD-MM-YYYY";
				GXt_char1 = "I";
				new pconvertirfecha(context ).execute(  ref  AV21OTC_OT_FechaCierre, ref  AV22fecStr, ref  GXt_char2, ref  GXt_char1) ;
				A1440OTC_OT_FechaCierre = AV21OTC_OT_FechaCierre;
				n1440OTC_OT_FechaCierre = false;
				A1441OTC_TotalManoObra = NumberUtil.Val( AV9item.gxTpr_Int_total_mano_obra_ot, ".");
				n1441OTC_TotalManoObra = false;
				A1442OTC_TotalRepuesto = NumberUtil.Val( AV9item.gxTpr_Int_total_repueto_ot, ".");
				n1442OTC_TotalRepuesto = false;
				A1443OTC_TotalLubricante = NumberUtil.Val( AV9item.gxTpr_Int_total_lubricante_ot, ".");
				n1443OTC_TotalLubricante = false;
				A1444OTC_TotalAdicional = NumberUtil.Val( AV9item.gxTpr_Int_total_adicional_ot, ".");
				n1444OTC_TotalAdicional = false;
				A1445OTC_TotalDescuento = NumberUtil.Val( AV9item.gxTpr_Int_total_descuento_ot, ".");
				n1445OTC_TotalDescuento = false;
				A1446OTC_TotalNeto = NumberUtil.Val( AV9item.gxTpr_Int_total_neto_ot, ".");
				n1446OTC_TotalNeto = false;
				A1447OTC_TotalBruto = NumberUtil.Val( AV9item.gxTpr_Int_total_bruto_ot, ".");
				n1447OTC_TotalBruto = false;
				// Gx_date is set once in initialize, so every row from one run gets the same
				// upload date even if the run passes midnight.
				A1448OTC_UploadFecha = Gx_date;
				n1448OTC_UploadFecha = false;
				A1449OTC_UploadHora = AV13SSotCargaHora;
				n1449OTC_UploadHora = false;
				A1450OTC_SeccionBase = AV9item.gxTpr_Int_seccion_base_ot;
				n1450OTC_SeccionBase = false;
				A1451OTC_TipoFacturacion = AV9item.gxTpr_Int_tipo_facturacion_ot;
				n1451OTC_TipoFacturacion = false;
				// Homologado is written as 0 for every row, and its flag marks it non-null.
				A1452OTC_Homologado = 0;
				n1452OTC_Homologado = false;
				// Takes the group ID from AV8VELRANEXGrupoID, which is fixed to "ZALVENO" at the
				// top of executePrivate.
				A2VELRANEXGrupoID = AV8VELRANEXGrupoID;
				n2VELRANEXGrupoID = false;
				// The first four values go in without a null flag, and every later column goes in
				// as a flag followed by its value. The array order must match statement 0 of the
				// default data store exactly, so adding or moving a column means changing both
				// places together.
				pr_default.execute(0, new Object[] {A1405OTC_VELRANEXCodigo, A1406OTC_Agente, A1407OTC_TipoDocto, A1408OTC_NumeroBoleta, n1409OTC_RutCliente, A1409OTC_RutCliente, n1410OTC_VELRANEXNombre, A1410OTC_VELRANEXNombre, n1411OTC_VELRANEXEmpresa, A1411OTC_VELRANEXEmpresa, n1412OTC_Nombres, A1412OTC_Nombres, n1413OTC_ClienteNORA, A1413OTC_ClienteNORA, n1414OTC_Apellidos, A1414OTC_Apellidos, n1415OTC_NombreEmpresa, A1415OTC_NombreEmpresa, n1416OTC_GiroEmpresa, A1416OTC_GiroEmpresa, n1417OTC_CorreoCliente, A1417OTC_CorreoCliente, n1418OTC_TelefonoFijoCliente, A1418OTC_TelefonoFijoCliente, n1419OTC_TelefonoCelularCliente, A1419OTC_TelefonoCelularCliente, n1420OTC_DireccionCompletaCliente, A1420OTC_DireccionCompletaCliente, n1421OTC_TratamientoCliente, A1421OTC_TratamientoCliente, n1422OTC_ComunaCliente, A1422OTC_ComunaCliente, n1423OTC_CiudadCliente, A1423OTC_CiudadCliente, n1424OTC_VIN, A1424OTC_VIN, n1425OTC_Patente, A1425OTC_Patente, n1426OTC_Kilometraje, A1426OTC_Kilometraje, n1427OTC_CodigoMarca, A1427OTC_CodigoMarca, n1428OTC_AnoAaK, A1428OTC_AnoAaK, n1429OTC_CodigoModelo, A1429OTC_CodigoModelo, n1430OTC_Version, A1430OTC_Version, n1431OTC_FechaCreacion, A1431OTC_FechaCreacion, n1432OTC_TotalInsumosPanol, A1432OTC_TotalInsumosPanol, n1433OTC_SIICodigo, A1433OTC_SIICodigo, n1434OTC_SIIFolio, A1434OTC_SIIFolio, n1435OTC_SIIFecha, A1435OTC_SIIFecha, n1436OTC_OT_Tipo, A1436OTC_OT_Tipo, n1437OTC_OTDestinosID, A1437OTC_OTDestinosID, n1438OTC_OT_NombreAsesor, A1438OTC_OT_NombreAsesor, n1439OTC_OT_NombreTecnico, A1439OTC_OT_NombreTecnico, n1440OTC_OT_FechaCierre, A1440OTC_OT_FechaCierre, n1441OTC_TotalManoObra, A1441OTC_TotalManoObra, n1442OTC_TotalRepuesto, A1442OTC_TotalRepuesto, n1443OTC_TotalLubricante, A1443OTC_TotalLubricante, n1444OTC_TotalAdicional, A1444OTC_TotalAdicional, n1445OTC_TotalDescuento, A1445OTC_TotalDescuento, n1446OTC_TotalNeto, A1446OTC_TotalNeto, n1447OTC_TotalBruto, A1447OTC_TotalBruto, n1448OTC_UploadFecha, A1448OTC_UploadFecha, n1449OTC_UploadHora, A1449OTC_UploadHora, n1450OTC_SeccionBase, A1450OTC_SeccionBase, n1451OTC_TipoFacturacion, A1451OTC_TipoFacturacion, n1452OTC_Homologado, A1452OTC_Homologado, n2VELRANEXGrupoID, A2VELRANEXGrupoID});
				// Closes the cursor after each execution so statement 0 can run again for the next
				// item.
				pr_default.close(0);
				// Marks the "OTCerradas" table as updated in the smart cache, so cached reads of
				// it are not served from before this write.
				dsDefault.SmartCacheProvider.SetUpdated("OTCerradas") ;
				// Status 1 from statement 0 sets Gx_err to 1 and loads the "GXM_noupdate" message;
				// any other status clears both. The loop carries on either way and overwrites
				// these on every pass, so after the loop they reflect only the last item.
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
				AV25GXV1 = (int)(AV25GXV1+1);
			}
			// A single cleanup runs after all items, so the commit covers every row written in
			// this run rather than one row at a time.
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits the data stores under this procedure's name, using pr_default.
			context.CommitDataStores( "pgetotfacturadateltara_zalveno", pr_default) ;
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context. A caller
			// that passed its context keeps its connections.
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
		/// Resets every string field to empty and every date to DateTime.MinValue, so values left
		/// over from an earlier run cannot reach the next row. It must run before executePrivate,
		/// which depends on pr_default and Gx_date being set here.
		/// </summary>
		public override void initialize( )
		{
			AV9item = new SdtSdtZalvenoCerradas_datosItem(context);
			AV13SSotCargaHora = "";
			A1407OTC_TipoDocto = "";
			A1408OTC_NumeroBoleta = "";
			A1409OTC_RutCliente = "";
			A1410OTC_VELRANEXNombre = "";
			A1411OTC_VELRANEXEmpresa = "";
			A1412OTC_Nombres = "";
			A1413OTC_ClienteNORA = "";
			A1414OTC_Apellidos = "";
			A1415OTC_NombreEmpresa = "";
			A1416OTC_GiroEmpresa = "";
			A1417OTC_CorreoCliente = "";
			A1418OTC_TelefonoFijoCliente = "";
			A1419OTC_TelefonoCelularCliente = "";
			A1420OTC_DireccionCompletaCliente = "";
			A1421OTC_TratamientoCliente = "";
			A1422OTC_ComunaCliente = "";
			A1423OTC_CiudadCliente = "";
			A1424OTC_VIN = "";
			A1425OTC_Patente = "";
			A1427OTC_CodigoMarca = "";
			A1429OTC_CodigoModelo = "";
			A1430OTC_Version = "";
			AV22fecStr = "";
			AV19OTC_FechaCreacion = DateTime.MinValue;
			A1431OTC_FechaCreacion = DateTime.MinValue;
			AV20OTC_SIIFecha = DateTime.MinValue;
			A1435OTC_SIIFecha = DateTime.MinValue;
			A1436OTC_OT_Tipo = "";
			A1438OTC_OT_NombreAsesor = "";
			A1439OTC_OT_NombreTecnico = "";
			AV21OTC_OT_FechaCierre = DateTime.MinValue;
			GXt_char2 = "";
			GXt_char1 = "";
			A1440OTC_OT_FechaCierre = DateTime.MinValue;
			A1448OTC_UploadFecha = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			A1449OTC_UploadHora = "";
			A1450OTC_SeccionBase = "";
			A1451OTC_TipoFacturacion = "";
			A2VELRANEXGrupoID = "";
			Gx_emsg = "";
			// Binds pr_default to the default data store through the helper class that defines
			// statement 0.
			pr_default = new DataStoreProvider(context, new pgetotfacturadateltara_zalveno__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Fields prefixed with A hold the column values for the item being written. They are
		/// overwritten on each loop pass.
		/// </summary>
		private short A1428OTC_AnoAaK ;
		private short A1433OTC_SIICodigo ;
		private short A1437OTC_OTDestinosID ;
		private short A1452OTC_Homologado ;
		/// <summary>
		/// 1-based position of the current item in the collection.
		/// </summary>
		private int AV25GXV1 ;
		private int GX_INS130 ;
		private int A1405OTC_VELRANEXCodigo ;
		private int A1406OTC_Agente ;
		private int A1426OTC_Kilometraje ;
		private long A1434OTC_SIIFolio ;
		private decimal A1432OTC_TotalInsumosPanol ;
		private decimal A1441OTC_TotalManoObra ;
		private decimal A1442OTC_TotalRepuesto ;
		private decimal A1443OTC_TotalLubricante ;
		private decimal A1444OTC_TotalAdicional ;
		private decimal A1445OTC_TotalDescuento ;
		private decimal A1446OTC_TotalNeto ;
		private decimal A1447OTC_TotalBruto ;
		private string AV11tbcountry ;
		private string AV8VELRANEXGrupoID ;
		private string AV13SSotCargaHora ;
		private string A1407OTC_TipoDocto ;
		private string A1408OTC_NumeroBoleta ;
		private string A1409OTC_RutCliente ;
		private string A1413OTC_ClienteNORA ;
		private string A1416OTC_GiroEmpresa ;
		private string A1418OTC_TelefonoFijoCliente ;
		private string A1419OTC_TelefonoCelularCliente ;
		private string A1421OTC_TratamientoCliente ;
		private string A1422OTC_ComunaCliente ;
		private string AV22fecStr ;
		private string GXt_char2 ;
		private string GXt_char1 ;
		private string A1449OTC_UploadHora ;
		private string A2VELRANEXGrupoID ;
		private string Gx_emsg ;
		private DateTime AV19OTC_FechaCreacion ;
		private DateTime A1431OTC_FechaCreacion ;
		private DateTime AV20OTC_SIIFecha ;
		private DateTime A1435OTC_SIIFecha ;
		private DateTime AV21OTC_OT_FechaCierre ;
		private DateTime A1440OTC_OT_FechaCierre ;
		private DateTime A1448OTC_UploadFecha ;
		private DateTime Gx_date ;
		/// <summary>
		/// Null flags for the nullable columns. executePrivate sets each one to false before the
		/// write, and each is sent just ahead of its column value.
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
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private string aP0_tbcountry ;
		private string aP1_VELRANEXGrupoID ;
		private SdtSdtZalvenoCerradas aP2_SdtZalvenoCerradas ;
		/// <summary>
		/// Provider created in initialize, used in executePrivate for statement 0, and committed in
		/// cleanup.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// The collection of work-order records. It is read by position in the loop and handed back
		/// to the caller through execute's third ref parameter.
		/// </summary>
		private SdtSdtZalvenoCerradas AV18SdtZalvenoCerradas ;
		private SdtSdtZalvenoCerradas_datosItem AV9item ;
	}

}
