/*
 * Copies each item of a received repair-order collection into two tables. For every item it
 * inserts one row into RENRETIA_ORDENES_REPARACION and one into
 * RENRETIA_ORDENES_REPARACIONRepuesto, both keyed by the country and group strings passed in plus
 * the item's dealer code and parsed order number. A caller runs it synchronously through execute,
 * which copies the ref arguments into fields, calls initialize and then executePrivate, or in the
 * background through executeSubmit on a fresh instance. executePrivate sorts the collection, maps
 * each item's properties onto the A-prefixed column fields and runs the two insert cursors held by
 * pr_default. It ends in cleanup, which closes connections only when the instance owns its
 * context.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Background procedure that inserts one RENRETIA_ORDENES_REPARACION header row and one
	/// RENRETIA_ORDENES_REPARACIONRepuesto part row per item of the received collection. All inserts
	/// share one commit, issued in cleanup.
	/// </summary>
	public class pqui_ordenes_reparacion_nordafen : GXProcedure
	{
		/// <summary>
		/// Stand-alone entry point: builds its own context and loads its data stores, and IsMain =
		/// true makes cleanup close the connections this instance opened.
		/// </summary>
		public pqui_ordenes_reparacion_nordafen( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
				dsSytaVia = context.GetDataStore("SytaVia");
				dsAzure = context.GetDataStore("Azure");
				dsActa = context.GetDataStore("Acta");
				dsGAM = context.GetDataStore("GAM");
				dsDefault = context.GetDataStore("Default");
				context.SetDefaultTheme("WorkWithPlusTheme");
			}

		/// <summary>
		/// Used when called from another program: it shares the caller's context, so the commit in
		/// cleanup runs on that context, and IsMain = false leaves closing connections to the
		/// caller.
		/// </summary>
		public pqui_ordenes_reparacion_nordafen( IGxContext context )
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
		/// initialize must run before executePrivate because it creates pr_default and captures the
		/// load date and time; afterwards the fields are written back to the ref parameters,
		/// including the collection reference on which executePrivate has called Sort.
		/// </summary>
		public void execute( ref string aP0_tbcountry ,
							 ref string aP1_VELRANEXGrupoID ,
							 ref GXBaseCollection<SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem> aP2_Ordenes_Reparacion_Nordafen )
		{
			this.AV12tbcountry = aP0_tbcountry;
			this.AV8VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			this.AV11Ordenes_Reparacion_Nordafen = aP2_Ordenes_Reparacion_Nordafen;

			initialize();
			executePrivate();
			aP0_tbcountry=this.AV12tbcountry;
			aP1_VELRANEXGrupoID=this.AV8VELRANEXGrupoID;
			aP2_Ordenes_Reparacion_Nordafen=this.AV11Ordenes_Reparacion_Nordafen;
		}

		/// <summary>
		/// Variant that returns the collection instead of taking it by reference; execute assigns
		/// AV11Ordenes_Reparacion_Nordafen from its third argument, and that field is what is
		/// returned.
		/// </summary>
		public GXBaseCollection<SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem> executeUdp( ref string aP0_tbcountry ,
																											 ref string aP1_VELRANEXGrupoID )
		{
			execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_Ordenes_Reparacion_Nordafen);
			return AV11Ordenes_Reparacion_Nordafen ;
		}

		/// <summary>
		/// Queues the work on a new instance with its own context, configured from this one by
		/// SetSubmitInitialConfig; inputs are copied there and initialize runs before Submit, so
		/// the instance is ready when executePrivateCatch receives it as state.
		/// </summary>
		public void executeSubmit( ref string aP0_tbcountry ,
								   ref string aP1_VELRANEXGrupoID ,
								   ref GXBaseCollection<SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem> aP2_Ordenes_Reparacion_Nordafen )
		{
			pqui_ordenes_reparacion_nordafen objpqui_ordenes_reparacion_nordafen;
			objpqui_ordenes_reparacion_nordafen = new pqui_ordenes_reparacion_nordafen();
			objpqui_ordenes_reparacion_nordafen.AV12tbcountry = aP0_tbcountry;
			objpqui_ordenes_reparacion_nordafen.AV8VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			objpqui_ordenes_reparacion_nordafen.AV11Ordenes_Reparacion_Nordafen = aP2_Ordenes_Reparacion_Nordafen;
			objpqui_ordenes_reparacion_nordafen.context.SetSubmitInitialConfig(context);
			objpqui_ordenes_reparacion_nordafen.initialize();
			Submit( executePrivateCatch,objpqui_ordenes_reparacion_nordafen);
			// The values written back come from this instance's fields, not from the submitted
			// instance.
			aP0_tbcountry=this.AV12tbcountry;
			aP1_VELRANEXGrupoID=this.AV8VELRANEXGrupoID;
			aP2_Ordenes_Reparacion_Nordafen=this.AV11Ordenes_Reparacion_Nordafen;
		}

		/// <summary>
		/// Wrapper for background runs: logs any exception from executePrivate to the event log
		/// under the "Design" category and then rethrows it, so the exception still propagates.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pqui_ordenes_reparacion_nordafen)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw ;
			}
		}

		/// <summary>
		/// Walks the collection with the 1-based index AV15GXV1 up to Count; an empty collection
		/// inserts nothing but still reaches cleanup and its commit.
		/// </summary>
		void executePrivate( )
		{
			AV9item = new SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem(context);
			// Sort is called on the collection object received from the caller, keyed on the
			// numeroOrden property, before any insert runs.
			AV11Ordenes_Reparacion_Nordafen.Sort("numeroOrden");
			AV15GXV1 = 1;
			while ( AV15GXV1 <= AV11Ordenes_Reparacion_Nordafen.Count )
			{
				// Item is 1-based, matching the index that starts at 1 and stops after Count.
				AV9item = ((SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem)AV11Ordenes_Reparacion_Nordafen.Item(AV15GXV1));
				/*
					INSERT RECORD ON TABLE RENRETIA_ORDENES_REPARACION

				*/
				A1tbCountry = AV12tbcountry;
				// Key columns of the header row: country and group come from the arguments and are
				// the same for every item, while dealer code and order number come from the item;
				// these four get no null flag, unlike the other columns.
				A2VELRANEXGrupoID = AV8VELRANEXGrupoID;
				A517OR_CodigoDealer = AV9item.gxTpr_Coddealer;
				// The order number arrives as text, is parsed with "." as decimal separator and
				// then cast to int, so any fraction is cut off: "1045.9" becomes 1045.
				A360OR_NOrden = (int)(NumberUtil.Val(AV9item.gxTpr_Numeroorden, "."));
				A361OR_CodigoTaller = (int)(NumberUtil.Val(AV9item.gxTpr_Codtaller, "."));
				// Each n-prefixed flag set to false marks its column as not null; the cursor
				// receives each flag just before its value.
				n361OR_CodigoTaller = false;
				A362OR_NombreTaller = AV9item.gxTpr_Nombretaller;
				n362OR_NombreTaller = false;
				A518OR_CodigoMarca = AV9item.gxTpr_Codmarca;
				n518OR_CodigoMarca = false;
				A519OR_NombreMarca = AV9item.gxTpr_Marca;
				n519OR_NombreMarca = false;
				A520OR_CodigoModelo = AV9item.gxTpr_Codmodelo;
				n520OR_CodigoModelo = false;
				A521OR_NombreModelo = AV9item.gxTpr_Modelo;
				n521OR_NombreModelo = false;
				A367OR_CodigoVersion = AV9item.gxTpr_Codversion;
				n367OR_CodigoVersion = false;
				A522OR_Version = AV9item.gxTpr_Versionveh;
				n522OR_Version = false;
				A523OR_NombreColor = AV9item.gxTpr_Color;
				n523OR_NombreColor = false;
				A370OR_FechaIngreso = context.localUtil.CToD( AV9item.gxTpr_Fechaingreso, 2);
				n370OR_FechaIngreso = false;
				A524OR_VIN = AV9item.gxTpr_Vin;
				n524OR_VIN = false;
				A525OR_Patente = AV9item.gxTpr_Patente;
				n525OR_Patente = false;
				// The cast to int drops any fractional kilometres.
				A373OR_Kilometraje = (int)(AV9item.gxTpr_Kilometraje);
				n373OR_Kilometraje = false;
				A374OR_TipoOT = AV9item.gxTpr_Tipoot;
				n374OR_TipoOT = false;
				A377OR_MontoTotal_MOM = (decimal)(AV9item.gxTpr_Totalmomec);
				n377OR_MontoTotal_MOM = false;
				A376OR_CodigoPos = AV9item.gxTpr_Codigospos;
				n376OR_CodigoPos = false;
				// The POS quantity and unit value are stored as text: Str formats the number at
				// width 10 with no decimals and Trim removes the padding, so 3 is stored as "3".
				A379OR_CantidadPos = StringUtil.Trim( StringUtil.Str( (decimal)(AV9item.gxTpr_Cantidadpos), 10, 0));
				n379OR_CantidadPos = false;
				A380OR_ValorUnitPos = StringUtil.Trim( StringUtil.Str( (decimal)(AV9item.gxTpr_Valorunitpos), 10, 0));
				n380OR_ValorUnitPos = false;
				A381OR_MontoTotal_MODyP = (decimal)(AV9item.gxTpr_Manoobradyp);
				n381OR_MontoTotal_MODyP = false;
				A382OR_MontoRepServ = (decimal)(AV9item.gxTpr_Reptosservicio);
				n382OR_MontoRepServ = false;
				A383OR_MontoTotal_Lubricante = (decimal)(AV9item.gxTpr_Lubricantes);
				n383OR_MontoTotal_Lubricante = false;
				A384OR_CodigoLubricante = AV9item.gxTpr_Codlubricante;
				n384OR_CodigoLubricante = false;
				A385OR_CantidadLubricante = (decimal)(AV9item.gxTpr_Cantlubricante);
				n385OR_CantidadLubricante = false;
				A386OR_ValorLubricante = (decimal)(AV9item.gxTpr_Valorlubricante);
				n386OR_ValorLubricante = false;
				A387OR_MontoTotalExternos = (decimal)(AV9item.gxTpr_Trabterceros);
				n387OR_MontoTotalExternos = false;
				A388OR_MontoTotalDescuentos = (decimal)(AV9item.gxTpr_Descuentos);
				n388OR_MontoTotalDescuentos = false;
				A389OR_TotalHorasVendidas = (decimal)(AV9item.gxTpr_Horasvendidas);
				n389OR_TotalHorasVendidas = false;
				A390OR_NDocumentoVenta = (int)(NumberUtil.Val(AV9item.gxTpr_Numerodocumento, "."));
				n390OR_NDocumentoVenta = false;
				A391OR_TipoDocumento = AV9item.gxTpr_Tipodocumento;
				n391OR_TipoDocumento = false;
				A392OR_FechaDocumentoVenta = context.localUtil.CToD( AV9item.gxTpr_Fechadoc, 2);
				n392OR_FechaDocumentoVenta = false;
				A526OR_NombreCliente = AV9item.gxTpr_Nombrecliente;
				n526OR_NombreCliente = false;
				A527OR_PrimerApellido = AV9item.gxTpr_Apellidop;
				n527OR_PrimerApellido = false;
				A528OR_SegundoApellido = AV9item.gxTpr_Apellidom;
				n528OR_SegundoApellido = false;
				A529OR_NombreEmpresa = AV9item.gxTpr_Nombrecompleto;
				n529OR_NombreEmpresa = false;
				A530OR_DireccionCompleta = AV9item.gxTpr_Direccion;
				n530OR_DireccionCompleta = false;
				A531OR_CodigoPostal = AV9item.gxTpr_Codpostal;
				n531OR_CodigoPostal = false;
				A532OR_Comuna = AV9item.gxTpr_Comuna;
				n532OR_Comuna = false;
				A533OR_Localidad = AV9item.gxTpr_Localidad;
				n533OR_Localidad = false;
				A394OR_Ciudad = AV9item.gxTpr_Ciudad;
				n394OR_Ciudad = false;
				A534OR_Provincia = AV9item.gxTpr_Provincia;
				n534OR_Provincia = false;
				A535OR_Pais = AV9item.gxTpr_Pais;
				n535OR_Pais = false;
				A536OR_TelefonoFijoCliente = AV9item.gxTpr_Telefonofijo;
				n536OR_TelefonoFijoCliente = false;
				A537OR_TelefonoMovilCliente = AV9item.gxTpr_Telefonomovil;
				n537OR_TelefonoMovilCliente = false;
				A538OR_EmailCliente = AV9item.gxTpr_Mail;
				n538OR_EmailCliente = false;
				// RutCliente is not read from the item; every header row gets the constant "1-9".
				A539OR_RutCliente = "1-9";
				n539OR_RutCliente = false;
				A540OR_AutorizacionTDP = AV9item.gxTpr_Tratdatospersonales;
				n540OR_AutorizacionTDP = false;
				A398OR_TotalInsumosPanol = (decimal)(AV9item.gxTpr_Totalinsumos);
				n398OR_TotalInsumosPanol = false;
				A563OR_NombreAsesor = AV9item.gxTpr_Nombreasesor;
				n563OR_NombreAsesor = false;
				A564OR_NombreTecnico = AV9item.gxTpr_Nombretecnico;
				n564OR_NombreTecnico = false;
				// Homologado starts at 0 for every inserted header row.
				A980OR_Homologado = 0;
				n980OR_Homologado = false;
				// Load date and time come from Gx_date and Gx_time, captured once in initialize,
				// so all rows of one call carry the same stamp.
				A1187OR_CargaFecha = Gx_date;
				n1187OR_CargaFecha = false;
				A1188OR_CargaHora = Gx_time;
				n1188OR_CargaHora = false;
				/* Using cursor P001Q6 */
				pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, n361OR_CodigoTaller, A361OR_CodigoTaller, n362OR_NombreTaller, A362OR_NombreTaller, n518OR_CodigoMarca, A518OR_CodigoMarca, n519OR_NombreMarca, A519OR_NombreMarca, n520OR_CodigoModelo, A520OR_CodigoModelo, n521OR_NombreModelo, A521OR_NombreModelo, n367OR_CodigoVersion, A367OR_CodigoVersion, n522OR_Version, A522OR_Version, n523OR_NombreColor, A523OR_NombreColor, n370OR_FechaIngreso, A370OR_FechaIngreso, n524OR_VIN, A524OR_VIN, n525OR_Patente, A525OR_Patente, n373OR_Kilometraje, A373OR_Kilometraje, n374OR_TipoOT, A374OR_TipoOT, n377OR_MontoTotal_MOM, A377OR_MontoTotal_MOM, n376OR_CodigoPos, A376OR_CodigoPos, n379OR_CantidadPos, A379OR_CantidadPos, n380OR_ValorUnitPos, A380OR_ValorUnitPos, n381OR_MontoTotal_MODyP, A381OR_MontoTotal_MODyP, n382OR_MontoRepServ, A382OR_MontoRepServ, n383OR_MontoTotal_Lubricante, A383OR_MontoTotal_Lubricante, n384OR_CodigoLubricante, A384OR_CodigoLubricante, n385OR_CantidadLubricante, A385OR_CantidadLubricante, n386OR_ValorLubricante, A386OR_ValorLubricante, n387OR_MontoTotalExternos, A387OR_MontoTotalExternos, n388OR_MontoTotalDescuentos, A388OR_MontoTotalDescuentos, n389OR_TotalHorasVendidas, A389OR_TotalHorasVendidas, n390OR_NDocumentoVenta, A390OR_NDocumentoVenta, n391OR_TipoDocumento, A391OR_TipoDocumento, n392OR_FechaDocumentoVenta, A392OR_FechaDocumentoVenta, n526OR_NombreCliente, A526OR_NombreCliente, n527OR_PrimerApellido, A527OR_PrimerApellido, n528OR_SegundoApellido, A528OR_SegundoApellido, n529OR_NombreEmpresa, A529OR_NombreEmpresa, n530OR_DireccionCompleta, A530OR_DireccionCompleta, n531OR_CodigoPostal, A531OR_CodigoPostal, n532OR_Comuna, A532OR_Comuna, n533OR_Localidad, A533OR_Localidad, n394OR_Ciudad, A394OR_Ciudad, n534OR_Provincia, A534OR_Provincia, n535OR_Pais, A535OR_Pais, n536OR_TelefonoFijoCliente, A536OR_TelefonoFijoCliente, n537OR_TelefonoMovilCliente, A537OR_TelefonoMovilCliente, n538OR_EmailCliente, A538OR_EmailCliente, n539OR_RutCliente, A539OR_RutCliente, n540OR_AutorizacionTDP, A540OR_AutorizacionTDP, n398OR_TotalInsumosPanol, A398OR_TotalInsumosPanol, n563OR_NombreAsesor, A563OR_NombreAsesor, n564OR_NombreTecnico, A564OR_NombreTecnico, n980OR_Homologado, A980OR_Homologado, n1187OR_CargaFecha, A1187OR_CargaFecha, n1188OR_CargaHora, A1188OR_CargaHora});
				// Cursor 0 above received the key values first, then a flag and value pair for
				// each nullable column; any added column must keep that pairing and the order the
				// cursor definition expects.
				pr_default.close(0);
				// Marks the table as changed in the smart cache, so cached reads of
				// RENRETIA_ORDENES_REPARACION are refreshed after this insert.
				dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_ORDENES_REPARACION") ;
				// Status 1 from cursor 0 sets Gx_err to 1 with the GXM_noupdate message. The loop
				// does not stop, and the next insert's check overwrites both values, so after the
				// loop they reflect only the last insert.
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
				/*
					INSERT RECORD ON TABLE RENRETIA_ORDENES_REPARACIONRepuesto

				*/
				A1tbCountry = AV12tbcountry;
				// The part row repeats the header's four key values from the same item, so it
				// links to the header inserted just above; each item therefore yields one header
				// insert and one part insert.
				A2VELRANEXGrupoID = AV8VELRANEXGrupoID;
				A517OR_CodigoDealer = AV9item.gxTpr_Coddealer;
				A360OR_NOrden = (int)(NumberUtil.Val(AV9item.gxTpr_Numeroorden, "."));
				// The part line number is parsed from Idregistro and cast to short; a parsed value
				// outside -32768 to 32767 makes the decimal-to-short conversion throw
				// OverflowException.
				A571ORD_RepuestoLinea = (short)(NumberUtil.Val(AV9item.gxTpr_Idregistro, "."));
				A572ORD_RepuestoCodigo = AV9item.gxTpr_Codrepuestos;
				n572ORD_RepuestoCodigo = false;
				A573ORD_RepuestoCantidad = (decimal)(AV9item.gxTpr_Cantidadrep);
				n573ORD_RepuestoCantidad = false;
				A574ORD_RepuestoValor = (decimal)(AV9item.gxTpr_Valorrepto);
				n574ORD_RepuestoValor = false;
				/* Using cursor P001Q7 */
				pr_default.execute(1, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden, A571ORD_RepuestoLinea, n572ORD_RepuestoCodigo, A572ORD_RepuestoCodigo, n573ORD_RepuestoCantidad, A573ORD_RepuestoCantidad, n574ORD_RepuestoValor, A574ORD_RepuestoValor});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_ORDENES_REPARACIONRepuesto") ;
				// Same status handling as for the header insert, applied to cursor 1.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV15GXV1 = (int)(AV15GXV1+1);
				/* End For */
			}
			// cleanup is called from inside executePrivate, so both the synchronous and the
			// submitted path commit without the caller invoking it.
			cleanup();
		}

		/// <summary>
		/// Commits all data stores under this procedure's name in one call, covering every insert
		/// of the loop; an insert that reports status 1 does not stop the loop, so the commit still
		/// runs for the rest.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pqui_ordenes_reparacion_nordafen",pr_default);
			CloseOpenCursors();
			// Only an instance that created its own context closes the connections; a shared
			// context stays open for its owner.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Empty because each cursor is already closed right after its insert in executePrivate.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the column fields to empty strings and DateTime.MinValue, builds pr_default with
		/// two cursors (index 0 for the header insert, 1 for the part insert), each with an empty
		/// buffer, and captures the date and time used as the load stamp.
		/// </summary>
		public override void initialize( )
		{
			AV9item = new SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem(context);
			A1tbCountry = "" ;
			A2VELRANEXGrupoID = "" ;
			A517OR_CodigoDealer = "" ;
			A362OR_NombreTaller = "" ;
			A518OR_CodigoMarca = "" ;
			A519OR_NombreMarca = "" ;
			A520OR_CodigoModelo = "" ;
			A521OR_NombreModelo = "" ;
			A367OR_CodigoVersion = "" ;
			A522OR_Version = "" ;
			A523OR_NombreColor = "" ;
			A370OR_FechaIngreso = DateTime.MinValue;
			A524OR_VIN = "" ;
			A525OR_Patente = "" ;
			A374OR_TipoOT = "" ;
			A376OR_CodigoPos = "" ;
			A379OR_CantidadPos = "" ;
			A380OR_ValorUnitPos = "" ;
			A384OR_CodigoLubricante = "" ;
			A391OR_TipoDocumento = "" ;
			A392OR_FechaDocumentoVenta = DateTime.MinValue;
			A526OR_NombreCliente = "" ;
			A527OR_PrimerApellido = "" ;
			A528OR_SegundoApellido = "" ;
			A529OR_NombreEmpresa = "" ;
			A530OR_DireccionCompleta = "" ;
			A531OR_CodigoPostal = "" ;
			A532OR_Comuna = "" ;
			A533OR_Localidad = "" ;
			A394OR_Ciudad = "" ;
			A534OR_Provincia = "" ;
			A535OR_Pais = "" ;
			A536OR_TelefonoFijoCliente = "" ;
			A537OR_TelefonoMovilCliente = "" ;
			A538OR_EmailCliente = "" ;
			A539OR_RutCliente = "" ;
			A540OR_AutorizacionTDP = "" ;
			A563OR_NombreAsesor = "" ;
			A564OR_NombreTecnico = "" ;
			A1187OR_CargaFecha = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			A1188OR_CargaHora = "" ;
			Gx_time = "" ;
			Gx_emsg = "" ;
			A572ORD_RepuestoCodigo = "" ;
			pr_default = new DataStoreProvider(context, new pqui_ordenes_reparacion_nordafen__default(),
				new Object[][] {
				    new Object[] {
				    }
				    , new Object[] {
				    }
				}
			);
			// Time and date are each read twice; the second reading overwrites the first and is
			// the one stored in the rows.
			Gx_time = context.localUtil.Time( );
			 Gx_date = DateTimeUtil.Today( context) ;
			Gx_time = context.localUtil.Time( );
			 Gx_date = DateTimeUtil.Today( context) ;
			// Gx_err starts at 0, so a call with an empty collection ends with no error set.
			context.Gx_err = 0;
		}

		private short A980OR_Homologado ;
		private short A571ORD_RepuestoLinea ;
		/// <summary>
		/// 1-based loop index over the collection in executePrivate.
		/// </summary>
		private int AV15GXV1 ;
		private int GX_INS46 ;
		private int A360OR_NOrden ;
		private int A361OR_CodigoTaller ;
		private int A373OR_Kilometraje ;
		private int A390OR_NDocumentoVenta ;
		private int GX_INS67 ;
		private decimal A377OR_MontoTotal_MOM ;
		private decimal A381OR_MontoTotal_MODyP ;
		private decimal A382OR_MontoRepServ ;
		private decimal A383OR_MontoTotal_Lubricante ;
		private decimal A385OR_CantidadLubricante ;
		private decimal A386OR_ValorLubricante ;
		private decimal A387OR_MontoTotalExternos ;
		private decimal A388OR_MontoTotalDescuentos ;
		private decimal A389OR_TotalHorasVendidas ;
		private decimal A398OR_TotalInsumosPanol ;
		private decimal A573ORD_RepuestoCantidad ;
		private decimal A574ORD_RepuestoValor ;
		private string AV12tbcountry ;
		private string AV8VELRANEXGrupoID ;
		private string A1tbCountry ;
		private string A2VELRANEXGrupoID ;
		private string A536OR_TelefonoFijoCliente ;
		private string A537OR_TelefonoMovilCliente ;
		private string A540OR_AutorizacionTDP ;
		private string A1188OR_CargaHora ;
		/// <summary>
		/// Time and date captured in initialize and copied into each row's load-stamp columns.
		/// </summary>
		private string Gx_time ;
		private string Gx_emsg ;
		private string A572ORD_RepuestoCodigo ;
		private DateTime A370OR_FechaIngreso ;
		private DateTime A392OR_FechaDocumentoVenta ;
		private DateTime A1187OR_CargaFecha ;
		private DateTime Gx_date ;
		/// <summary>
		/// Null indicators: false means the paired A-field is written as a value rather than as
		/// null.
		/// </summary>
		private bool n361OR_CodigoTaller ;
		private bool n362OR_NombreTaller ;
		private bool n518OR_CodigoMarca ;
		private bool n519OR_NombreMarca ;
		private bool n520OR_CodigoModelo ;
		private bool n521OR_NombreModelo ;
		private bool n367OR_CodigoVersion ;
		private bool n522OR_Version ;
		private bool n523OR_NombreColor ;
		private bool n370OR_FechaIngreso ;
		private bool n524OR_VIN ;
		private bool n525OR_Patente ;
		private bool n373OR_Kilometraje ;
		private bool n374OR_TipoOT ;
		private bool n377OR_MontoTotal_MOM ;
		private bool n376OR_CodigoPos ;
		private bool n379OR_CantidadPos ;
		private bool n380OR_ValorUnitPos ;
		private bool n381OR_MontoTotal_MODyP ;
		private bool n382OR_MontoRepServ ;
		private bool n383OR_MontoTotal_Lubricante ;
		private bool n384OR_CodigoLubricante ;
		private bool n385OR_CantidadLubricante ;
		private bool n386OR_ValorLubricante ;
		private bool n387OR_MontoTotalExternos ;
		private bool n388OR_MontoTotalDescuentos ;
		private bool n389OR_TotalHorasVendidas ;
		private bool n390OR_NDocumentoVenta ;
		private bool n391OR_TipoDocumento ;
		private bool n392OR_FechaDocumentoVenta ;
		private bool n526OR_NombreCliente ;
		private bool n527OR_PrimerApellido ;
		private bool n528OR_SegundoApellido ;
		private bool n529OR_NombreEmpresa ;
		private bool n530OR_DireccionCompleta ;
		private bool n531OR_CodigoPostal ;
		private bool n532OR_Comuna ;
		private bool n533OR_Localidad ;
		private bool n394OR_Ciudad ;
		private bool n534OR_Provincia ;
		private bool n535OR_Pais ;
		private bool n536OR_TelefonoFijoCliente ;
		private bool n537OR_TelefonoMovilCliente ;
		private bool n538OR_EmailCliente ;
		private bool n539OR_RutCliente ;
		private bool n540OR_AutorizacionTDP ;
		private bool n398OR_TotalInsumosPanol ;
		private bool n563OR_NombreAsesor ;
		private bool n564OR_NombreTecnico ;
		private bool n980OR_Homologado ;
		private bool n1187OR_CargaFecha ;
		private bool n1188OR_CargaHora ;
		private bool n572ORD_RepuestoCodigo ;
		private bool n573ORD_RepuestoCantidad ;
		private bool n574ORD_RepuestoValor ;
		private string A517OR_CodigoDealer ;
		private string A362OR_NombreTaller ;
		private string A518OR_CodigoMarca ;
		private string A519OR_NombreMarca ;
		private string A520OR_CodigoModelo ;
		private string A521OR_NombreModelo ;
		private string A367OR_CodigoVersion ;
		private string A522OR_Version ;
		private string A523OR_NombreColor ;
		private string A524OR_VIN ;
		private string A525OR_Patente ;
		private string A374OR_TipoOT ;
		private string A376OR_CodigoPos ;
		private string A379OR_CantidadPos ;
		private string A380OR_ValorUnitPos ;
		private string A384OR_CodigoLubricante ;
		private string A391OR_TipoDocumento ;
		private string A526OR_NombreCliente ;
		private string A527OR_PrimerApellido ;
		private string A528OR_SegundoApellido ;
		private string A529OR_NombreEmpresa ;
		private string A530OR_DireccionCompleta ;
		private string A531OR_CodigoPostal ;
		private string A532OR_Comuna ;
		private string A533OR_Localidad ;
		private string A394OR_Ciudad ;
		private string A534OR_Provincia ;
		private string A535OR_Pais ;
		private string A538OR_EmailCliente ;
		private string A539OR_RutCliente ;
		private string A563OR_NombreAsesor ;
		private string A564OR_NombreTecnico ;
		private string aP0_tbcountry ;
		private string aP1_VELRANEXGrupoID ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider for the two insert cursors; created in initialize and committed through in
		/// cleanup.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private GXBaseCollection<SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem> aP2_Ordenes_Reparacion_Nordafen ;
		/// <summary>
		/// Collection being inserted; sorted in executePrivate and handed back to the caller by
		/// execute.
		/// </summary>
		private GXBaseCollection<SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem> AV11Ordenes_Reparacion_Nordafen ;
		private SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem AV9item ;
	}

}
