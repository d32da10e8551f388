/*
 * Looks up one record by a seven-part key (country, group ID, code, agent, document type, number
 * and Rut), builds an SdtSFOT case payload from its columns, sends the payload's JSON through
 * psfcuenta, and writes the returned ID, a request/response log and the upload date and time back
 * to that record. Callers enter through execute (in-process), executeUdp (which returns
 * AV12INT_Rut) or executeSubmit (a fresh instance handed to Submit). Each path calls initialize
 * before executePrivate, because initialize creates the fetch buffers, the payload objects and
 * pr_default. executePrivate ends in cleanup, which commits the data stores and closes connections
 * only when the instance created its own context.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
	/// <summary>
	/// An instance keeps its state in fields: input keys in AV fields, the current row in A fields
	/// with n null flags, and fetch buffers in the P00C92 arrays. Only initialize resets this
	/// state.
	/// </summary>
	public class psfenviaot : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// AV8, AV10, AV13, AV11, AV12, AV14 and AV9 hold the seven key inputs copied from the call
		/// arguments. They are passed to cursor 0 in the order country, group ID, code, agent,
		/// document type, number, Rut.
		/// </summary>
		private int AV8VELRANEXCodigo ;
		private int AV10INT_Agente ;
		/// <summary>
		/// A-prefixed fields hold the columns of the row fetched by cursor 0. Cursor 1 is given the
		/// key columns among them, not the AV inputs.
		/// </summary>
		private int A968INT_Agente ;
		private int A3VELRANEXCodigo ;
		private int A428INT_Kilometraje ;
		private string AV14tbCountry ;
		private string AV9VELRANEXGrupoID ;
		private string AV13INT_TipoDocto ;
		private string AV11INT_Numero ;
		private string AV12INT_Rut ;
		private string scmdbuf ;
		private string A545INT_Rut ;
		private string A416INT_Numero ;
		private string A544INT_TipoDocto ;
		private string A2VELRANEXGrupoID ;
		private string A1tbCountry ;
		private string A817INT_Tratamiento ;
		private string A424INT_Comuna ;
		private string A1210INT_TGT_Grupo ;
		private string A1208INT_TGT_Comision ;
		private string A1207INT_TGT_VFABFAB ;
		private string A421INT_TelefonoFijo ;
		private string A422INT_TelefonoCelular ;
		private string A1269INT_SFID ;
		private string A994INT_UploadHora ;
		/// <summary>
		/// GXt_char2 carries the request JSON into psfcuenta by reference. GXt_dtime1 holds each
		/// date after its time is reset and before it is assigned to the payload.
		/// </summary>
		private string GXt_char2 ;
		private string AV19INT_UploadHora ;
		/// <summary>
		/// Data store handles looked up by name from the context. Of these, only dsDefault is used
		/// later, for its smart cache.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsReportStore ;
		private GeneXus.Data.IGxDataStore dsAzure ;
		private GeneXus.Data.IGxDataStore dsActa ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private DateTime GXt_dtime1 ;
		private DateTime A1203INT_TGT_AaK ;
		private DateTime A433INT_FechaCreacion ;
		private DateTime A437INT_OT_FechaCierre ;
		private DateTime A993INT_UploadFecha ;
		/// <summary>
		/// Set to today's date in initialize and used as the upload date, so the stored date is the
		/// one taken at initialize, not at the moment of the write.
		/// </summary>
		private DateTime Gx_date ;
		/// <summary>
		/// The n-prefixed flags mark whether the matching A column is null. Cursor 0 fills them,
		/// and the four that cursor 1 receives are set to false before the write so their values
		/// are stored as non-null.
		/// </summary>
		private bool n817INT_Tratamiento ;
		private bool n424INT_Comuna ;
		private bool n425INT_Ciudad ;
		private bool n426INT_VIN ;
		private bool n427INT_Patente ;
		private bool n428INT_Kilometraje ;
		private bool n429INT_CodigoMarca ;
		private bool n1203INT_TGT_AaK ;
		private bool n1210INT_TGT_Grupo ;
		private bool n1209INT_TGT_ModeloDesc ;
		private bool n1208INT_TGT_Comision ;
		private bool n1201INT_TGT_Marca ;
		private bool n1202INT_TGT_Modelo ;
		private bool n1207INT_TGT_VFABFAB ;
		private bool n433INT_FechaCreacion ;
		private bool n581INT_OT_TipoHomologado ;
		private bool n437INT_OT_FechaCierre ;
		private bool n417INT_Nombres ;
		private bool n418INT_Apellidos ;
		private bool n421INT_TelefonoFijo ;
		private bool n420INT_Correo ;
		private bool n422INT_TelefonoCelular ;
		private bool n435INT_OT_NombreAsesor ;
		private bool n1269INT_SFID ;
		private bool n1268INT_SFLOG ;
		private bool n993INT_UploadFecha ;
		private bool n994INT_UploadHora ;
		private string A1268INT_SFLOG ;
		private string AV16INT_SFLOG ;
		private string A425INT_Ciudad ;
		private string A426INT_VIN ;
		private string A427INT_Patente ;
		private string A429INT_CodigoMarca ;
		private string A1209INT_TGT_ModeloDesc ;
		private string A1201INT_TGT_Marca ;
		private string A1202INT_TGT_Modelo ;
		private string A581INT_OT_TipoHomologado ;
		private string A417INT_Nombres ;
		private string A418INT_Apellidos ;
		private string A420INT_Correo ;
		private string A435INT_OT_NombreAsesor ;
		private string aP0_tbCountry ;
		private string aP1_VELRANEXGrupoID ;
		private int aP2_VELRANEXCodigo ;
		private int aP3_INT_Agente ;
		private string aP4_INT_TipoDocto ;
		private string aP5_INT_Numero ;
		private string aP6_INT_Rut ;
		/// <summary>
		/// Runs the two cursors defined by psfenviaot__default. Index 0 reads the record and index
		/// 1 receives the values to write back.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element fetch buffers. After each fetch pr_default leaves the column value in index
		/// 0, and executePrivate copies it into the matching A field.
		/// </summary>
		private string[] P00C92_A545INT_Rut ;
		private string[] P00C92_A416INT_Numero ;
		private string[] P00C92_A544INT_TipoDocto ;
		private int[] P00C92_A968INT_Agente ;
		private int[] P00C92_A3VELRANEXCodigo ;
		private string[] P00C92_A2VELRANEXGrupoID ;
		private string[] P00C92_A1tbCountry ;
		private string[] P00C92_A817INT_Tratamiento ;
		private bool[] P00C92_n817INT_Tratamiento ;
		private string[] P00C92_A424INT_Comuna ;
		private bool[] P00C92_n424INT_Comuna ;
		private string[] P00C92_A425INT_Ciudad ;
		private bool[] P00C92_n425INT_Ciudad ;
		private string[] P00C92_A426INT_VIN ;
		private bool[] P00C92_n426INT_VIN ;
		private string[] P00C92_A427INT_Patente ;
		private bool[] P00C92_n427INT_Patente ;
		private int[] P00C92_A428INT_Kilometraje ;
		private bool[] P00C92_n428INT_Kilometraje ;
		private string[] P00C92_A429INT_CodigoMarca ;
		private bool[] P00C92_n429INT_CodigoMarca ;
		private DateTime[] P00C92_A1203INT_TGT_AaK ;
		private bool[] P00C92_n1203INT_TGT_AaK ;
		private string[] P00C92_A1210INT_TGT_Grupo ;
		private bool[] P00C92_n1210INT_TGT_Grupo ;
		private string[] P00C92_A1209INT_TGT_ModeloDesc ;
		private bool[] P00C92_n1209INT_TGT_ModeloDesc ;
		private string[] P00C92_A1208INT_TGT_Comision ;
		private bool[] P00C92_n1208INT_TGT_Comision ;
		private string[] P00C92_A1201INT_TGT_Marca ;
		private bool[] P00C92_n1201INT_TGT_Marca ;
		private string[] P00C92_A1202INT_TGT_Modelo ;
		private bool[] P00C92_n1202INT_TGT_Modelo ;
		private string[] P00C92_A1207INT_TGT_VFABFAB ;
		private bool[] P00C92_n1207INT_TGT_VFABFAB ;
		private DateTime[] P00C92_A433INT_FechaCreacion ;
		private bool[] P00C92_n433INT_FechaCreacion ;
		private string[] P00C92_A581INT_OT_TipoHomologado ;
		private bool[] P00C92_n581INT_OT_TipoHomologado ;
		private DateTime[] P00C92_A437INT_OT_FechaCierre ;
		private bool[] P00C92_n437INT_OT_FechaCierre ;
		private string[] P00C92_A417INT_Nombres ;
		private bool[] P00C92_n417INT_Nombres ;
		private string[] P00C92_A418INT_Apellidos ;
		private bool[] P00C92_n418INT_Apellidos ;
		private string[] P00C92_A421INT_TelefonoFijo ;
		private bool[] P00C92_n421INT_TelefonoFijo ;
		private string[] P00C92_A420INT_Correo ;
		private bool[] P00C92_n420INT_Correo ;
		private string[] P00C92_A422INT_TelefonoCelular ;
		private bool[] P00C92_n422INT_TelefonoCelular ;
		private string[] P00C92_A435INT_OT_NombreAsesor ;
		private bool[] P00C92_n435INT_OT_NombreAsesor ;
		private string[] P00C92_A1269INT_SFID ;
		private bool[] P00C92_n1269INT_SFID ;
		private string[] P00C92_A1268INT_SFLOG ;
		private bool[] P00C92_n1268INT_SFLOG ;
		private DateTime[] P00C92_A993INT_UploadFecha ;
		private bool[] P00C92_n993INT_UploadFecha ;
		private string[] P00C92_A994INT_UploadHora ;
		private bool[] P00C92_n994INT_UploadHora ;
		/// <summary>
		/// Outgoing payload. Only its Casoot sub-object is filled, and its JSON serves both as the
		/// request and as the first part of the stored log.
		/// </summary>
		private SdtSFOT AV17SFOT ;
		/// <summary>
		/// Response filled by psfcuenta. Its Status, Message, Casoot.Id and JSON form are read
		/// afterwards.
		/// </summary>
		private SdtSFRespuesta AV18sfRespuesta ;

		/// <summary>
		/// Standalone constructor: creates its own context, loads the data stores and sets IsMain,
		/// so cleanup later closes the connections this instance opened.
		/// </summary>
		public psfenviaot( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsReportStore = context.GetDataStore("ReportStore");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Constructor for calls from other programs. It shares the caller's context, and IsMain
		/// false keeps cleanup from closing the caller's connections.
		/// </summary>
		public psfenviaot( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsReportStore = context.GetDataStore("ReportStore");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs synchronously on this instance. All seven arguments are ref, but executePrivate
		/// never assigns the AV key fields, so they come back as they were passed.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
							 ref string aP1_VELRANEXGrupoID ,
							 ref int aP2_VELRANEXCodigo ,
							 ref int aP3_INT_Agente ,
							 ref string aP4_INT_TipoDocto ,
							 ref string aP5_INT_Numero ,
							 ref string aP6_INT_Rut )
		{
			this.AV14tbCountry = aP0_tbCountry;
			this.AV9VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			this.AV8VELRANEXCodigo = aP2_VELRANEXCodigo;
			this.AV10INT_Agente = aP3_INT_Agente;
			this.AV13INT_TipoDocto = aP4_INT_TipoDocto;
			this.AV11INT_Numero = aP5_INT_Numero;
			this.AV12INT_Rut = aP6_INT_Rut;
			// Must run before executePrivate, because it builds pr_default and the buffers that
			// cursor 0 writes into. Without it executePrivate would dereference null fields.
			initialize();
			executePrivate();
			// Copies the key fields back to the caller. Given the note above, these values are
			// unchanged.
			aP0_tbCountry=this.AV14tbCountry;
			aP1_VELRANEXGrupoID=this.AV9VELRANEXGrupoID;
			aP2_VELRANEXCodigo=this.AV8VELRANEXCodigo;
			aP3_INT_Agente=this.AV10INT_Agente;
			aP4_INT_TipoDocto=this.AV13INT_TipoDocto;
			aP5_INT_Numero=this.AV11INT_Numero;
			aP6_INT_Rut=this.AV12INT_Rut;
		}

		/// <summary>
		/// Same as execute but returns AV12INT_Rut after the run, taking the seventh argument from
		/// the aP6_INT_Rut field.
		/// </summary>
		public string executeUdp( ref string aP0_tbCountry ,
								  ref string aP1_VELRANEXGrupoID ,
								  ref int aP2_VELRANEXCodigo ,
								  ref int aP3_INT_Agente ,
								  ref string aP4_INT_TipoDocto ,
								  ref string aP5_INT_Numero )
		{
			execute(ref aP0_tbCountry, ref aP1_VELRANEXGrupoID, ref aP2_VELRANEXCodigo, ref aP3_INT_Agente, ref aP4_INT_TipoDocto, ref aP5_INT_Numero, ref aP6_INT_Rut);
			return AV12INT_Rut ;
		}

		/// <summary>
		/// Builds a separate instance with its own new context, copies the keys into it and hands
		/// it to Submit with executePrivateCatch as the callback, so the work runs on that instance
		/// rather than on this one.
		/// </summary>
		public void executeSubmit( ref string aP0_tbCountry ,
								   ref string aP1_VELRANEXGrupoID ,
								   ref int aP2_VELRANEXCodigo ,
								   ref int aP3_INT_Agente ,
								   ref string aP4_INT_TipoDocto ,
								   ref string aP5_INT_Numero ,
								   ref string aP6_INT_Rut )
		{
			psfenviaot objpsfenviaot;
			objpsfenviaot = new psfenviaot();
			objpsfenviaot.AV14tbCountry = aP0_tbCountry;
			objpsfenviaot.AV9VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			objpsfenviaot.AV8VELRANEXCodigo = aP2_VELRANEXCodigo;
			objpsfenviaot.AV10INT_Agente = aP3_INT_Agente;
			objpsfenviaot.AV13INT_TipoDocto = aP4_INT_TipoDocto;
			objpsfenviaot.AV11INT_Numero = aP5_INT_Numero;
			objpsfenviaot.AV12INT_Rut = aP6_INT_Rut;
			// Carries settings from the calling context into the new instance's context before
			// initialize creates its data providers.
			objpsfenviaot.context.SetSubmitInitialConfig(context);
			objpsfenviaot.initialize();
			Submit( executePrivateCatch,objpsfenviaot);
			aP0_tbCountry=this.AV14tbCountry;
			aP1_VELRANEXGrupoID=this.AV9VELRANEXGrupoID;
			aP2_VELRANEXCodigo=this.AV8VELRANEXCodigo;
			aP3_INT_Agente=this.AV10INT_Agente;
			aP4_INT_TipoDocto=this.AV13INT_TipoDocto;
			aP5_INT_Numero=this.AV11INT_Numero;
			aP6_INT_Rut=this.AV12INT_Rut;
		}

		/// <summary>
		/// Callback for Submit: stateInfo is the instance built in executeSubmit. An exception is
		/// written to the event log under "Design", then rethrown with a bare throw so the original
		/// stack trace is kept.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((psfenviaot)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		/// <summary>
		/// Opens cursor 0 with the seven key inputs, turns the first fetched row into a payload,
		/// sends it, stores the result through cursor 1, then closes cursor 0 and calls cleanup. If
		/// no row matches, nothing is sent or written and only cleanup runs.
		/// </summary>
		private void executePrivate( )
		{
			/* Using cursor P00C92 */
			pr_default.execute(0, new Object[] {AV14tbCountry, AV9VELRANEXGrupoID, AV8VELRANEXCodigo, AV10INT_Agente, AV13INT_TipoDocto, AV11INT_Numero, AV12INT_Rut});
			// Status 101 is the data layer's end-of-data code. Because of the break at the end of
			// the body, at most one row is processed even if the key matches several.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies each buffered column, and its null flag where one exists, into the A
				// fields. The payload code below reads only these A fields.
				A545INT_Rut = P00C92_A545INT_Rut[0];
				A416INT_Numero = P00C92_A416INT_Numero[0];
				A544INT_TipoDocto = P00C92_A544INT_TipoDocto[0];
				A968INT_Agente = P00C92_A968INT_Agente[0];
				A3VELRANEXCodigo = P00C92_A3VELRANEXCodigo[0];
				A2VELRANEXGrupoID = P00C92_A2VELRANEXGrupoID[0];
				A1tbCountry = P00C92_A1tbCountry[0];
				A817INT_Tratamiento = P00C92_A817INT_Tratamiento[0];
				n817INT_Tratamiento = P00C92_n817INT_Tratamiento[0];
				A424INT_Comuna = P00C92_A424INT_Comuna[0];
				n424INT_Comuna = P00C92_n424INT_Comuna[0];
				A425INT_Ciudad = P00C92_A425INT_Ciudad[0];
				n425INT_Ciudad = P00C92_n425INT_Ciudad[0];
				A426INT_VIN = P00C92_A426INT_VIN[0];
				n426INT_VIN = P00C92_n426INT_VIN[0];
				A427INT_Patente = P00C92_A427INT_Patente[0];
				n427INT_Patente = P00C92_n427INT_Patente[0];
				A428INT_Kilometraje = P00C92_A428INT_Kilometraje[0];
				n428INT_Kilometraje = P00C92_n428INT_Kilometraje[0];
				A429INT_CodigoMarca = P00C92_A429INT_CodigoMarca[0];
				n429INT_CodigoMarca = P00C92_n429INT_CodigoMarca[0];
				A1203INT_TGT_AaK = P00C92_A1203INT_TGT_AaK[0];
				n1203INT_TGT_AaK = P00C92_n1203INT_TGT_AaK[0];
				A1210INT_TGT_Grupo = P00C92_A1210INT_TGT_Grupo[0];
				n1210INT_TGT_Grupo = P00C92_n1210INT_TGT_Grupo[0];
				A1209INT_TGT_ModeloDesc = P00C92_A1209INT_TGT_ModeloDesc[0];
				n1209INT_TGT_ModeloDesc = P00C92_n1209INT_TGT_ModeloDesc[0];
				A1208INT_TGT_Comision = P00C92_A1208INT_TGT_Comision[0];
				n1208INT_TGT_Comision = P00C92_n1208INT_TGT_Comision[0];
				A1201INT_TGT_Marca = P00C92_A1201INT_TGT_Marca[0];
				n1201INT_TGT_Marca = P00C92_n1201INT_TGT_Marca[0];
				A1202INT_TGT_Modelo = P00C92_A1202INT_TGT_Modelo[0];
				n1202INT_TGT_Modelo = P00C92_n1202INT_TGT_Modelo[0];
				A1207INT_TGT_VFABFAB = P00C92_A1207INT_TGT_VFABFAB[0];
				n1207INT_TGT_VFABFAB = P00C92_n1207INT_TGT_VFABFAB[0];
				A433INT_FechaCreacion = P00C92_A433INT_FechaCreacion[0];
				n433INT_FechaCreacion = P00C92_n433INT_FechaCreacion[0];
				A581INT_OT_TipoHomologado = P00C92_A581INT_OT_TipoHomologado[0];
				n581INT_OT_TipoHomologado = P00C92_n581INT_OT_TipoHomologado[0];
				A437INT_OT_FechaCierre = P00C92_A437INT_OT_FechaCierre[0];
				n437INT_OT_FechaCierre = P00C92_n437INT_OT_FechaCierre[0];
				A417INT_Nombres = P00C92_A417INT_Nombres[0];
				n417INT_Nombres = P00C92_n417INT_Nombres[0];
				A418INT_Apellidos = P00C92_A418INT_Apellidos[0];
				n418INT_Apellidos = P00C92_n418INT_Apellidos[0];
				A421INT_TelefonoFijo = P00C92_A421INT_TelefonoFijo[0];
				n421INT_TelefonoFijo = P00C92_n421INT_TelefonoFijo[0];
				A420INT_Correo = P00C92_A420INT_Correo[0];
				n420INT_Correo = P00C92_n420INT_Correo[0];
				A422INT_TelefonoCelular = P00C92_A422INT_TelefonoCelular[0];
				n422INT_TelefonoCelular = P00C92_n422INT_TelefonoCelular[0];
				A435INT_OT_NombreAsesor = P00C92_A435INT_OT_NombreAsesor[0];
				n435INT_OT_NombreAsesor = P00C92_n435INT_OT_NombreAsesor[0];
				A1269INT_SFID = P00C92_A1269INT_SFID[0];
				n1269INT_SFID = P00C92_n1269INT_SFID[0];
				A1268INT_SFLOG = P00C92_A1268INT_SFLOG[0];
				n1268INT_SFLOG = P00C92_n1268INT_SFLOG[0];
				A993INT_UploadFecha = P00C92_A993INT_UploadFecha[0];
				n993INT_UploadFecha = P00C92_n993INT_UploadFecha[0];
				A994INT_UploadHora = P00C92_A994INT_UploadHora[0];
				n994INT_UploadHora = P00C92_n994INT_UploadHora[0];
				// Sistema is a constant label and Estatus is always "Cerrada". Every other Casoot
				// property comes from the fetched row.
				AV17SFOT.gxTpr_Casoot.gxTpr_Sistema = "Integracion VELRANEX";
				// Numbers are formatted as strings with width 6 and no decimals, then trimmed. For
				// example, a code of 42 becomes "    42" and then "42". Agent and kilometraje are
				// formatted the same way.
				AV17SFOT.gxTpr_Casoot.gxTpr_Velranex = StringUtil.Trim( StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0));
				AV17SFOT.gxTpr_Casoot.gxTpr_Docto = StringUtil.Trim( A544INT_TipoDocto);
				AV17SFOT.gxTpr_Casoot.gxTpr_Numero = StringUtil.Trim( A416INT_Numero);
				AV17SFOT.gxTpr_Casoot.gxTpr_Concesionario = StringUtil.Trim( StringUtil.Str( (decimal)(A968INT_Agente), 6, 0));
				AV17SFOT.gxTpr_Casoot.gxTpr_Tratamiento = StringUtil.Trim( A817INT_Tratamiento);
				AV17SFOT.gxTpr_Casoot.gxTpr_Comuna = StringUtil.Trim( A424INT_Comuna);
				AV17SFOT.gxTpr_Casoot.gxTpr_Ciudad = StringUtil.Trim( A425INT_Ciudad);
				AV17SFOT.gxTpr_Casoot.gxTpr_Vin = StringUtil.Trim( A426INT_VIN);
				// A plate stored as exactly "DESCONOCIDO" is sent as an empty string. Any other
				// value, including an empty one, is sent trimmed.
				if ( StringUtil.StrCmp(A427INT_Patente, "DESCONOCIDO") == 0 )
				{
					AV17SFOT.gxTpr_Casoot.gxTpr_Patente = "";
				}
				else
				{
					AV17SFOT.gxTpr_Casoot.gxTpr_Patente = StringUtil.Trim( A427INT_Patente);
				}
				AV17SFOT.gxTpr_Casoot.gxTpr_Kilometraje = StringUtil.Trim( StringUtil.Str( (decimal)(A428INT_Kilometraje), 6, 0));
				AV17SFOT.gxTpr_Casoot.gxTpr_Codigomarca = StringUtil.Trim( A429INT_CodigoMarca);
				// An empty date is read as DateTime.MinValue and sent as 1900-01-01 at midnight.
				// Any other date is sent with its time of day reset to 00:00. The opening and
				// closing dates below follow the same rule.
				if ( DateTime.MinValue == A1203INT_TGT_AaK )
				{
					GXt_dtime1 = DateTimeUtil.ResetTime( context.localUtil.YMDToD( 1900, 1, 1)) ;
					AV17SFOT.gxTpr_Casoot.gxTpr_Fechaaak = GXt_dtime1;
				}
				else
				{
					GXt_dtime1 = DateTimeUtil.ResetTime( A1203INT_TGT_AaK) ;
					AV17SFOT.gxTpr_Casoot.gxTpr_Fechaaak = GXt_dtime1;
				}
				// Both Codigomodelo and Tgtmodelo are taken from A1210INT_TGT_Grupo, while
				// Tgttextomodelo comes from A1202INT_TGT_Modelo.
				AV17SFOT.gxTpr_Casoot.gxTpr_Codigomodelo = StringUtil.Trim( A1210INT_TGT_Grupo);
				AV17SFOT.gxTpr_Casoot.gxTpr_Version = StringUtil.Trim( A1209INT_TGT_ModeloDesc);
				AV17SFOT.gxTpr_Casoot.gxTpr_Tgtcomision = StringUtil.Trim( A1208INT_TGT_Comision);
				AV17SFOT.gxTpr_Casoot.gxTpr_Tgtmarca = StringUtil.Trim( A1201INT_TGT_Marca);
				AV17SFOT.gxTpr_Casoot.gxTpr_Tgtmodelo = StringUtil.Trim( A1210INT_TGT_Grupo);
				AV17SFOT.gxTpr_Casoot.gxTpr_Tgttextomodelo = StringUtil.Trim( A1202INT_TGT_Modelo);
				AV17SFOT.gxTpr_Casoot.gxTpr_Tgtsubmarca = StringUtil.Trim( A1207INT_TGT_VFABFAB);
				if ( DateTime.MinValue == A433INT_FechaCreacion )
				{
					GXt_dtime1 = DateTimeUtil.ResetTime( context.localUtil.YMDToD( 1900, 1, 1)) ;
					AV17SFOT.gxTpr_Casoot.gxTpr_Fechaapertura = GXt_dtime1;
				}
				else
				{
					GXt_dtime1 = DateTimeUtil.ResetTime( A433INT_FechaCreacion) ;
					AV17SFOT.gxTpr_Casoot.gxTpr_Fechaapertura = GXt_dtime1;
				}
				AV17SFOT.gxTpr_Casoot.gxTpr_Tipohomologado = StringUtil.Trim( A581INT_OT_TipoHomologado);
				if ( DateTime.MinValue == A437INT_OT_FechaCierre )
				{
					GXt_dtime1 = DateTimeUtil.ResetTime( context.localUtil.YMDToD( 1900, 1, 1)) ;
					AV17SFOT.gxTpr_Casoot.gxTpr_Fechacierre = GXt_dtime1;
				}
				else
				{
					GXt_dtime1 = DateTimeUtil.ResetTime( A437INT_OT_FechaCierre) ;
					AV17SFOT.gxTpr_Casoot.gxTpr_Fechacierre = GXt_dtime1;
				}
				AV17SFOT.gxTpr_Casoot.gxTpr_Rut = StringUtil.Trim( A545INT_Rut);
				AV17SFOT.gxTpr_Casoot.gxTpr_Nombre = StringUtil.Trim( A417INT_Nombres);
				AV17SFOT.gxTpr_Casoot.gxTpr_Apellido = StringUtil.Trim( A418INT_Apellidos);
				AV17SFOT.gxTpr_Casoot.gxTpr_Telefono = StringUtil.Trim( A421INT_TelefonoFijo);
				AV17SFOT.gxTpr_Casoot.gxTpr_Correo = StringUtil.Trim( A420INT_Correo);
				AV17SFOT.gxTpr_Casoot.gxTpr_Telefonocelular = StringUtil.Trim( A422INT_TelefonoCelular);
				AV17SFOT.gxTpr_Casoot.gxTpr_Nombreasesor = StringUtil.Trim( A435INT_OT_NombreAsesor);
				AV17SFOT.gxTpr_Casoot.gxTpr_Estatus = "Cerrada";
				// The log starts with the request JSON plus a newline. The response is appended
				// after psfcuenta returns.
				AV16INT_SFLOG = AV17SFOT.ToJSonString( false, true) + StringUtil.NewLine( );
				GXt_char2 = AV17SFOT.ToJSonString( false, true);
				// psfcuenta receives the same JSON that was logged and fills AV18sfRespuesta by
				// reference.
				new psfcuenta(context ).execute( ref  GXt_char2, ref  AV18sfRespuesta) ;
				// The status is upper-cased before the comparison, so "error" and "Error" also
				// take this branch. In that case two status messages are shown and A1269INT_SFID
				// keeps the value read from the row.
				if ( StringUtil.StrCmp(StringUtil.Upper( AV18sfRespuesta.gxTpr_Status), "ERROR") == 0 )
				{
					context.StatusMessage( "ÉRROR");
					context.StatusMessage( AV18sfRespuesta.gxTpr_Message);
				}
				else
				{
					// On any status other than ERROR, the ID returned in the response's Casoot
					// replaces the stored SFID.
					A1269INT_SFID = AV18sfRespuesta.gxTpr_Casoot.gxTpr_Id;
					n1269INT_SFID = false;
				}
				// The log is written in both branches, so a failed call still leaves the request
				// and the error response on the record. The log reads: request, newline,
				// "Respuesta:", newline, response JSON.
				AV16INT_SFLOG = AV16INT_SFLOG + "Respuesta:" + StringUtil.NewLine( ) + AV18sfRespuesta.ToJSonString( false, true);
				A1268INT_SFLOG = AV16INT_SFLOG;
				n1268INT_SFLOG = false;
				// The upload time comes from ptraehora by reference. The upload date is the
				// Gx_date set during initialize.
				new ptraehora(context ).execute( ref  AV19INT_UploadHora) ;
				A993INT_UploadFecha = Gx_date;
				n993INT_UploadFecha = false;
				A994INT_UploadHora = AV19INT_UploadHora;
				n994INT_UploadHora = false;
				/* Using cursor P00C95 */
				pr_default.execute(1, new Object[] {n1269INT_SFID, A1269INT_SFID, n1268INT_SFLOG, A1268INT_SFLOG, n993INT_UploadFecha, A993INT_UploadFecha, n994INT_UploadHora, A994INT_UploadHora, A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
				// Cursor 1 has just run with the SFID, log, upload date and upload hour, each
				// preceded by its null flag, followed by the seven key columns of the fetched row.
				// The position of each value must match what cursor 1 expects. The cursor is
				// closed right away because it returns no rows.
				pr_default.close(1);
				// Marks the named table as updated in the Default store's smart cache after the
				// write.
				dsDefault.SmartCacheProvider.SetUpdated("GARNEREN") ;
				// Leaves the loop after the first row without fetching another.
				break;
			}
			// Cursor 0 is closed whether or not a row was found. cleanup then commits the write
			// made by cursor 1.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Commits under this program's name, then closes connections only when IsMain is true, so
		/// a context shared with a caller stays open. ExitApp runs in both cases.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("psfenviaot",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Has no body. Both cursors are already closed in executePrivate.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			// Each buffer starts with one element so that index 0 exists before the first fetch.
			// Strings start empty, numbers at zero and dates at DateTime.MinValue.
			P00C92_A545INT_Rut = new string[] {""} ;
			P00C92_A416INT_Numero = new string[] {""} ;
			P00C92_A544INT_TipoDocto = new string[] {""} ;
			P00C92_A968INT_Agente = new int[1] ;
			P00C92_A3VELRANEXCodigo = new int[1] ;
			P00C92_A2VELRANEXGrupoID = new string[] {""} ;
			P00C92_A1tbCountry = new string[] {""} ;
			P00C92_A817INT_Tratamiento = new string[] {""} ;
			P00C92_n817INT_Tratamiento = new bool[] {false} ;
			P00C92_A424INT_Comuna = new string[] {""} ;
			P00C92_n424INT_Comuna = new bool[] {false} ;
			P00C92_A425INT_Ciudad = new string[] {""} ;
			P00C92_n425INT_Ciudad = new bool[] {false} ;
			P00C92_A426INT_VIN = new string[] {""} ;
			P00C92_n426INT_VIN = new bool[] {false} ;
			P00C92_A427INT_Patente = new string[] {""} ;
			P00C92_n427INT_Patente = new bool[] {false} ;
			P00C92_A428INT_Kilometraje = new int[1] ;
			P00C92_n428INT_Kilometraje = new bool[] {false} ;
			P00C92_A429INT_CodigoMarca = new string[] {""} ;
			P00C92_n429INT_CodigoMarca = new bool[] {false} ;
			P00C92_A1203INT_TGT_AaK = new DateTime[] {DateTime.MinValue} ;
			P00C92_n1203INT_TGT_AaK = new bool[] {false} ;
			P00C92_A1210INT_TGT_Grupo = new string[] {""} ;
			P00C92_n1210INT_TGT_Grupo = new bool[] {false} ;
			P00C92_A1209INT_TGT_ModeloDesc = new string[] {""} ;
			P00C92_n1209INT_TGT_ModeloDesc = new bool[] {false} ;
			P00C92_A1208INT_TGT_Comision = new string[] {""} ;
			P00C92_n1208INT_TGT_Comision = new bool[] {false} ;
			P00C92_A1201INT_TGT_Marca = new string[] {""} ;
			P00C92_n1201INT_TGT_Marca = new bool[] {false} ;
			P00C92_A1202INT_TGT_Modelo = new string[] {""} ;
			P00C92_n1202INT_TGT_Modelo = new bool[] {false} ;
			P00C92_A1207INT_TGT_VFABFAB = new string[] {""} ;
			P00C92_n1207INT_TGT_VFABFAB = new bool[] {false} ;
			P00C92_A433INT_FechaCreacion = new DateTime[] {DateTime.MinValue} ;
			P00C92_n433INT_FechaCreacion = new bool[] {false} ;
			P00C92_A581INT_OT_TipoHomologado = new string[] {""} ;
			P00C92_n581INT_OT_TipoHomologado = new bool[] {false} ;
			P00C92_A437INT_OT_FechaCierre = new DateTime[] {DateTime.MinValue} ;
			P00C92_n437INT_OT_FechaCierre = new bool[] {false} ;
			P00C92_A417INT_Nombres = new string[] {""} ;
			P00C92_n417INT_Nombres = new bool[] {false} ;
			P00C92_A418INT_Apellidos = new string[] {""} ;
			P00C92_n418INT_Apellidos = new bool[] {false} ;
			P00C92_A421INT_TelefonoFijo = new string[] {""} ;
			P00C92_n421INT_TelefonoFijo = new bool[] {false} ;
			P00C92_A420INT_Correo = new string[] {""} ;
			P00C92_n420INT_Correo = new bool[] {false} ;
			P00C92_A422INT_TelefonoCelular = new string[] {""} ;
			P00C92_n422INT_TelefonoCelular = new bool[] {false} ;
			P00C92_A435INT_OT_NombreAsesor = new string[] {""} ;
			P00C92_n435INT_OT_NombreAsesor = new bool[] {false} ;
			P00C92_A1269INT_SFID = new string[] {""} ;
			P00C92_n1269INT_SFID = new bool[] {false} ;
			P00C92_A1268INT_SFLOG = new string[] {""} ;
			P00C92_n1268INT_SFLOG = new bool[] {false} ;
			P00C92_A993INT_UploadFecha = new DateTime[] {DateTime.MinValue} ;
			P00C92_n993INT_UploadFecha = new bool[] {false} ;
			P00C92_A994INT_UploadHora = new string[] {""} ;
			P00C92_n994INT_UploadHora = new bool[] {false} ;
			// Resets the row fields. Dates start at DateTime.MinValue, the value that the
			// 1900-01-01 substitution in executePrivate tests for.
			A545INT_Rut = "";
			A416INT_Numero = "";
			A544INT_TipoDocto = "";
			A2VELRANEXGrupoID = "";
			A1tbCountry = "";
			A817INT_Tratamiento = "";
			A424INT_Comuna = "";
			A425INT_Ciudad = "";
			A426INT_VIN = "";
			A427INT_Patente = "";
			A429INT_CodigoMarca = "";
			A1203INT_TGT_AaK = DateTime.MinValue;
			A1210INT_TGT_Grupo = "";
			A1209INT_TGT_ModeloDesc = "";
			A1208INT_TGT_Comision = "";
			A1201INT_TGT_Marca = "";
			A1202INT_TGT_Modelo = "";
			A1207INT_TGT_VFABFAB = "";
			A433INT_FechaCreacion = DateTime.MinValue;
			A581INT_OT_TipoHomologado = "";
			A437INT_OT_FechaCierre = DateTime.MinValue;
			A417INT_Nombres = "";
			A418INT_Apellidos = "";
			A421INT_TelefonoFijo = "";
			A420INT_Correo = "";
			A422INT_TelefonoCelular = "";
			A435INT_OT_NombreAsesor = "";
			A1269INT_SFID = "";
			A1268INT_SFLOG = "";
			A993INT_UploadFecha = DateTime.MinValue;
			A994INT_UploadHora = "";
			// A new payload and response object are created for every initialize, so each run
			// starts from empty objects.
			AV17SFOT = new SdtSFOT(context);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV16INT_SFLOG = "";
			GXt_char2 = "";
			AV18sfRespuesta = new SdtSFRespuesta(context);
			AV19INT_UploadHora = "";
			Gx_date = DateTime.MinValue;
			// The buffer list for cursor 0 must be in the same order as the columns that cursor
			// selects, with null flags placed after their values. Cursor 1 gets an empty list
			// because it returns nothing.
			pr_default = new DataStoreProvider(context, new psfenviaot__default(),
				new Object[][] {
					new Object[] {
					P00C92_A545INT_Rut, P00C92_A416INT_Numero, P00C92_A544INT_TipoDocto, P00C92_A968INT_Agente, P00C92_A3VELRANEXCodigo, P00C92_A2VELRANEXGrupoID, P00C92_A1tbCountry, P00C92_A817INT_Tratamiento, P00C92_n817INT_Tratamiento, P00C92_A424INT_Comuna,
					P00C92_n424INT_Comuna, P00C92_A425INT_Ciudad, P00C92_n425INT_Ciudad, P00C92_A426INT_VIN, P00C92_n426INT_VIN, P00C92_A427INT_Patente, P00C92_n427INT_Patente, P00C92_A428INT_Kilometraje, P00C92_n428INT_Kilometraje, P00C92_A429INT_CodigoMarca,
					P00C92_n429INT_CodigoMarca, P00C92_A1203INT_TGT_AaK, P00C92_n1203INT_TGT_AaK, P00C92_A1210INT_TGT_Grupo, P00C92_n1210INT_TGT_Grupo, P00C92_A1209INT_TGT_ModeloDesc, P00C92_n1209INT_TGT_ModeloDesc, P00C92_A1208INT_TGT_Comision, P00C92_n1208INT_TGT_Comision, P00C92_A1201INT_TGT_Marca,
					P00C92_n1201INT_TGT_Marca, P00C92_A1202INT_TGT_Modelo, P00C92_n1202INT_TGT_Modelo, P00C92_A1207INT_TGT_VFABFAB, P00C92_n1207INT_TGT_VFABFAB, P00C92_A433INT_FechaCreacion, P00C92_n433INT_FechaCreacion, P00C92_A581INT_OT_TipoHomologado, P00C92_n581INT_OT_TipoHomologado, P00C92_A437INT_OT_FechaCierre,
					P00C92_n437INT_OT_FechaCierre, P00C92_A417INT_Nombres, P00C92_n417INT_Nombres, P00C92_A418INT_Apellidos, P00C92_n418INT_Apellidos, P00C92_A421INT_TelefonoFijo, P00C92_n421INT_TelefonoFijo, P00C92_A420INT_Correo, P00C92_n420INT_Correo, P00C92_A422INT_TelefonoCelular,
					P00C92_n422INT_TelefonoCelular, P00C92_A435INT_OT_NombreAsesor, P00C92_n435INT_OT_NombreAsesor, P00C92_A1269INT_SFID, P00C92_n1269INT_SFID, P00C92_A1268INT_SFLOG, P00C92_n1268INT_SFLOG, P00C92_A993INT_UploadFecha, P00C92_n993INT_UploadFecha, P00C92_A994INT_UploadHora,
					P00C92_n994INT_UploadHora
					}
					, new Object[] {
					}
				}
			);
			// Fixes the date used later as the upload date for this run.
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			// Clears the context error code before executePrivate runs.
			context.Gx_err = 0;
		}

	}

}
