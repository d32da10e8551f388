/*
 * Imports a semicolon-separated text file of vehicle quotations into RENRETIA_COTIZACION_VEHICULO.
 * execute, executeUdp or executeSubmit copies the parameters into fields. initialize then resets
 * the working fields, builds the data-store provider and takes the run's date and time.
 * executePrivate reads the file line by line, maps each line's fields onto column fields and runs
 * insert cursor 0 for each line. All inserts of one run carry the same load date and time, and
 * cleanup commits them together, closing the connections only when this object created its own
 * context.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure that loads a semicolon-separated quotations file. It reads the file one row at a
	/// time and inserts one RENRETIA_COTIZACION_VEHICULO row per line read.
	/// </summary>
	public class pqui_cotizacion_vehiculo : GXProcedure
	{
		/// <summary>
		/// Stand-alone entry. It creates its own context and loads the data stores, so IsMain is
		/// true and cleanup will close the connections.
		/// </summary>
		public pqui_cotizacion_vehiculo( )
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
		/// Nested call. It reuses the caller's context, so IsMain is false and the caller's
		/// connections stay open.
		/// </summary>
		public pqui_cotizacion_vehiculo( IGxContext context )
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
		/// The parameters are stored before initialize, which does not touch them, and
		/// executePrivate then reads them. aP4_error receives AV9error as it stands after the run.
		/// </summary>
		public void execute( string aP0_tbCountry ,
                           string aP1_VELRANEXGrupoID ,
                           int aP2_pVELRANEXCodigo ,
                           string aP3_file ,
                           out string aP4_error )
		{
			this.AV24tbCountry = aP0_tbCountry;
			this.AV25VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			this.AV64pVELRANEXCodigo = aP2_pVELRANEXCodigo;
			this.AV10file = aP3_file;
			this.AV9error = "" ;
			initialize();
			executePrivate();
			aP4_error=this.AV9error;
		}

		/// <summary>
		/// Returns the error text instead of using an out parameter. The out value lands in the
		/// aP4_error field.
		/// </summary>
		public string executeUdp( string aP0_tbCountry ,
                                string aP1_VELRANEXGrupoID ,
                                int aP2_pVELRANEXCodigo ,
                                string aP3_file )
		{
			execute(aP0_tbCountry, aP1_VELRANEXGrupoID, aP2_pVELRANEXCodigo, aP3_file, out aP4_error);
			return AV9error ;
		}

		/// <summary>
		/// Runs the import through Submit on a new instance built with the parameterless
		/// constructor. SetSubmitInitialConfig first copies settings from this context, and the
		/// parameters go into the new instance's fields.
		/// </summary>
		public void executeSubmit( string aP0_tbCountry ,
                                 string aP1_VELRANEXGrupoID ,
                                 int aP2_pVELRANEXCodigo ,
                                 string aP3_file ,
                                 out string aP4_error )
		{
			pqui_cotizacion_vehiculo objpqui_cotizacion_vehiculo;
			objpqui_cotizacion_vehiculo = new pqui_cotizacion_vehiculo();
			objpqui_cotizacion_vehiculo.AV24tbCountry = aP0_tbCountry;
			objpqui_cotizacion_vehiculo.AV25VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			objpqui_cotizacion_vehiculo.AV64pVELRANEXCodigo = aP2_pVELRANEXCodigo;
			objpqui_cotizacion_vehiculo.AV10file = aP3_file;
			objpqui_cotizacion_vehiculo.AV9error = "" ;
			objpqui_cotizacion_vehiculo.context.SetSubmitInitialConfig(context);
			objpqui_cotizacion_vehiculo.initialize();
			Submit( executePrivateCatch,objpqui_cotizacion_vehiculo);
			aP4_error=this.AV9error;
		}

		/// <summary>
		/// Entry point handed to Submit. It logs any exception to the event log under the category
		/// Design and rethrows it, so the failure is not swallowed.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				 ((pqui_cotizacion_vehiculo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Fields are split on ';' with no text delimiter. The file is opened as windows-1252
			// with a 1024 buffer, so changing these values changes how every line is parsed.
			AV13Sep = ";" ;
			AV8Delimitador = "" ;
			AV11i = context.FileIOInstance.dfropen(AV10file, 1024, AV13Sep, AV8Delimitador, "windows-1252");
			// The first line is consumed here and its fields are never read, so only the second
			// and later lines become rows. This result replaces the status from dfropen. If this
			// first read does not return 0, no row is imported and the else branch runs.
			AV11i = context.FileIOInstance.dfrnext();
			if ( AV11i == 0 )
			{
				Gx_msg = "" ;
				// Each pass advances to the next line, and any return other than 0 ends the loop.
				// Fields are read strictly by position, so the order of the read calls must match
				// the field order in the file; adding or removing one read shifts every later
				// field. Each read's status overwrites AV11i and does not stop the row.
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					// The dealer code read here is not used. The stored dealer code comes from the
					// pVELRANEXCodigo parameter further down.
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV28OV_CodigoDealer, (short)(6));
					AV11i = (short)(GXt_int1);
					// The second argument caps the characters taken for the field, for example 60
					// for the company name.
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV30OV_NombreEmpresa, (short)(60));
					AV11i = (short)(GXt_int1);
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV31OV_NombreVELRANEX, (short)(60));
					AV11i = (short)(GXt_int1);
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV57OV_Condicion, (short)(1));
					AV11i = (short)(GXt_int1);
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV32OV_Patente, (short)(15));
					AV11i = (short)(GXt_int1);
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV33OV_VIN, (short)(17));
					AV11i = (short)(GXt_int1);
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV34OV_CodigoMarca, (short)(2));
					AV11i = (short)(GXt_int1);
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV35OV_NombreMarca, (short)(15));
					AV11i = (short)(GXt_int1);
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV58OV_CodigoModelo, (short)(8));
					AV11i = (short)(GXt_int1);
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV36OV_NombreModelo, (short)(60));
					AV11i = (short)(GXt_int1);
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV37OV_Version, (short)(60));
					AV11i = (short)(GXt_int1);
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV38OV_CodigoColor, (short)(6));
					AV11i = (short)(GXt_int1);
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV39OV_NombreColor, (short)(60));
					AV11i = (short)(GXt_int1);
					// The sale value is read straight into a decimal field, so no narrowing
					// happens.
					GXt_int1 = context.FileIOInstance.dfrgnum( out  AV40OV_ValorVenta);
					AV11i = (short)(GXt_int1);
					// Dates are parsed in year-month-day order with '-' as the separator.
					GXt_int1 = context.FileIOInstance.dfrgdate( out  AV41OV_FechaVenta, "ymd", "-");
					AV11i = (short)(GXt_int1);
					// dfrgnum yields a decimal, so the value passes through GXt_decimal2 and is
					// then cast to long. The cast drops any fraction toward zero, so 1234.9
					// becomes 1234. A value beyond the range of long throws OverflowException.
					GXt_decimal2 = (decimal)(AV42OV_CodigoCotizacion);
					GXt_int1 = context.FileIOInstance.dfrgnum( out  GXt_decimal2);
					AV42OV_CodigoCotizacion = (long)(GXt_decimal2);
					AV11i = (short)(GXt_int1);
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV43OV_NombreCliente, (short)(40));
					AV11i = (short)(GXt_int1);
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV44OV_PrimerApellido, (short)(40));
					AV11i = (short)(GXt_int1);
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV45OV_SegundoApellido, (short)(40));
					AV11i = (short)(GXt_int1);
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV46OV_NombreCompleto, (short)(100));
					AV11i = (short)(GXt_int1);
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV47OV_DireccionCompleta, (short)(1024));
					AV11i = (short)(GXt_int1);
					// Same decimal-then-narrow path, here to int, so 750.0 becomes 750.
					GXt_decimal2 = (decimal)(AV48OV_CodigoPostal);
					GXt_int1 = context.FileIOInstance.dfrgnum( out  GXt_decimal2);
					AV48OV_CodigoPostal = (int)(GXt_decimal2);
					AV11i = (short)(GXt_int1);
					GXt_decimal2 = (decimal)(AV49OV_Comuna);
					GXt_int1 = context.FileIOInstance.dfrgnum( out  GXt_decimal2);
					AV49OV_Comuna = (int)(GXt_decimal2);
					AV11i = (short)(GXt_int1);
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV50OV_Localidad, (short)(20));
					AV11i = (short)(GXt_int1);
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV59OV_Provincia, (short)(25));
					AV11i = (short)(GXt_int1);
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV51OV_Pais, (short)(30));
					AV11i = (short)(GXt_int1);
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV52OV_TelefonoFijoCliente, (short)(20));
					AV11i = (short)(GXt_int1);
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV53OV_TelefonoMovilCliente, (short)(20));
					AV11i = (short)(GXt_int1);
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV54OV_EmailCliente, (short)(100));
					AV11i = (short)(GXt_int1);
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV55OV_RutCliente, (short)(10));
					AV11i = (short)(GXt_int1);
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV56OV_AutorizacionTDP, (short)(1));
					AV11i = (short)(GXt_int1);
					// Country and group come from the parameters, not the file, so every row of
					// one run shares them.
					A1tbCountry = AV24tbCountry;
					A2VELRANEXGrupoID = AV25VELRANEXGrupoID;
					// The dealer code is the integer parameter formatted to width 6 with no
					// decimals and then trimmed, so 42 becomes "    42" and then "42".
					A471OV_CodigoDealer = StringUtil.Trim( StringUtil.Str( (decimal)(AV64pVELRANEXCodigo), 6, 0));
					A486OV_CodigoCotizacion = AV42OV_CodigoCotizacion;
					A473OV_NombreEmpresa = AV30OV_NombreEmpresa;
					// Each n-flag set to false marks its column as not null. Every optional column
					// is therefore written with the value read, even when that value is an empty
					// string.
					n473OV_NombreEmpresa = false;
					A474OV_NombreVELRANEX = AV31OV_NombreVELRANEX;
					n474OV_NombreVELRANEX = false;
					A475OV_Condicion = AV57OV_Condicion;
					n475OV_Condicion = false;
					A476OV_Patente = AV32OV_Patente;
					n476OV_Patente = false;
					A477OV_VIN = AV33OV_VIN;
					n477OV_VIN = false;
					A478OV_CodigoMarca = AV34OV_CodigoMarca;
					n478OV_CodigoMarca = false;
					A479OV_NombreMarca = AV35OV_NombreMarca;
					n479OV_NombreMarca = false;
					A480OV_CodigoModelo = AV58OV_CodigoModelo;
					n480OV_CodigoModelo = false;
					A481OV_NombreModelo = AV36OV_NombreModelo;
					n481OV_NombreModelo = false;
					A482OV_Version = AV37OV_Version;
					n482OV_Version = false;
					A409OV_CodigoColor = AV38OV_CodigoColor;
					n409OV_CodigoColor = false;
					A483OV_NombreColor = AV39OV_NombreColor;
					n483OV_NombreColor = false;
					A484OV_ValorVenta = AV40OV_ValorVenta;
					n484OV_ValorVenta = false;
					A485OV_FechaVenta = AV41OV_FechaVenta;
					n485OV_FechaVenta = false;
					A487OV_NombreCliente = AV43OV_NombreCliente;
					n487OV_NombreCliente = false;
					A488OV_PrimerApellido = AV44OV_PrimerApellido;
					n488OV_PrimerApellido = false;
					A489OV_SegundoApellido = AV45OV_SegundoApellido;
					n489OV_SegundoApellido = false;
					A413OV_NombreCompleto = AV46OV_NombreCompleto;
					n413OV_NombreCompleto = false;
					A490OV_DireccionCompleta = AV47OV_DireccionCompleta;
					n490OV_DireccionCompleta = false;
					A491OV_CodigoPostal = AV48OV_CodigoPostal;
					n491OV_CodigoPostal = false;
					A492OV_Comuna = AV49OV_Comuna;
					n492OV_Comuna = false;
					A493OV_Localidad = AV50OV_Localidad;
					n493OV_Localidad = false;
					A494OV_Provincia = AV59OV_Provincia;
					n494OV_Provincia = false;
					A495OV_Pais = AV51OV_Pais;
					n495OV_Pais = false;
					A496OV_TelefonoFijoCliente = AV52OV_TelefonoFijoCliente;
					n496OV_TelefonoFijoCliente = false;
					A497OV_TelefonoMovilCliente = AV53OV_TelefonoMovilCliente;
					n497OV_TelefonoMovilCliente = false;
					A498OV_EmailCliente = AV54OV_EmailCliente;
					n498OV_EmailCliente = false;
					A499OV_RutCliente = AV55OV_RutCliente;
					n499OV_RutCliente = false;
					A500OV_AutorizacionTDP = AV56OV_AutorizacionTDP;
					n500OV_AutorizacionTDP = false;
					// The load date and time were taken once in initialize, so every row inserted
					// in one run carries the same stamp.
					A1194OV_CargaFecha = Gx_date;
					n1194OV_CargaFecha = false;
					A1195OV_CargaHora = Gx_time;
					n1195OV_CargaHora = false;
					// Every new row starts with Homologado set to 0.
					A1196OV_Homologado = 0;
					n1196OV_Homologado = false;
					// Values are passed in the order the insert binds them. The four values
					// without null flags come first, then each nullable column as its null flag
					// followed by its value.
					pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A471OV_CodigoDealer, A486OV_CodigoCotizacion, n473OV_NombreEmpresa, A473OV_NombreEmpresa, n474OV_NombreVELRANEX, A474OV_NombreVELRANEX, n475OV_Condicion, A475OV_Condicion, n476OV_Patente, A476OV_Patente, n477OV_VIN, A477OV_VIN, n478OV_CodigoMarca, A478OV_CodigoMarca, n479OV_NombreMarca, A479OV_NombreMarca, n480OV_CodigoModelo, A480OV_CodigoModelo, n481OV_NombreModelo, A481OV_NombreModelo, n482OV_Version, A482OV_Version, n409OV_CodigoColor, A409OV_CodigoColor, n483OV_NombreColor, A483OV_NombreColor, n484OV_ValorVenta, A484OV_ValorVenta, n485OV_FechaVenta, A485OV_FechaVenta, n487OV_NombreCliente, A487OV_NombreCliente, n488OV_PrimerApellido, A488OV_PrimerApellido, n489OV_SegundoApellido, A489OV_SegundoApellido, n413OV_NombreCompleto, A413OV_NombreCompleto, n490OV_DireccionCompleta, A490OV_DireccionCompleta, n491OV_CodigoPostal, A491OV_CodigoPostal, n492OV_Comuna, A492OV_Comuna, n493OV_Localidad, A493OV_Localidad, n494OV_Provincia, A494OV_Provincia, n495OV_Pais, A495OV_Pais, n496OV_TelefonoFijoCliente, A496OV_TelefonoFijoCliente, n497OV_TelefonoMovilCliente, A497OV_TelefonoMovilCliente, n498OV_EmailCliente, A498OV_EmailCliente, n499OV_RutCliente, A499OV_RutCliente, n500OV_AutorizacionTDP, A500OV_AutorizacionTDP, n1194OV_CargaFecha, A1194OV_CargaFecha, n1195OV_CargaHora, A1195OV_CargaHora, n1196OV_Homologado, A1196OV_Homologado});
					pr_default.close(0);
					// Marks the table as updated in the data store's smart cache.
					dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_COTIZACION_VEHICULO");
					// A status of 1 after the insert sets Gx_err to 1 and puts the GXM_noupdate
					// message in Gx_emsg. The loop still moves on to the next line, and each later
					// row overwrites both, so after the run they reflect only the last line.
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
				}
				// Closes the file after the last line. The inserted rows are not committed yet;
				// that happens in cleanup.
				AV11i = context.FileIOInstance.dfrclose();
			}
			else
			{
				AV11i = context.FileIOInstance.dfrclose();
				// The message includes the file path exactly as passed in AV10file.
				Gx_msg = "Error Leyendo el archivo " + AV10file ;
			}
			// Runs in both branches, so the commit and connection handling happen whether or not
			// any line was read.
			cleanup();
		}

		public override void cleanup( )
		{
			// One commit covers every row inserted during the run. If an exception escapes
			// executePrivate before this call, this commit is not reached.
			context.CommitDataStores( "pqui_cotizacion_vehiculo", pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Has no body because cursor 0 is closed right after each insert.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every working field so each execute starts from empty values, then builds the
		/// data-store provider and takes the run's date and time.
		/// </summary>
		public override void initialize( )
		{
			AV9error = "" ;
			AV13Sep = "" ;
			AV8Delimitador = "" ;
			Gx_msg = "" ;
			AV28OV_CodigoDealer = "" ;
			AV30OV_NombreEmpresa = "" ;
			AV31OV_NombreVELRANEX = "" ;
			AV57OV_Condicion = "" ;
			AV32OV_Patente = "" ;
			AV33OV_VIN = "" ;
			AV34OV_CodigoMarca = "" ;
			AV35OV_NombreMarca = "" ;
			AV58OV_CodigoModelo = "" ;
			AV36OV_NombreModelo = "" ;
			AV37OV_Version = "" ;
			AV38OV_CodigoColor = "" ;
			AV39OV_NombreColor = "" ;
			AV41OV_FechaVenta = DateTime.MinValue;
			AV43OV_NombreCliente = "" ;
			AV44OV_PrimerApellido = "" ;
			AV45OV_SegundoApellido = "" ;
			AV46OV_NombreCompleto = "" ;
			AV47OV_DireccionCompleta = "" ;
			AV50OV_Localidad = "" ;
			AV59OV_Provincia = "" ;
			AV51OV_Pais = "" ;
			AV52OV_TelefonoFijoCliente = "" ;
			AV53OV_TelefonoMovilCliente = "" ;
			AV54OV_EmailCliente = "" ;
			AV55OV_RutCliente = "" ;
			AV56OV_AutorizacionTDP = "" ;
			A1tbCountry = "" ;
			A2VELRANEXGrupoID = "" ;
			A471OV_CodigoDealer = "" ;
			A473OV_NombreEmpresa = "" ;
			A474OV_NombreVELRANEX = "" ;
			A475OV_Condicion = "" ;
			A476OV_Patente = "" ;
			A477OV_VIN = "" ;
			A478OV_CodigoMarca = "" ;
			A479OV_NombreMarca = "" ;
			A480OV_CodigoModelo = "" ;
			A481OV_NombreModelo = "" ;
			A482OV_Version = "" ;
			A409OV_CodigoColor = "" ;
			A483OV_NombreColor = "" ;
			A485OV_FechaVenta = DateTime.MinValue;
			A487OV_NombreCliente = "" ;
			A488OV_PrimerApellido = "" ;
			A489OV_SegundoApellido = "" ;
			A413OV_NombreCompleto = "" ;
			A490OV_DireccionCompleta = "" ;
			A493OV_Localidad = "" ;
			A494OV_Provincia = "" ;
			A495OV_Pais = "" ;
			A496OV_TelefonoFijoCliente = "" ;
			A497OV_TelefonoMovilCliente = "" ;
			A498OV_EmailCliente = "" ;
			A499OV_RutCliente = "" ;
			A500OV_AutorizacionTDP = "" ;
			A1194OV_CargaFecha = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			A1195OV_CargaHora = "" ;
			Gx_time = "" ;
			Gx_emsg = "" ;
			// The provider uses this procedure's helper cursor set. Its one result buffer is empty
			// because cursor 0 is an insert that returns no columns.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pqui_cotizacion_vehiculo__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			// Gx_time and Gx_date are taken here, not per row, which is why every row of a run
			// shares one load stamp.
			Gx_time = context.localUtil.Time( );
		/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			Gx_time = context.localUtil.Time( );
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Status of the most recent file operation; dfrnext returns 0 when it reads a line.
		/// </summary>
		private short AV11i ;
		/// <summary>
		/// Receives each read's status before it is narrowed into AV11i.
		/// </summary>
		private short GXt_int1 ;
		private short A1196OV_Homologado ;
		/// <summary>
		/// Dealer code parameter that replaces the file's own dealer code in every row.
		/// </summary>
		private int AV64pVELRANEXCodigo ;
		private int AV48OV_CodigoPostal ;
		private int AV49OV_Comuna ;
		private int GX_INS58 ;
		private int A491OV_CodigoPostal ;
		private int A492OV_Comuna ;
		private long AV42OV_CodigoCotizacion ;
		private long A486OV_CodigoCotizacion ;
		private decimal AV40OV_ValorVenta ;
		/// <summary>
		/// Holds numeric file values before they are cast into the long or int fields.
		/// </summary>
		private decimal GXt_decimal2 ;
		private decimal A484OV_ValorVenta ;
		/// <summary>
		/// Country and group parameters that are copied into every row.
		/// </summary>
		private string AV24tbCountry ;
		private string AV25VELRANEXGrupoID ;
		private string AV9error ;
		private string AV13Sep ;
		private string AV8Delimitador ;
		private string Gx_msg ;
		private string AV57OV_Condicion ;
		private string AV38OV_CodigoColor ;
		private string AV52OV_TelefonoFijoCliente ;
		private string AV53OV_TelefonoMovilCliente ;
		private string AV56OV_AutorizacionTDP ;
		private string A1tbCountry ;
		private string A2VELRANEXGrupoID ;
		private string A475OV_Condicion ;
		private string A409OV_CodigoColor ;
		private string A496OV_TelefonoFijoCliente ;
		private string A497OV_TelefonoMovilCliente ;
		private string A500OV_AutorizacionTDP ;
		private string A1195OV_CargaHora ;
		private string Gx_time ;
		private string Gx_emsg ;
		private DateTime AV41OV_FechaVenta ;
		private DateTime A485OV_FechaVenta ;
		private DateTime A1194OV_CargaFecha ;
		private DateTime Gx_date ;
		/// <summary>
		/// The n-prefixed flags are the null indicators sent with each nullable column; true would
		/// write NULL.
		/// </summary>
		private bool n473OV_NombreEmpresa ;
		private bool n474OV_NombreVELRANEX ;
		private bool n475OV_Condicion ;
		private bool n476OV_Patente ;
		private bool n477OV_VIN ;
		private bool n478OV_CodigoMarca ;
		private bool n479OV_NombreMarca ;
		private bool n480OV_CodigoModelo ;
		private bool n481OV_NombreModelo ;
		private bool n482OV_Version ;
		private bool n409OV_CodigoColor ;
		private bool n483OV_NombreColor ;
		private bool n484OV_ValorVenta ;
		private bool n485OV_FechaVenta ;
		private bool n487OV_NombreCliente ;
		private bool n488OV_PrimerApellido ;
		private bool n489OV_SegundoApellido ;
		private bool n413OV_NombreCompleto ;
		private bool n490OV_DireccionCompleta ;
		private bool n491OV_CodigoPostal ;
		private bool n492OV_Comuna ;
		private bool n493OV_Localidad ;
		private bool n494OV_Provincia ;
		private bool n495OV_Pais ;
		private bool n496OV_TelefonoFijoCliente ;
		private bool n497OV_TelefonoMovilCliente ;
		private bool n498OV_EmailCliente ;
		private bool n499OV_RutCliente ;
		private bool n500OV_AutorizacionTDP ;
		private bool n1194OV_CargaFecha ;
		private bool n1195OV_CargaHora ;
		private bool n1196OV_Homologado ;
		private string AV10file ;
		private string AV28OV_CodigoDealer ;
		private string AV30OV_NombreEmpresa ;
		private string AV31OV_NombreVELRANEX ;
		private string AV32OV_Patente ;
		private string AV33OV_VIN ;
		private string AV34OV_CodigoMarca ;
		private string AV35OV_NombreMarca ;
		private string AV58OV_CodigoModelo ;
		private string AV36OV_NombreModelo ;
		private string AV37OV_Version ;
		private string AV39OV_NombreColor ;
		private string AV43OV_NombreCliente ;
		private string AV44OV_PrimerApellido ;
		private string AV45OV_SegundoApellido ;
		private string AV46OV_NombreCompleto ;
		private string AV47OV_DireccionCompleta ;
		private string AV50OV_Localidad ;
		private string AV59OV_Provincia ;
		private string AV51OV_Pais ;
		private string AV54OV_EmailCliente ;
		private string AV55OV_RutCliente ;
		private string A471OV_CodigoDealer ;
		private string A473OV_NombreEmpresa ;
		private string A474OV_NombreVELRANEX ;
		private string A476OV_Patente ;
		private string A477OV_VIN ;
		private string A478OV_CodigoMarca ;
		private string A479OV_NombreMarca ;
		private string A480OV_CodigoModelo ;
		private string A481OV_NombreModelo ;
		private string A482OV_Version ;
		private string A483OV_NombreColor ;
		private string A487OV_NombreCliente ;
		private string A488OV_PrimerApellido ;
		private string A489OV_SegundoApellido ;
		private string A413OV_NombreCompleto ;
		private string A490OV_DireccionCompleta ;
		private string A493OV_Localidad ;
		private string A494OV_Provincia ;
		private string A495OV_Pais ;
		private string A498OV_EmailCliente ;
		private string A499OV_RutCliente ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Receives the out value only when executeUdp calls execute.
		/// </summary>
		private string aP4_error ;
	}

}
