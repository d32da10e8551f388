/*
               File: PSJMcerradas
        Description: PSJMcerradas
       Generated on: April 20, 2019 10:33:23.98
       Program type: Callable routine
          Main DBMS: SQL Server
*/
using System;
using System.Drawing.Printing;
using System.Security;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
namespace GeneXus.Programs
{
	/// <summary>
	/// Takes a collection of closed-order items, converts each one into a row, and inserts it
	/// through the default data store under the fixed group "SJM". All rows are committed together
	/// when the run ends. Callers use execute or executeUdp to run in their own thread, or
	/// executeSubmit to queue the work on a separate instance.
	/// </summary>
	public class psjmcerradas : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs as the main program. It builds its own context and loads
		/// every data store. Setting IsMain to true makes cleanup close the connections it opened.
		/// </summary>
		public psjmcerradas( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsSytaVia = context.GetDataStore("Statistics");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
				context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Used when another program calls this one. It shares the caller's context, so IsMain is
		/// false and cleanup leaves the caller's connections open.
		/// </summary>
		public psjmcerradas( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsSytaVia = context.GetDataStore("Statistics");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// All three arguments are by reference. Their values are copied into fields, the work
		/// runs, and the fields are copied back. executePrivate always overwrites the group id with
		/// "SJM", so the caller's second argument comes back as "SJM" whatever was passed in. The
		/// collection is read but not modified.
		/// </summary>
		public void execute( ref string aP0_tbcountry ,
							 ref string aP1_VELRANEXGrupoID ,
							 ref GXBaseCollection<SdtSdtCerradasSJM_SdtCerradasSJMItem> aP2_sdtCerradasSJM )
		{
			this.AV11tbcountry = aP0_tbcountry;
			this.AV8VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			this.AV20sdtCerradasSJM = aP2_sdtCerradasSJM;
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV11tbcountry;
			aP1_VELRANEXGrupoID=this.AV8VELRANEXGrupoID;
			aP2_sdtCerradasSJM=this.AV20sdtCerradasSJM;
		}

		/// <summary>
		/// Runs execute with the aP2_sdtCerradasSJM field as the collection argument, then returns
		/// the collection that execute leaves in AV20sdtCerradasSJM.
		/// </summary>
		public GXBaseCollection<SdtSdtCerradasSJM_SdtCerradasSJMItem> executeUdp( ref string aP0_tbcountry ,
																				  ref string aP1_VELRANEXGrupoID )
		{
			execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_sdtCerradasSJM);
			return AV20sdtCerradasSJM ;
		}

		/// <summary>
		/// Copies the arguments onto a new instance, which creates its own context. That instance
		/// takes the caller's settings through SetSubmitInitialConfig and is initialized here,
		/// because initialize creates the data store provider the insert loop needs. Submit then
		/// runs it through executePrivateCatch. The ref arguments are reassigned afterwards from
		/// this instance's fields, not from the submitted instance.
		/// </summary>
		public void executeSubmit( ref string aP0_tbcountry ,
								   ref string aP1_VELRANEXGrupoID ,
								   ref GXBaseCollection<SdtSdtCerradasSJM_SdtCerradasSJMItem> aP2_sdtCerradasSJM )
		{
			psjmcerradas objpsjmcerradas;
			objpsjmcerradas = new psjmcerradas();
			objpsjmcerradas.AV11tbcountry = aP0_tbcountry;
			objpsjmcerradas.AV8VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			objpsjmcerradas.AV20sdtCerradasSJM = aP2_sdtCerradasSJM;
			objpsjmcerradas.context.SetSubmitInitialConfig(context);
			objpsjmcerradas.initialize();
			Submit( executePrivateCatch,objpsjmcerradas);
			aP0_tbcountry=this.AV11tbcountry;
			aP1_VELRANEXGrupoID=this.AV8VELRANEXGrupoID;
			aP2_sdtCerradasSJM=this.AV20sdtCerradasSJM;
		}

		/// <summary>
		/// Entry point for submitted work. stateInfo must be the psjmcerradas instance passed to
		/// Submit. An exception is written to the event log under "Design" and then rethrown with
		/// its original stack trace.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((psjmcerradas)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Inserts one row per collection item and commits once, in cleanup, after the loop ends.
		/// An empty collection inserts nothing but still reaches cleanup, which commits and exits.
		/// A failed insert does not stop the loop, so after the run Gx_err and Gx_emsg reflect only
		/// the last item.
		/// </summary>
		void executePrivate( )
		{
			// Every row inserted in this run is tagged with this group id; the value is copied
			// into A2VELRANEXGrupoID further down.
			AV8VELRANEXGrupoID = "SJM";
			AV9item = new SdtSdtCerradasSJM_SdtCerradasSJMItem(context);
			// The collection's Item accessor is 1-based, so the index runs from 1 up to and
			// including Count. For example, with 3 items it reads items 1, 2 and 3.
			AV26GXV1 = 1;
			while ( AV26GXV1 <= AV20sdtCerradasSJM.Count )
			{
				AV9item = ((SdtSdtCerradasSJM_SdtCerradasSJMItem)AV20sdtCerradasSJM.Item(AV26GXV1));
				context.StatusMessage( AV9item.gxTpr_Int_numeroboleta);
				// Called once per item, so each row records the time at which it was loaded, not
				// one time for the whole run.
				new ptraehora(context ).execute( ref  AV13SSotCargaHora) ;
				// The first four columns are assigned without a matching null flag and are sent
				// without one in the insert call. Every other column is paired with an n flag, and
				// setting that flag to false marks the value as not null.
				A1405OTC_VELRANEXCodigo = (int)(AV9item.gxTpr_Ccscodigo);
				A1406OTC_Agente = (int)(AV9item.gxTpr_Int_agente);
				A1407OTC_TipoDocto = AV9item.gxTpr_Int_tipodocto;
				A1408OTC_NumeroBoleta = AV9item.gxTpr_Int_numeroboleta;
				A1409OTC_RutCliente = AV9item.gxTpr_Int_rutcliente;
				n1409OTC_RutCliente = false;
				A1410OTC_VELRANEXNombre = AV9item.gxTpr_Int_ccsnombre;
				n1410OTC_VELRANEXNombre = false;
				A1411OTC_VELRANEXEmpresa = AV9item.gxTpr_Int_ccsempresa;
				n1411OTC_VELRANEXEmpresa = false;
				A1412OTC_Nombres = AV9item.gxTpr_Int_nombres;
				n1412OTC_Nombres = false;
				A1413OTC_ClienteNORA = AV9item.gxTpr_Int_clientenora;
				n1413OTC_ClienteNORA = false;
				A1414OTC_Apellidos = AV9item.gxTpr_Int_apellidos;
				n1414OTC_Apellidos = false;
				A1416OTC_GiroEmpresa = AV9item.gxTpr_Int_giroempresa;
				n1416OTC_GiroEmpresa = false;
				A1417OTC_CorreoCliente = AV9item.gxTpr_Int_correocliente;
				n1417OTC_CorreoCliente = false;
				A1418OTC_TelefonoFijoCliente = AV9item.gxTpr_Int_telefonofijocliente;
				n1418OTC_TelefonoFijoCliente = false;
				A1419OTC_TelefonoCelularCliente = AV9item.gxTpr_Int_telefonocelularcliente;
				n1419OTC_TelefonoCelularCliente = false;
				A1420OTC_DireccionCompletaCliente = AV9item.gxTpr_Int_direccioncompletacliente;
				n1420OTC_DireccionCompletaCliente = false;
				A1421OTC_TratamientoCliente = AV9item.gxTpr_Int_tratamientocliente;
				n1421OTC_TratamientoCliente = false;
				A1422OTC_ComunaCliente = AV9item.gxTpr_Int_comunacliente;
				n1422OTC_ComunaCliente = false;
				A1423OTC_CiudadCliente = AV9item.gxTpr_Int_ciudadcliente;
				n1423OTC_CiudadCliente = false;
				A1424OTC_VIN = AV9item.gxTpr_Int_vin;
				n1424OTC_VIN = false;
				A1425OTC_Patente = AV9item.gxTpr_Int_patente;
				n1425OTC_Patente = false;
				// NumberUtil.Val parses the text with "." as the decimal separator, and the int
				// cast drops the fractional part. For example, "12345.7" is stored as 12345.
				A1426OTC_Kilometraje = (int)(NumberUtil.Val( AV9item.gxTpr_Int_kilometraje, "."));
				n1426OTC_Kilometraje = false;
				A1427OTC_CodigoMarca = AV9item.gxTpr_Int_codigomarca;
				n1427OTC_CodigoMarca = false;
				A1428OTC_AnoAaK = (short)(AV9item.gxTpr_Int_anoaak);
				n1428OTC_AnoAaK = false;
				// Turns the numeric model code into text, using a total width of 10 with 5 decimal
				// places.
				A1429OTC_CodigoModelo = StringUtil.Str( AV9item.gxTpr_Int_codigomodelo, 10, 5);
				n1429OTC_CodigoModelo = false;
				A1430OTC_Version = AV9item.gxTpr_Int_version;
				n1430OTC_Version = false;
				// Only the first 10 characters are kept, matching the "YYYY-MM-DD" pattern passed
				// below. A value such as "2018-03-05 14:20:00" becomes "2018-03-05". The same
				// trimming and conversion are repeated below for the SII date and the closing
				// date.
				AV19fecStr = StringUtil.Substring( AV9item.gxTpr_Int_fechacreacion, 1, 10);
				// The pattern and option are passed by reference, so they go through scratch
				// variables. These are reloaded before each conversion call because a callee may
				// change them; the next two calls swap which variable holds which value.
				GXt_char1 = "YYYY-MM-DD";
				GXt_char2 = "I";
				new pconvertirfecha(context ).execute( ref  AV21OTC_FechaCreacion, ref  AV19fecStr, ref  GXt_char1, ref  GXt_char2) ;
				A1431OTC_FechaCreacion = AV21OTC_FechaCreacion;
				n1431OTC_FechaCreacion = false;
				A1432OTC_TotalInsumosPanol = NumberUtil.Val( AV9item.gxTpr_Int_totalinsumospanol, ".");
				n1432OTC_TotalInsumosPanol = false;
				A1433OTC_SIICodigo = (short)(AV9item.gxTpr_Int_siicodigo);
				n1433OTC_SIICodigo = false;
				A1434OTC_SIIFolio = (long)(NumberUtil.Val( AV9item.gxTpr_Int_siifolio, "."));
				n1434OTC_SIIFolio = false;
				AV19fecStr = StringUtil.Substring( AV9item.gxTpr_Int_siifecha, 1, 10);
				GXt_char2 = "YYYY-MM-DD";
				GXt_char1 = "I";
				new pconvertirfecha(context ).execute( ref  AV22OTC_SIIFecha, ref  AV19fecStr, ref  GXt_char2, ref  GXt_char1) ;
				A1435OTC_SIIFecha = AV22OTC_SIIFecha;
				n1435OTC_SIIFecha = false;
				A1436OTC_OT_Tipo = AV9item.gxTpr_Int_ot_tipo;
				n1436OTC_OT_Tipo = false;
				// Parsed the same way as the other numeric fields, then narrowed to short, which
				// truncates any fractional part.
				A1437OTC_OTDestinosID = (short)(NumberUtil.Val( AV9item.gxTpr_Otdesinoid, "."));
				n1437OTC_OTDestinosID = false;
				A1438OTC_OT_NombreAsesor = AV9item.gxTpr_Int_ot_nombreasesor;
				n1438OTC_OT_NombreAsesor = false;
				A1439OTC_OT_NombreTecnico = AV9item.gxTpr_Int_ot_nombretecnico;
				n1439OTC_OT_NombreTecnico = false;
				AV19fecStr = StringUtil.Substring( AV9item.gxTpr_Int_ot_fechacierre, 1, 10);
				GXt_char2 = "YYYY-MM-DD";
				GXt_char1 = "I";
				new pconvertirfecha(context ).execute( ref  AV23OTC_OT_FechaCierre, ref  AV19fecStr, ref  GXt_char2, ref  GXt_char1) ;
				A1440OTC_OT_FechaCierre = AV23OTC_OT_FechaCierre;
				n1440OTC_OT_FechaCierre = false;
				A1441OTC_TotalManoObra = NumberUtil.Val( AV9item.gxTpr_Int_totalmanoobra, ".");
				n1441OTC_TotalManoObra = false;
				A1442OTC_TotalRepuesto = NumberUtil.Val( AV9item.gxTpr_Int_totalrepuesto, ".");
				n1442OTC_TotalRepuesto = false;
				A1443OTC_TotalLubricante = AV9item.gxTpr_Int_totallubricante;
				n1443OTC_TotalLubricante = false;
				A1444OTC_TotalAdicional = AV9item.gxTpr_Int_totaladicional;
				n1444OTC_TotalAdicional = false;
				A1445OTC_TotalDescuento = AV9item.gxTpr_Int_totaldescuento;
				n1445OTC_TotalDescuento = false;
				A1446OTC_TotalNeto = NumberUtil.Val( AV9item.gxTpr_Int_totalneto, ".");
				n1446OTC_TotalNeto = false;
				A1447OTC_TotalBruto = NumberUtil.Val( AV9item.gxTpr_Int_totalbruto, ".");
				n1447OTC_TotalBruto = false;
				// Gx_date is set once in initialize, so every row in a run shares the same upload
				// date, while the upload time comes from the per-item call above.
				A1448OTC_UploadFecha = Gx_date;
				n1448OTC_UploadFecha = false;
				A1449OTC_UploadHora = AV13SSotCargaHora;
				n1449OTC_UploadHora = false;
				A1450OTC_SeccionBase = AV9item.gxTpr_Int_seccionbase;
				n1450OTC_SeccionBase = false;
				A1451OTC_TipoFacturacion = AV9item.gxTpr_Int_tipofacturacion;
				n1451OTC_TipoFacturacion = false;
				// Every inserted row starts with this flag at 0.
				A1452OTC_Homologado = 0;
				n1452OTC_Homologado = false;
				A2VELRANEXGrupoID = AV8VELRANEXGrupoID;
				n2VELRANEXGrupoID = false;
				// Runs statement 0 of psjmcerradas__default with the values in the order that
				// statement expects. Each nullable column is sent as its null flag followed by its
				// value. Changing this list means changing that statement to match, keeping the
				// same order.
				pr_default.execute(0, new Object[] {A1405OTC_VELRANEXCodigo, A1406OTC_Agente, A1407OTC_TipoDocto, A1408OTC_NumeroBoleta, n1409OTC_RutCliente, A1409OTC_RutCliente, n1410OTC_VELRANEXNombre, A1410OTC_VELRANEXNombre, n1411OTC_VELRANEXEmpresa, A1411OTC_VELRANEXEmpresa, n1412OTC_Nombres, A1412OTC_Nombres, n1413OTC_ClienteNORA, A1413OTC_ClienteNORA, n1414OTC_Apellidos, A1414OTC_Apellidos, n1416OTC_GiroEmpresa, A1416OTC_GiroEmpresa, n1417OTC_CorreoCliente, A1417OTC_CorreoCliente, n1418OTC_TelefonoFijoCliente, A1418OTC_TelefonoFijoCliente, n1419OTC_TelefonoCelularCliente, A1419OTC_TelefonoCelularCliente, n1420OTC_DireccionCompletaCliente, A1420OTC_DireccionCompletaCliente, n1421OTC_TratamientoCliente, A1421OTC_TratamientoCliente, n1422OTC_ComunaCliente, A1422OTC_ComunaCliente, n1423OTC_CiudadCliente, A1423OTC_CiudadCliente, n1424OTC_VIN, A1424OTC_VIN, n1425OTC_Patente, A1425OTC_Patente, n1426OTC_Kilometraje, A1426OTC_Kilometraje, n1427OTC_CodigoMarca, A1427OTC_CodigoMarca, n1428OTC_AnoAaK, A1428OTC_AnoAaK, n1429OTC_CodigoModelo, A1429OTC_CodigoModelo, n1430OTC_Version, A1430OTC_Version, n1431OTC_FechaCreacion, A1431OTC_FechaCreacion, n1432OTC_TotalInsumosPanol, A1432OTC_TotalInsumosPanol, n1433OTC_SIICodigo, A1433OTC_SIICodigo, n1434OTC_SIIFolio, A1434OTC_SIIFolio, n1435OTC_SIIFecha, A1435OTC_SIIFecha, n1436OTC_OT_Tipo, A1436OTC_OT_Tipo, n1437OTC_OTDestinosID, A1437OTC_OTDestinosID, n1438OTC_OT_NombreAsesor, A1438OTC_OT_NombreAsesor, n1439OTC_OT_NombreTecnico, A1439OTC_OT_NombreTecnico, n1440OTC_OT_FechaCierre, A1440OTC_OT_FechaCierre, n1441OTC_TotalManoObra, A1441OTC_TotalManoObra, n1442OTC_TotalRepuesto, A1442OTC_TotalRepuesto, n1443OTC_TotalLubricante, A1443OTC_TotalLubricante, n1444OTC_TotalAdicional, A1444OTC_TotalAdicional, n1445OTC_TotalDescuento, A1445OTC_TotalDescuento, n1446OTC_TotalNeto, A1446OTC_TotalNeto, n1447OTC_TotalBruto, A1447OTC_TotalBruto, n1448OTC_UploadFecha, A1448OTC_UploadFecha, n1449OTC_UploadHora, A1449OTC_UploadHora, n1450OTC_SeccionBase, A1450OTC_SeccionBase, n1451OTC_TipoFacturacion, A1451OTC_TipoFacturacion, n1452OTC_Homologado, A1452OTC_Homologado, n2VELRANEXGrupoID, A2VELRANEXGrupoID});
				pr_default.close(0);
				// Marks the OTCerradas table as changed in the smart cache, so cached reads of it
				// are not served stale after the insert.
				dsDefault.SmartCacheProvider.SetUpdated( "OTCerradas" );
				// A status of 1 from statement 0 records error 1 and the message found under the
				// GXM_noupdate key. Any other status clears the error for this item.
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
				AV26GXV1 = (int)(AV26GXV1+1);
			}
			cleanup();
		}

		/// <summary>
		/// Commits all pending inserts in one call, then closes connections only when this instance
		/// owns its context. ExitApp runs last.
		/// </summary>
		public override void cleanup( )
		{
			this.context.CommitDataStores( "psjmcerradas", pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Called from cleanup before connections close; it holds no statements.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate because it creates pr_default. Both execute and
		/// executeSubmit call it first. It also resets every column buffer so that values from a
		/// previous run are not carried into this one.
		/// </summary>
		public override void initialize( )
		{
			AV9item = new SdtSdtCerradasSJM_SdtCerradasSJMItem(context);
			AV13SSotCargaHora = "";
			A1407OTC_TipoDocto = "";
			A1408OTC_NumeroBoleta = "";
			A1409OTC_RutCliente = "";
			A1410OTC_VELRANEXNombre = "";
			A1411OTC_VELRANEXEmpresa = "";
			A1412OTC_Nombres = "";
			A1413OTC_ClienteNORA = "";
			A1414OTC_Apellidos = "";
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
			AV19fecStr = "";
			AV21OTC_FechaCreacion = DateTime.MinValue;
			A1431OTC_FechaCreacion = DateTime.MinValue;
			AV22OTC_SIIFecha = DateTime.MinValue;
			A1435OTC_SIIFecha = DateTime.MinValue;
			A1436OTC_OT_Tipo = "";
			A1438OTC_OT_NombreAsesor = "";
			A1439OTC_OT_NombreTecnico = "";
			AV23OTC_OT_FechaCierre = DateTime.MinValue;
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
			// Links the data store provider to the statements in psjmcerradas__default. The single
			// empty inner array matches statement 0, which returns no result columns.
			pr_default = new DataStoreProvider(context, new psjmcerradas__default(),
				new Object[][] {
				new Object[] {
				}
			}
			);
			// Sets the date used as the upload date for every row inserted in this run.
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Year-like value taken from the item through a cast to short, so a value outside the
		/// short range does not fit.
		/// </summary>
		private short A1428OTC_AnoAaK ;
		private short A1433OTC_SIICodigo ;
		private short A1437OTC_OTDestinosID ;
		private short A1452OTC_Homologado ;
		/// <summary>
		/// 1-based position of the collection item being inserted.
		/// </summary>
		private int AV26GXV1 ;
		private int GX_INS130 ;
		private int A1405OTC_VELRANEXCodigo ;
		private int A1406OTC_Agente ;
		private int A1426OTC_Kilometraje ;
		/// <summary>
		/// Parsed from text and cast to long, so any fractional part is dropped.
		/// </summary>
		private long A1434OTC_SIIFolio ;
		/// <summary>
		/// Monetary totals are kept as decimals. The fields filled with NumberUtil.Val are parsed
		/// from text with "." as the decimal separator; the lubricant, additional and discount
		/// totals are taken from the item as they are.
		/// </summary>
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
		/// <summary>
		/// Load time of the current item, refreshed by ptraehora on each pass of the loop.
		/// </summary>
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
		/// <summary>
		/// Holds the first 10 characters of the date text currently being converted.
		/// </summary>
		private string AV19fecStr ;
		private string GXt_char2 ;
		private string GXt_char1 ;
		private string A1449OTC_UploadHora ;
		private string A2VELRANEXGrupoID ;
		private string Gx_emsg ;
		/// <summary>
		/// The AV date fields receive pconvertirfecha's result. They are then copied into the A
		/// column fields that are sent to the insert.
		/// </summary>
		private DateTime AV21OTC_FechaCreacion ;
		private DateTime A1431OTC_FechaCreacion ;
		private DateTime AV22OTC_SIIFecha ;
		private DateTime A1435OTC_SIIFecha ;
		private DateTime AV23OTC_OT_FechaCierre ;
		private DateTime A1440OTC_OT_FechaCierre ;
		private DateTime A1448OTC_UploadFecha ;
		/// <summary>
		/// Today's date, captured once per initialize.
		/// </summary>
		private DateTime Gx_date ;
		/// <summary>
		/// Null flags for the columns that follow. False means the value is sent as a real value,
		/// not as a database null.
		/// </summary>
		private bool n1409OTC_RutCliente ;
		private bool n1410OTC_VELRANEXNombre ;
		private bool n1411OTC_VELRANEXEmpresa ;
		private bool n1412OTC_Nombres ;
		private bool n1413OTC_ClienteNORA ;
		private bool n1414OTC_Apellidos ;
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
		/// <summary>
		/// Data stores resolved by name in both constructors; the insert goes through the default
		/// store alone.
		/// </summary>
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private string aP0_tbcountry ;
		private string aP1_VELRANEXGrupoID ;
		private GXBaseCollection<SdtSdtCerradasSJM_SdtCerradasSJMItem> aP2_sdtCerradasSJM ;
		/// <summary>
		/// Created in initialize; it runs insert statement 0 and is committed in cleanup.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private GXBaseCollection<SdtSdtCerradasSJM_SdtCerradasSJMItem> AV20sdtCerradasSJM ;
		/// <summary>
		/// Item currently being converted, reassigned on each pass of the loop.
		/// </summary>
		private SdtSdtCerradasSJM_SdtCerradasSJMItem AV9item ;
	}

}
