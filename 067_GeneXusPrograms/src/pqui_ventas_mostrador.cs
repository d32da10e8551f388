/*
 * Loads a semicolon-separated text file, read as windows-1252, into RENRETIA_VENTAS_MOSTRADOR,
 * with one insert for each line the loop reads. execute, executeUdp and executeSubmit put the
 * country, group, dealer code and file path into fields. initialize then builds the data-store
 * provider and stamps the load date and time, and executePrivate reads the file and inserts;
 * initialize must run before executePrivate. Each line's columns are read in a fixed order into AV
 * variables and copied into A columns with their null flags cleared. They are then passed to
 * cursor 0 of pqui_ventas_mostrador__default, whose parameter list fixes the insert's column
 * order. cleanup commits once at the end and closes connections only for an instance that built
 * its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure that reads a semicolon-separated counter-sales file and inserts one
	/// RENRETIA_VENTAS_MOSTRADOR row per line.
	/// </summary>
	public class pqui_ventas_mostrador : GXProcedure {
		/// <summary>
		/// Standalone constructor: builds its own context and loads its data stores, so IsMain is
		/// true and cleanup will close the connections this instance opened.
		/// </summary>
		public pqui_ventas_mostrador( )
		{
			context = new GeneXus.Application.GxContext( ) ;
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
		/// Shares the caller's context and connections; IsMain is false, so cleanup commits but
		/// leaves the connections open for the caller.
		/// </summary>
		public pqui_ventas_mostrador( IGxContext context )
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
		/// Loads the file AV11file into RENRETIA_VENTAS_MOSTRADOR for the given country and group.
		/// aP4_Gx_msg returns empty on success, or a read-error message naming the file.
		/// </summary>
		public void execute( string aP0_tbCountry ,
                           string aP1_VELRANEXGrupoID ,
                           int aP2_pVELRANEXCodigo ,
                           string aP3_file ,
                           out string aP4_Gx_msg )
		{
			this.AV65tbCountry = aP0_tbCountry;
			this.AV8VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			this.AV96pVELRANEXCodigo = aP2_pVELRANEXCodigo;
			this.AV11file = aP3_file;
			this.Gx_msg = "" ;
			// The four parameters are stored before initialize, which does not reset them.
			// initialize must come before executePrivate because it creates pr_default and
			// captures Gx_date and Gx_time.
			initialize();
			executePrivate();
			aP4_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// Same run as execute, for callers that want the message as a return value; the out
		/// argument lands in the aP4_Gx_msg field, and the method returns Gx_msg, which holds the
		/// same text.
		/// </summary>
		public string executeUdp( string aP0_tbCountry ,
                                 string aP1_VELRANEXGrupoID ,
                                 int aP2_pVELRANEXCodigo ,
                                 string aP3_file )
		{
			execute(aP0_tbCountry, aP1_VELRANEXGrupoID, aP2_pVELRANEXCodigo, aP3_file, out aP4_Gx_msg);
			return Gx_msg ;
		}

		public void executeSubmit( string aP0_tbCountry ,
                                  string aP1_VELRANEXGrupoID ,
                                  int aP2_pVELRANEXCodigo ,
                                  string aP3_file ,
                                  out string aP4_Gx_msg )
		{
			pqui_ventas_mostrador objpqui_ventas_mostrador;
			// The fresh instance comes from the parameterless constructor, so it has its own
			// context and IsMain is true; its cleanup closes that context's connections.
			objpqui_ventas_mostrador = new pqui_ventas_mostrador();
			objpqui_ventas_mostrador.AV65tbCountry = aP0_tbCountry;
			objpqui_ventas_mostrador.AV8VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			objpqui_ventas_mostrador.AV96pVELRANEXCodigo = aP2_pVELRANEXCodigo;
			objpqui_ventas_mostrador.AV11file = aP3_file;
			objpqui_ventas_mostrador.Gx_msg = "" ;
			objpqui_ventas_mostrador.context.SetSubmitInitialConfig(context);
			objpqui_ventas_mostrador.initialize();
			// Hands the prepared instance to Submit, with executePrivateCatch as the callback that
			// runs the load.
			Submit( executePrivateCatch,objpqui_ventas_mostrador);
			// The message is taken from this instance, not from the submitted one, so a read-error
			// message set by the submitted run does not reach this out parameter.
			aP4_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// Callback for Submit: an exception from the load is written to the event log under
		/// "Design" and then rethrown, so it still propagates.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pqui_ventas_mostrador)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Semicolon separator with an empty field delimiter, passed to dfropen together with
			// the windows-1252 encoding.
			AV64Sep = ";" ;
			AV9Delimitador = "" ;
			AV12i = (short)(context.FileIOInstance.dfropen(AV11file, 1024, AV64Sep, AV9Delimitador, "windows-1252"));
			// This first dfrnext reads the first line, but none of its fields are fetched, so that
			// line is never inserted; a file of three lines yields two rows. A non-zero status
			// here sends control to the else branch.
			AV12i = (short)(context.FileIOInstance.dfrnext());
			if ( ( AV12i == 0 ) )
			{
				Gx_msg = "" ;
				// Each further line that dfrnext reads with status 0 yields one insert; the loop
				// stops at the first non-zero status.
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					// Fields are fetched left to right in file-column order, so this sequence must
					// match the file layout; the number caps each text field's length. Each
					// fetch's status goes into AV12i and is replaced by the next, and the loop
					// tests only dfrnext.
					GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV71VM_CodigoDealer, 6));
					AV12i = (short)(GXt_int1);
					GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV72VM_CodigoAlmacen, 6));
					AV12i = (short)(GXt_int1);
					GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV73VM_NombreAlmacen, 60));
					AV12i = (short)(GXt_int1);
					GXt_int1 = (short)(context.FileIOInstance.dfrgnum( out  AV74VM_ImporteTotal));
					AV12i = (short)(GXt_int1);
					GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV75VM_SerieNumero, 10));
					AV12i = (short)(GXt_int1);
					GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV76VM_NombreCliente, 40));
					AV12i = (short)(GXt_int1);
					GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV77VM_PrimerApellido, 40));
					AV12i = (short)(GXt_int1);
					GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV78VM_SegundoApellido, 40));
					AV12i = (short)(GXt_int1);
					GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV79VM_NombreEmpresa, 60));
					AV12i = (short)(GXt_int1);
					GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV80VM_DireccionCompleta, 1024));
					AV12i = (short)(GXt_int1);
					// CP and Comuna pass through the decimal temporary GXt_decimal2 and are cast
					// to int. The cast drops any fraction, so 7600.9 becomes 7600, and throws
					// OverflowException outside the int range.
					GXt_decimal2 = (decimal)(AV81VM_CP);
					GXt_int1 = (short)(context.FileIOInstance.dfrgnum( out  GXt_decimal2));
					AV81VM_CP = (int)(GXt_decimal2);
					AV12i = (short)(GXt_int1);
					GXt_decimal2 = (decimal)(AV82VM_Comuna);
					GXt_int1 = (short)(context.FileIOInstance.dfrgnum( out  GXt_decimal2));
					AV82VM_Comuna = (int)(GXt_decimal2);
					AV12i = (short)(GXt_int1);
					GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV83VM_Localidad, 20));
					AV12i = (short)(GXt_int1);
					GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV84VM_Provincia, 25));
					AV12i = (short)(GXt_int1);
					GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV85VM_Pais, 30));
					AV12i = (short)(GXt_int1);
					GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV86VM_TelefonoFijoCliente, 20));
					AV12i = (short)(GXt_int1);
					GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV87VM_TelefonoMovilCliente, 20));
					AV12i = (short)(GXt_int1);
					GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV88VM_EmailCliente, 100));
					AV12i = (short)(GXt_int1);
					GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV89VM_RutCliente, 20));
					AV12i = (short)(GXt_int1);
					GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV90VM_AutorizacionTDP, 1));
					AV12i = (short)(GXt_int1);
					GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV91VM_Codigorepuesto, 15));
					AV12i = (short)(GXt_int1);
					GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV92VM_NombreRepuesto, 60));
					AV12i = (short)(GXt_int1);
					GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV93VM_FamiliaRepuesto, 15));
					AV12i = (short)(GXt_int1);
					GXt_int1 = (short)(context.FileIOInstance.dfrgnum( out  AV94VM_Cantidad));
					AV12i = (short)(GXt_int1);
					GXt_int1 = (short)(context.FileIOInstance.dfrgnum( out  AV95VM_PrecioUnitario));
					AV12i = (short)(GXt_int1);
					// Key columns from the parameters, so every row of one run shares the same
					// country and group.
					A1tbCountry = AV65tbCountry;
					A2VELRANEXGrupoID = AV8VELRANEXGrupoID;
					// The stored dealer code comes from pVELRANEXCodigo, not from the file column. Str
					// pads it to 6 places and Trim removes the padding, so 42 becomes "42". A code
					// of more than 6 digits does not fit the width of 6.
					A456VM_CodigoDealer = StringUtil.Trim( StringUtil.Str( (decimal)(AV96pVELRANEXCodigo), 6, 0));
					// Series number and store code, like the three columns above, go in without a
					// null flag because their parameters are not nullable.
					A340VM_SerieNumero = AV75VM_SerieNumero;
					A337VM_CodigoAlmacen = AV72VM_CodigoAlmacen;
					A338VM_NombreAlmacen = AV73VM_NombreAlmacen;
					// Every nullable column's n flag is cleared, so its value is sent even when
					// the file field was empty.
					n338VM_NombreAlmacen = false;
					A339VM_ImporteTotal = AV74VM_ImporteTotal;
					n339VM_ImporteTotal = false;
					A457VM_NombreCliente = AV76VM_NombreCliente;
					n457VM_NombreCliente = false;
					A458VM_PrimerApellido = AV77VM_PrimerApellido;
					n458VM_PrimerApellido = false;
					A459VM_SegundoApellido = AV78VM_SegundoApellido;
					n459VM_SegundoApellido = false;
					A460VM_NombreEmpresa = AV79VM_NombreEmpresa;
					n460VM_NombreEmpresa = false;
					A461VM_DireccionCompleta = AV80VM_DireccionCompleta;
					n461VM_DireccionCompleta = false;
					A346VM_CP = AV81VM_CP;
					n346VM_CP = false;
					A462VM_Comuna = AV82VM_Comuna;
					n462VM_Comuna = false;
					A463VM_Localidad = AV83VM_Localidad;
					n463VM_Localidad = false;
					A464VM_Provincia = AV84VM_Provincia;
					n464VM_Provincia = false;
					A465VM_Pais = AV85VM_Pais;
					n465VM_Pais = false;
					A466VM_TelefonoFijoCliente = AV86VM_TelefonoFijoCliente;
					n466VM_TelefonoFijoCliente = false;
					A467VM_TelefonoMovilCliente = AV87VM_TelefonoMovilCliente;
					n467VM_TelefonoMovilCliente = false;
					A468VM_EmailCliente = AV88VM_EmailCliente;
					n468VM_EmailCliente = false;
					A469VM_RutCliente = AV89VM_RutCliente;
					n469VM_RutCliente = false;
					A470VM_AutorizacionTDP = AV90VM_AutorizacionTDP;
					n470VM_AutorizacionTDP = false;
					A356VM_Codigorepuesto = AV91VM_Codigorepuesto;
					n356VM_Codigorepuesto = false;
					A357VM_NombreRepuesto = AV92VM_NombreRepuesto;
					n357VM_NombreRepuesto = false;
					A358VM_FamiliaRepuesto = AV93VM_FamiliaRepuesto;
					n358VM_FamiliaRepuesto = false;
					A331VM_Cantidad = AV94VM_Cantidad;
					n331VM_Cantidad = false;
					A359VM_PrecioUnitario = AV95VM_PrecioUnitario;
					n359VM_PrecioUnitario = false;
					// Gx_date and Gx_time are set once in initialize, so every row from one run
					// gets the same load date and time.
					A1184VM_CargaFecha = Gx_date;
					n1184VM_CargaFecha = false;
					A1185VM_CargaHora = Gx_time;
					n1185VM_CargaHora = false;
					// Homologado starts at 0 for each loaded row.
					A1186VM_Homologado = 0;
					n1186VM_Homologado = false;
					/* Using cursor P00182 */
					pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A456VM_CodigoDealer, A337VM_CodigoAlmacen, A340VM_SerieNumero, n338VM_NombreAlmacen, A338VM_NombreAlmacen, n339VM_ImporteTotal, A339VM_ImporteTotal, n457VM_NombreCliente, A457VM_NombreCliente, n458VM_PrimerApellido, A458VM_PrimerApellido, n459VM_SegundoApellido, A459VM_SegundoApellido, n460VM_NombreEmpresa, A460VM_NombreEmpresa, n461VM_DireccionCompleta, A461VM_DireccionCompleta, n346VM_CP, A346VM_CP, n462VM_Comuna, A462VM_Comuna, n463VM_Localidad, A463VM_Localidad, n464VM_Provincia, A464VM_Provincia, n465VM_Pais, A465VM_Pais, n466VM_TelefonoFijoCliente, A466VM_TelefonoFijoCliente, n467VM_TelefonoMovilCliente, A467VM_TelefonoMovilCliente, n468VM_EmailCliente, A468VM_EmailCliente, n469VM_RutCliente, A469VM_RutCliente, n470VM_AutorizacionTDP, A470VM_AutorizacionTDP, n356VM_Codigorepuesto, A356VM_Codigorepuesto, n357VM_NombreRepuesto, A357VM_NombreRepuesto, n358VM_FamiliaRepuesto, A358VM_FamiliaRepuesto, n331VM_Cantidad, A331VM_Cantidad, n359VM_PrecioUnitario, A359VM_PrecioUnitario, n1184VM_CargaFecha, A1184VM_CargaFecha, n1185VM_CargaHora, A1185VM_CargaHora, n1186VM_Homologado, A1186VM_Homologado});
					pr_default.close(0);
					// The table is marked as changed in the smart cache after every insert, not
					// once per run.
					dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_VENTAS_MOSTRADOR") ;
					// Status 1 sets Gx_err and a GXM_noupdate message, but the loop carries on and
					// the next row resets both, so only the last row's status remains; neither
					// reaches Gx_msg.
					if ( (pr_default.getStatus(0) == 1) )
					{
						context.Gx_err = 1 ;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0 ;
						Gx_emsg = "";
					}
				}
				// Closes the file once dfrnext reports no further line.
				AV12i = (short)(context.FileIOInstance.dfrclose());
			}
			else
			{
				// The file is closed on this path too; Gx_msg then names the file, and no row has
				// been inserted.
				AV12i = (short)(context.FileIOInstance.dfrclose());
				Gx_msg = "Error Leyendo el archivo " + AV11file;
			}
			cleanup();
		}

		/// <summary>
		/// Commits the run's inserts together after the loop, closes connections only when this
		/// instance created its own context, then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pqui_ventas_mostrador",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Nothing to close here: the only cursor is closed right after each insert.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the working fields and builds pr_default over the pqui_ventas_mostrador__default
		/// cursor set; the four parameter fields are left as execute set them.
		/// </summary>
		public override void initialize( )
		{
			Gx_msg = "" ;
			AV64Sep = "" ;
			AV9Delimitador = "" ;
			AV71VM_CodigoDealer = "" ;
			AV72VM_CodigoAlmacen = "" ;
			AV73VM_NombreAlmacen = "" ;
			AV75VM_SerieNumero = "" ;
			AV76VM_NombreCliente = "" ;
			AV77VM_PrimerApellido = "" ;
			AV78VM_SegundoApellido = "" ;
			AV79VM_NombreEmpresa = "" ;
			AV80VM_DireccionCompleta = "" ;
			AV83VM_Localidad = "" ;
			AV84VM_Provincia = "" ;
			AV85VM_Pais = "" ;
			AV86VM_TelefonoFijoCliente = "" ;
			AV87VM_TelefonoMovilCliente = "" ;
			AV88VM_EmailCliente = "" ;
			AV89VM_RutCliente = "" ;
			AV90VM_AutorizacionTDP = "" ;
			AV91VM_Codigorepuesto = "" ;
			AV92VM_NombreRepuesto = "" ;
			AV93VM_FamiliaRepuesto = "" ;
			A1tbCountry = "" ;
			A2VELRANEXGrupoID = "" ;
			A456VM_CodigoDealer = "" ;
			A340VM_SerieNumero = "" ;
			A337VM_CodigoAlmacen = "" ;
			A338VM_NombreAlmacen = "" ;
			A457VM_NombreCliente = "" ;
			A458VM_PrimerApellido = "" ;
			A459VM_SegundoApellido = "" ;
			A460VM_NombreEmpresa = "" ;
			A461VM_DireccionCompleta = "" ;
			A463VM_Localidad = "" ;
			A464VM_Provincia = "" ;
			A465VM_Pais = "" ;
			A466VM_TelefonoFijoCliente = "" ;
			A467VM_TelefonoMovilCliente = "" ;
			A468VM_EmailCliente = "" ;
			A469VM_RutCliente = "" ;
			A470VM_AutorizacionTDP = "" ;
			A356VM_Codigorepuesto = "" ;
			A357VM_NombreRepuesto = "" ;
			A358VM_FamiliaRepuesto = "" ;
			A1184VM_CargaFecha = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			A1185VM_CargaHora = "" ;
			Gx_time = "" ;
			Gx_emsg = "" ;
			pr_default = new DataStoreProvider(context, new pqui_ventas_mostrador__default(),
				new Object[][] {
				    new Object[] {
				   }
				}
			);
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			// Clears the error flag before any insert runs.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Status of the latest file call, overwritten by each call.
		/// </summary>
		private short AV12i ;
		/// <summary>
		/// Temporary for each field fetch's status before it is copied to AV12i.
		/// </summary>
		private short GXt_int1 ;
		private short A1186VM_Homologado ;
		private int AV96pVELRANEXCodigo ;
		private int AV81VM_CP ;
		private int AV82VM_Comuna ;
		private int GX_INS47 ;
		private int A346VM_CP ;
		private int A462VM_Comuna ;
		private decimal AV74VM_ImporteTotal ;
		/// <summary>
		/// Temporary that carries a numeric file field into the int CP and Comuna variables.
		/// </summary>
		private decimal GXt_decimal2 ;
		private decimal AV94VM_Cantidad ;
		private decimal AV95VM_PrecioUnitario ;
		private decimal A339VM_ImporteTotal ;
		private decimal A331VM_Cantidad ;
		private decimal A359VM_PrecioUnitario ;
		private string AV65tbCountry ;
		private string AV8VELRANEXGrupoID ;
		private string Gx_msg ;
		private string AV64Sep ;
		private string AV9Delimitador ;
		private string AV86VM_TelefonoFijoCliente ;
		private string AV87VM_TelefonoMovilCliente ;
		private string AV90VM_AutorizacionTDP ;
		private string A1tbCountry ;
		private string A2VELRANEXGrupoID ;
		private string A466VM_TelefonoFijoCliente ;
		private string A467VM_TelefonoMovilCliente ;
		private string A470VM_AutorizacionTDP ;
		private string A1185VM_CargaHora ;
		private string Gx_time ;
		private string Gx_emsg ;
		private DateTime A1184VM_CargaFecha ;
		private DateTime Gx_date ;
		/// <summary>
		/// Null flags passed just before each nullable value in the insert's argument array; the
		/// load sets every one of them to false.
		/// </summary>
		private bool n338VM_NombreAlmacen ;
		private bool n339VM_ImporteTotal ;
		private bool n457VM_NombreCliente ;
		private bool n458VM_PrimerApellido ;
		private bool n459VM_SegundoApellido ;
		private bool n460VM_NombreEmpresa ;
		private bool n461VM_DireccionCompleta ;
		private bool n346VM_CP ;
		private bool n462VM_Comuna ;
		private bool n463VM_Localidad ;
		private bool n464VM_Provincia ;
		private bool n465VM_Pais ;
		private bool n466VM_TelefonoFijoCliente ;
		private bool n467VM_TelefonoMovilCliente ;
		private bool n468VM_EmailCliente ;
		private bool n469VM_RutCliente ;
		private bool n470VM_AutorizacionTDP ;
		private bool n356VM_Codigorepuesto ;
		private bool n357VM_NombreRepuesto ;
		private bool n358VM_FamiliaRepuesto ;
		private bool n331VM_Cantidad ;
		private bool n359VM_PrecioUnitario ;
		private bool n1184VM_CargaFecha ;
		private bool n1185VM_CargaHora ;
		private bool n1186VM_Homologado ;
		private string AV11file ;
		private string AV71VM_CodigoDealer ;
		private string AV72VM_CodigoAlmacen ;
		private string AV73VM_NombreAlmacen ;
		private string AV75VM_SerieNumero ;
		private string AV76VM_NombreCliente ;
		private string AV77VM_PrimerApellido ;
		private string AV78VM_SegundoApellido ;
		private string AV79VM_NombreEmpresa ;
		private string AV80VM_DireccionCompleta ;
		private string AV83VM_Localidad ;
		private string AV84VM_Provincia ;
		private string AV85VM_Pais ;
		private string AV88VM_EmailCliente ;
		private string AV89VM_RutCliente ;
		private string AV91VM_Codigorepuesto ;
		private string AV92VM_NombreRepuesto ;
		private string AV93VM_FamiliaRepuesto ;
		private string A456VM_CodigoDealer ;
		private string A340VM_SerieNumero ;
		private string A337VM_CodigoAlmacen ;
		private string A338VM_NombreAlmacen ;
		private string A457VM_NombreCliente ;
		private string A458VM_PrimerApellido ;
		private string A459VM_SegundoApellido ;
		private string A460VM_NombreEmpresa ;
		private string A461VM_DireccionCompleta ;
		private string A463VM_Localidad ;
		private string A464VM_Provincia ;
		private string A465VM_Pais ;
		private string A468VM_EmailCliente ;
		private string A469VM_RutCliente ;
		private string A356VM_Codigorepuesto ;
		private string A357VM_NombreRepuesto ;
		private string A358VM_FamiliaRepuesto ;
		/// <summary>
		/// Data stores fetched in both constructors; in this class only dsDefault is used, for the
		/// smart cache.
		/// </summary>
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Created in initialize; cursor 0 is the insert.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Target of executeUdp's out argument.
		/// </summary>
		private string aP4_Gx_msg ;
	}

	/// <summary>
	/// Cursor definitions for the single insert into RENRETIA_VENTAS_MOSTRADOR.
	/// </summary>
	public class pqui_ventas_mostrador__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the definitions if needed and wraps the single definition in an UpdateCursor,
		/// which is cursor 0 for pr_default.execute(0).
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so it is built on the first call and shared by every instance afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00182;
				// Types and widths here bound what the database receives. VM_CodigoDealer is
				// NVarChar 6, matching the width-6 Str that builds it, and VM_Cantidad is Decimal
				// 7,2 while the two amounts are 12,2.
				prmP00182 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VM_CodigoDealer",GXType.NVarChar,6,0) ,
				new ParDef("@VM_CodigoAlmacen",GXType.NVarChar,6,0) ,
				new ParDef("@VM_SerieNumero",GXType.NVarChar,10,0) ,
				new ParDef("@VM_NombreAlmacen",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@VM_ImporteTotal",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@VM_NombreCliente",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@VM_PrimerApellido",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@VM_SegundoApellido",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@VM_NombreEmpresa",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@VM_DireccionCompleta",GXType.NVarChar,1024,0){Nullable=true} ,
				new ParDef("@VM_CP",GXType.Int32,5,0){Nullable=true} ,
				new ParDef("@VM_Comuna",GXType.Int32,5,0){Nullable=true} ,
				new ParDef("@VM_Localidad",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@VM_Provincia",GXType.NVarChar,25,0){Nullable=true} ,
				new ParDef("@VM_Pais",GXType.NVarChar,30,0){Nullable=true} ,
				new ParDef("@VM_TelefonoFijoCliente",GXType.NChar,20,0){Nullable=true} ,
				new ParDef("@VM_TelefonoMovilCliente",GXType.NChar,20,0){Nullable=true} ,
				new ParDef("@VM_EmailCliente",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@VM_RutCliente",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@VM_AutorizacionTDP",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@VM_Codigorepuesto",GXType.NVarChar,15,0){Nullable=true} ,
				new ParDef("@VM_NombreRepuesto",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@VM_FamiliaRepuesto",GXType.NVarChar,15,0){Nullable=true} ,
				new ParDef("@VM_Cantidad",GXType.Decimal,7,2){Nullable=true} ,
				new ParDef("@VM_PrecioUnitario",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@VM_CargaFecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@VM_CargaHora",GXType.NChar,8,0){Nullable=true} ,
				new ParDef("@VM_Homologado",GXType.Int16,1,0){Nullable=true}
				};
				// The column list and the VALUES list follow the same order as prmP00182 and as
				// the argument array in executePrivate.
				def= new CursorDef[] {
				    new CursorDef("P00182", "INSERT INTO [RENRETIA_VENTAS_MOSTRADOR]([tbCountry], [VELRANEXGrupoID], [VM_CodigoDealer], [VM_CodigoAlmacen], [VM_SerieNumero], [VM_NombreAlmacen], [VM_ImporteTotal], [VM_NombreCliente], [VM_PrimerApellido], [VM_SegundoApellido], [VM_NombreEmpresa], [VM_DireccionCompleta], [VM_CP], [VM_Comuna], [VM_Localidad], [VM_Provincia], [VM_Pais], [VM_TelefonoFijoCliente], [VM_TelefonoMovilCliente], [VM_EmailCliente], [VM_RutCliente], [VM_AutorizacionTDP], [VM_Codigorepuesto], [VM_NombreRepuesto], [VM_FamiliaRepuesto], [VM_Cantidad], [VM_PrecioUnitario], [VM_CargaFecha], [VM_CargaHora], [VM_Homologado]) VALUES(@tbCountry, @VELRANEXGrupoID, @VM_CodigoDealer, @VM_CodigoAlmacen, @VM_SerieNumero, @VM_NombreAlmacen, @VM_ImporteTotal, @VM_NombreCliente, @VM_PrimerApellido, @VM_SegundoApellido, @VM_NombreEmpresa, @VM_DireccionCompleta, @VM_CP, @VM_Comuna, @VM_Localidad, @VM_Provincia, @VM_Pais, @VM_TelefonoFijoCliente, @VM_TelefonoMovilCliente, @VM_EmailCliente, @VM_RutCliente, @VM_AutorizacionTDP, @VM_Codigorepuesto, @VM_NombreRepuesto, @VM_FamiliaRepuesto, @VM_Cantidad, @VM_PrecioUnitario, @VM_CargaFecha, @VM_CargaHora, @VM_Homologado)", GxErrorMask.GX_NOMASK,prmP00182)
				};
			}
		}

		/// <summary>
		/// Left empty because the only cursor is an insert that returns no rows.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public pqui_ventas_mostrador__default()
			: base()
		{
		}
	}

}
