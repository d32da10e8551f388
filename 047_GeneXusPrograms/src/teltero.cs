/*
 * Runs a procedure that takes three strings by reference: an operation, an event-OK value and an
 * event-field value. It can be started from the command line or called in process. Main lets the
 * GeneXus configuration consume its options, then executeCmdLine maps positional arguments onto
 * the three parameters and calls execute. execute copies the parameters into fields, calls
 * initialize and then executePrivate, and copies the fields back to the caller. executeSubmit runs
 * the same work on a separate instance in the background through executePrivateCatch. Both
 * constructors bind the same five named data stores, and the long field list holds the working
 * state and column arrays the run reads and writes.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class teltero : GXProcedure
	{

		/// <summary>
		/// Entry point when the procedure runs as a program; its return value becomes the process
		/// exit code.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				// ParseArgs takes args by ref, so the array handed to executeCmdLine can differ
				// from what the process received once configuration options are taken out.
				GeneXus.Configuration.Config.ParseArgs(ref args);
				// The parameterless constructor is used here, so this instance owns a fresh
				// context and counts as the main program.
				return new teltero().executeCmdLine(args);
			}
			catch ( Exception ex )
			{
				// Any exception from construction or execution ends up here. It is written to the
				// event log under the source "Design" and printed in full to the console.
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", ex);
				System.Console.WriteLine(ex.ToString());
				// A fixed 1 signals failure; on success the exit code comes from the runtime
				// instead.
				return 1;
			}
		}

		/// <summary>
		/// Maps positional arguments to the three parameters by index: the first is the operation,
		/// the second the event-OK value and the third the event-field value. Arguments past the
		/// third are ignored. For example, args {"A"} gives Op "A" and empty strings for the other
		/// two, and an empty array gives three empty strings.
		/// </summary>
		public int executeCmdLine( string[] args )
		{
			// new string(' ', 0) is an empty string; each of these three initial values is
			// replaced by one of the branches below.
			string aP0_Op = new string(' ', 0);
			string aP1_INT_EventoOK = new string(' ', 0);
			string aP2_INT_EventoCampo = new string(' ', 0);
			// Each argument is checked against the array length, so a short command line never
			// indexes past the end.
			if ( 0 < args.Length )
			{
				aP0_Op = (string)(args[0]);
			}
			else
			{
				aP0_Op = "";
			}
			if ( 1 < args.Length )
			{
				aP1_INT_EventoOK = (string)(args[1]);
			}
			else
			{
				aP1_INT_EventoOK = "";
			}
			if ( 2 < args.Length )
			{
				aP2_INT_EventoCampo = (string)(args[2]);
			}
			else
			{
				aP2_INT_EventoCampo = "";
			}
			// The three locals are passed by ref, but whatever execute writes back to them is not
			// returned from here; only the exit code leaves this method.
			execute(ref aP0_Op, ref aP1_INT_EventoOK, ref aP2_INT_EventoCampo);
			// The result is whatever exit code the GeneXus runtime holds after execute finishes;
			// this method does not compute one itself.
			return GX.GXRuntime.ExitCode;
		}

		/// <summary>
		/// Overrides the base procedure's integrated-security switch to true, so the base class's
		/// security handling applies to this procedure.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get {
				return true ;
			}
		}

		/// <summary>
		/// Requests the high GAM security level for this procedure when integrated security is
		/// applied.
		/// </summary>
		protected override GeneXus.Http.GAMSecurityLevel IntegratedSecurityLevel
		{
			get {
				return GeneXus.Http.GAMSecurityLevel.SecurityHigh ;
			}
		}

		/// <summary>
		/// Constructor for standalone runs such as Main and executeSubmit. It builds its own
		/// context, loads the data stores into it before any is looked up by name, and sets the
		/// default theme.
		/// </summary>
		public teltero( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsSytaVia = context.GetDataStore("SytaVia");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			// Marks this instance as the top-level program, unlike the context-sharing
			// constructor, which sets IsMain to false.
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Constructor for in-process calls. It reuses the caller's context, so it neither loads
		/// data stores nor sets a theme, and it looks up the same five named stores as the
		/// parameterless constructor.
		/// </summary>
		public teltero( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsSytaVia = context.GetDataStore("SytaVia");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			return  ;
		}

		/// <summary>
		/// In-process call path. The inputs must be in the fields before initialize and
		/// executePrivate run, and the outputs are read back from those same fields afterwards, so
		/// all three ref arguments reflect any change the run makes.
		/// </summary>
		public void execute( ref string aP0_Op ,
							 ref string aP1_INT_EventoOK ,
							 ref string aP2_INT_EventoCampo )
		{
			this.AV68Op = aP0_Op;
			this.AV45INT_EventoOK = aP1_INT_EventoOK;
			this.AV41INT_EventoCampo = aP2_INT_EventoCampo;
			// initialize is called after the parameter fields are assigned and before
			// executePrivate, the same order executeSubmit uses on its background instance.
			initialize();
			executePrivate();
			// Copy-out step: the caller's variables receive the current values of the three
			// fields, changed or not.
			aP0_Op=this.AV68Op;
			aP1_INT_EventoOK=this.AV45INT_EventoOK;
			aP2_INT_EventoCampo=this.AV41INT_EventoCampo;
		}

		/// <summary>
		/// Variant that returns the event-field value instead of taking it as an argument. The
		/// third ref argument is this instance's own aP2_INT_EventoCampo field, so its input is
		/// whatever that field holds at the time of the call.
		/// </summary>
		public string executeUdp( ref string aP0_Op ,
								  ref string aP1_INT_EventoOK )
		{
			execute(ref aP0_Op, ref aP1_INT_EventoOK, ref aP2_INT_EventoCampo);
			// Returns the event-field value held in its field after execute completes, the same
			// value execute copied back into aP2_INT_EventoCampo.
			return AV41INT_EventoCampo ;
		}

		/// <summary>
		/// Background variant. It builds a separate instance with its own context, gives it the
		/// three parameters and this context's submit configuration, initializes it, and hands it
		/// to Submit together with executePrivateCatch.
		/// </summary>
		public void executeSubmit( ref string aP0_Op ,
								   ref string aP1_INT_EventoOK ,
								   ref string aP2_INT_EventoCampo )
		{
			teltero objteltero;
			// The parameterless constructor gives the background instance its own context and data
			// stores instead of sharing this one's.
			objteltero = new teltero();
			objteltero.AV68Op = aP0_Op;
			objteltero.AV45INT_EventoOK = aP1_INT_EventoOK;
			objteltero.AV41INT_EventoCampo = aP2_INT_EventoCampo;
			// Copies this context's submit configuration into the new instance's context before
			// initialize runs on it.
			objteltero.context.SetSubmitInitialConfig(context);
			objteltero.initialize();
			// The new instance is passed as the state object; executePrivateCatch casts it back
			// and runs its executePrivate rather than this instance's.
			Submit( executePrivateCatch,objteltero);
			aP0_Op=this.AV68Op;
			aP1_INT_EventoOK=this.AV45INT_EventoOK;
			aP2_INT_EventoCampo=this.AV41INT_EventoCampo;
		}

		/// <summary>
		/// Callback given to Submit. stateInfo must be a teltero, because the cast would throw
		/// otherwise. Exceptions from the run are logged under "Design" and printed, and they are
		/// not rethrown out of the callback.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((teltero)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				System.Console.WriteLine(e.ToString());
			}
		}

		/// <summary>
		/// Scalar working state shared by the whole run. Many names appear twice, once with an A
		/// prefix and once with AV, for example A1222INT_EventoLinea and AV13INT_EventoLinea.
		/// </summary>
		private short A967INT_POSTCarAdvisor ;
		private short GXt_int1 ;
		private short A1222INT_EventoLinea ;
		private short AV13INT_EventoLinea ;
		private short AV26pos ;
		private short AV25largo ;
		private short AV43hay ;
		private short AV39LetraYear ;
		private short A1263LetraYear ;
		private short AV64gINT_EventoLinea ;
		private short AV65OK ;
		private short AV55INT_POSTCarAdvisor ;
		private short AV27j ;
		private short AV29ERROR ;
		private short AV44ini ;
		private short AV42fin ;
		private short A1252TablaConValorOrden ;
		private int A3VELRANEXCodigo ;
		private int A968INT_Agente ;
		private int AV10rut ;
		private int AV15AgenteCodigo ;
		private int AV57gVELRANEXCodigo ;
		private int AV58gINT_Agente ;
		private int A1212AgenteCodigo ;
		private int AV99GXV1 ;
		/// <summary>
		/// These three fields hold the operation, event-OK and event-field parameters from the
		/// copy-in in execute or executeSubmit until the copy-out back to the caller.
		/// </summary>
		private string AV68Op ;
		private string AV45INT_EventoOK ;
		private string AV41INT_EventoCampo ;
		private string AV14tbCountry ;
		private string AV9Usuario ;
		private string scmdbuf ;
		private string A1tbCountry ;
		private string A545INT_Rut ;
		private string A2VELRANEXGrupoID ;
		private string A544INT_TipoDocto ;
		private string A416INT_Numero ;
		private string A1223INT_EventoCampo ;
		private string A1229INT_EventoOK ;
		private string AV8INT_Rut ;
		private string AV12dv ;
		private string AV11d ;
		private string AV47string ;
		private string AV51textoParentesis ;
		private string AV20resultado ;
		private string AV21pattern ;
		private string AV66pINT_EventoCampo ;
		private string A817INT_Tratamiento ;
		private string AV31INT_Tratamiento ;
		private string A424INT_Comuna ;
		private string AV32INT_Comuna ;
		private string AV38LetraCodigo ;
		private string A1262LetraCodigo ;
		private string A422INT_TelefonoCelular ;
		private string A421INT_TelefonoFijo ;
		/// <summary>
		/// OV62gtbCountry and AV62gtbCountry share the same name after their prefixes and are
		/// declared side by side.
		/// </summary>
		private string OV62gtbCountry ;
		private string AV62gtbCountry ;
		private string AV56gVELRANEXGrupoID ;
		private string AV59gINT_TipoDocto ;
		private string AV60gINT_Numero ;
		private string AV61gINT_Rut ;
		private string AV63gINT_EventoCampo ;
		private string A577INT_Giro ;
		private string AV24texto ;
		private string AV28INT_TelefonoFijo ;
		private string AV23char ;
		/// <summary>
		/// GXt_char2 through GXt_char9 and GXt_int1 are temporaries for the procedure's working
		/// steps, not parameters.
		/// </summary>
		private string GXt_char9 ;
		private string GXt_char8 ;
		private string GXt_char7 ;
		private string GXt_char6 ;
		private string GXt_char5 ;
		private string GXt_char4 ;
		private string GXt_char3 ;
		private string GXt_char2 ;
		private string AV40ComunaId ;
		private string A1216ComunaId ;
		private string A1214RegionId ;
		private string A1215CiudadId ;
		private DateTime A433INT_FechaCreacion ;
		private DateTime AV34INT_FechaCreacion ;
		private DateTime Gx_date ;
		private DateTime A1203INT_TGT_AaK ;
		private DateTime AV37INT_TGT_AaK ;
		private DateTime AV67INT_OT_FechaCierre ;
		/// <summary>
		/// Each bool here shares its number and name with a data field, for example
		/// n967INT_POSTCarAdvisor with A967INT_POSTCarAdvisor; the two should be kept together when
		/// either is renamed or removed.
		/// </summary>
		private bool n967INT_POSTCarAdvisor ;
		private bool n960INT_VELRANEXNombre ;
		private bool n1223INT_EventoCampo ;
		private bool n1229INT_EventoOK ;
		/// <summary>
		/// Shared flag checked by the procedure's working steps; it is part of the run state and
		/// not a parameter.
		/// </summary>
		private bool returnInSub ;
		private bool n962INT_VELRANEXEmpresa ;
		private bool n420INT_Correo ;
		private bool n423INT_DireccionCompleta ;
		private bool n817INT_Tratamiento ;
		private bool n424INT_Comuna ;
		private bool n426INT_VIN ;
		private bool n433INT_FechaCreacion ;
		private bool n435INT_OT_NombreAsesor ;
		private bool n1203INT_TGT_AaK ;
		private bool n1263LetraYear ;
		private bool n422INT_TelefonoCelular ;
		private bool n421INT_TelefonoFijo ;
		private bool n577INT_Giro ;
		private bool n1243AgenteLocalTaller ;
		private bool n1240AgenteDirDest ;
		private bool n1230AgenteRazonSocial ;
		private bool n1251TablaConValorCambio ;
		private bool n1252TablaConValorOrden ;
		private bool n1248ComunaDescripcion ;
		private string A960INT_VELRANEXNombre ;
		private string AV16AgenteLocalId ;
		private string AV17INT_VELRANEXNombre ;
		private string A962INT_VELRANEXEmpresa ;
		private string AV18INT_VELRANEXEmpresa ;
		private string A420INT_Correo ;
		private string AV19INT_Correo ;
		private string AV50TablaRzoCodigo ;
		private string A423INT_DireccionCompleta ;
		private string AV30INT_DireccionCompleta ;
		private string AV53Propio ;
		private string AV54Nombre ;
		private string A426INT_VIN ;
		private string AV35INT_VIN ;
		private string A435INT_OT_NombreAsesor ;
		private string AV36INT_OT_NombreAsesor ;
		private string AV46phone ;
		private string A1213AgenteLocalId ;
		private string A1243AgenteLocalTaller ;
		private string A1240AgenteDirDest ;
		private string A1230AgenteRazonSocial ;
		private string A1217TablaRzoCodigo ;
		private string A1219TablaConValorReal ;
		private string A1251TablaConValorCambio ;
		private string AV49TablaConValorReal ;
		private string AV48TablaConValorCambio ;
		private string A1248ComunaDescripcion ;
		/// <summary>
		/// Data store handles assigned in both constructors, from either the freshly loaded context
		/// or the caller's context, by the names SytaVia, Azure, Acta, GAM and Default.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsSytaVia ;
		private GeneXus.Data.IGxDataStore dsAzure ;
		private GeneXus.Data.IGxDataStore dsActa ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private string aP0_Op ;
		private string aP1_INT_EventoOK ;
		private string aP2_INT_EventoCampo ;
		/// <summary>
		/// Provider field declared ahead of the arrays P00C32 through P00C324. The arrays share a
		/// prefix per group, and each array name repeats the name of a scalar field, such as
		/// P00C32_A1tbCountry and A1tbCountry.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// The P00C32 group has one array for each of its names. The two bool arrays carry the
		/// n-prefixed names that match A967INT_POSTCarAdvisor and A960INT_VELRANEXNombre, in the
		/// same pairing as the scalar n-prefixed flags.
		/// </summary>
		private string[] P00C32_A1tbCountry ;
		private short[] P00C32_A967INT_POSTCarAdvisor ;
		private bool[] P00C32_n967INT_POSTCarAdvisor ;
		private string[] P00C32_A545INT_Rut ;
		private string[] P00C32_A960INT_VELRANEXNombre ;
		private bool[] P00C32_n960INT_VELRANEXNombre ;
		private string[] P00C32_A2VELRANEXGrupoID ;
		private int[] P00C32_A3VELRANEXCodigo ;
		private int[] P00C32_A968INT_Agente ;
		private string[] P00C32_A544INT_TipoDocto ;
		private string[] P00C32_A416INT_Numero ;
		private string[] P00C33_A1223INT_EventoCampo ;
		private bool[] P00C33_n1223INT_EventoCampo ;
		private string[] P00C33_A1229INT_EventoOK ;
		private bool[] P00C33_n1229INT_EventoOK ;
		private short[] P00C33_A1222INT_EventoLinea ;
		private string[] P00C33_A545INT_Rut ;
		private string[] P00C33_A1tbCountry ;
		private string[] P00C33_A2VELRANEXGrupoID ;
		private int[] P00C33_A3VELRANEXCodigo ;
		private int[] P00C33_A968INT_Agente ;
		private string[] P00C33_A544INT_TipoDocto ;
		private string[] P00C33_A416INT_Numero ;
		private string[] P00C34_A1223INT_EventoCampo ;
		private bool[] P00C34_n1223INT_EventoCampo ;
		private string[] P00C34_A1229INT_EventoOK ;
		private bool[] P00C34_n1229INT_EventoOK ;
		private short[] P00C34_A1222INT_EventoLinea ;
		private int[] P00C34_A3VELRANEXCodigo ;
		private int[] P00C34_A968INT_Agente ;
		private string[] P00C34_A960INT_VELRANEXNombre ;
		private bool[] P00C34_n960INT_VELRANEXNombre ;
		private string[] P00C34_A1tbCountry ;
		private string[] P00C34_A2VELRANEXGrupoID ;
		private string[] P00C34_A544INT_TipoDocto ;
		private string[] P00C34_A416INT_Numero ;
		private string[] P00C34_A545INT_Rut ;
		private string[] P00C35_A1223INT_EventoCampo ;
		private bool[] P00C35_n1223INT_EventoCampo ;
		private string[] P00C35_A1229INT_EventoOK ;
		private bool[] P00C35_n1229INT_EventoOK ;
		private short[] P00C35_A1222INT_EventoLinea ;
		private int[] P00C35_A3VELRANEXCodigo ;
		private string[] P00C35_A962INT_VELRANEXEmpresa ;
		private bool[] P00C35_n962INT_VELRANEXEmpresa ;
		private string[] P00C35_A1tbCountry ;
		private string[] P00C35_A2VELRANEXGrupoID ;
		private int[] P00C35_A968INT_Agente ;
		private string[] P00C35_A544INT_TipoDocto ;
		private string[] P00C35_A416INT_Numero ;
		private string[] P00C35_A545INT_Rut ;
		private string[] P00C36_A1223INT_EventoCampo ;
		private bool[] P00C36_n1223INT_EventoCampo ;
		private string[] P00C36_A1229INT_EventoOK ;
		private bool[] P00C36_n1229INT_EventoOK ;
		private string[] P00C36_A420INT_Correo ;
		private bool[] P00C36_n420INT_Correo ;
		private string[] P00C36_A1tbCountry ;
		private string[] P00C36_A2VELRANEXGrupoID ;
		private int[] P00C36_A3VELRANEXCodigo ;
		private int[] P00C36_A968INT_Agente ;
		private string[] P00C36_A544INT_TipoDocto ;
		private string[] P00C36_A416INT_Numero ;
		private string[] P00C36_A545INT_Rut ;
		private short[] P00C36_A1222INT_EventoLinea ;
		private string[] P00C37_A1223INT_EventoCampo ;
		private bool[] P00C37_n1223INT_EventoCampo ;
		private string[] P00C37_A1229INT_EventoOK ;
		private bool[] P00C37_n1229INT_EventoOK ;
		private string[] P00C37_A423INT_DireccionCompleta ;
		private bool[] P00C37_n423INT_DireccionCompleta ;
		private string[] P00C37_A1tbCountry ;
		private string[] P00C37_A2VELRANEXGrupoID ;
		private int[] P00C37_A3VELRANEXCodigo ;
		private int[] P00C37_A968INT_Agente ;
		private string[] P00C37_A544INT_TipoDocto ;
		private string[] P00C37_A416INT_Numero ;
		private string[] P00C37_A545INT_Rut ;
		private short[] P00C37_A1222INT_EventoLinea ;
		private string[] P00C38_A1223INT_EventoCampo ;
		private bool[] P00C38_n1223INT_EventoCampo ;
		private string[] P00C38_A1229INT_EventoOK ;
		private bool[] P00C38_n1229INT_EventoOK ;
		private string[] P00C38_A817INT_Tratamiento ;
		private bool[] P00C38_n817INT_Tratamiento ;
		private string[] P00C38_A545INT_Rut ;
		private string[] P00C38_A1tbCountry ;
		private string[] P00C38_A2VELRANEXGrupoID ;
		private int[] P00C38_A3VELRANEXCodigo ;
		private int[] P00C38_A968INT_Agente ;
		private string[] P00C38_A544INT_TipoDocto ;
		private string[] P00C38_A416INT_Numero ;
		private short[] P00C38_A1222INT_EventoLinea ;
		private string[] P00C39_A1223INT_EventoCampo ;
		private bool[] P00C39_n1223INT_EventoCampo ;
		private string[] P00C39_A1229INT_EventoOK ;
		private bool[] P00C39_n1229INT_EventoOK ;
		private string[] P00C39_A424INT_Comuna ;
		private bool[] P00C39_n424INT_Comuna ;
		private string[] P00C39_A1tbCountry ;
		private string[] P00C39_A2VELRANEXGrupoID ;
		private int[] P00C39_A3VELRANEXCodigo ;
		private int[] P00C39_A968INT_Agente ;
		private string[] P00C39_A544INT_TipoDocto ;
		private string[] P00C39_A416INT_Numero ;
		private string[] P00C39_A545INT_Rut ;
		private short[] P00C39_A1222INT_EventoLinea ;
		private string[] P00C310_A1223INT_EventoCampo ;
		private bool[] P00C310_n1223INT_EventoCampo ;
		private string[] P00C310_A1229INT_EventoOK ;
		private bool[] P00C310_n1229INT_EventoOK ;
		private string[] P00C310_A426INT_VIN ;
		private bool[] P00C310_n426INT_VIN ;
		private string[] P00C310_A1tbCountry ;
		private string[] P00C310_A2VELRANEXGrupoID ;
		private int[] P00C310_A3VELRANEXCodigo ;
		private int[] P00C310_A968INT_Agente ;
		private string[] P00C310_A544INT_TipoDocto ;
		private string[] P00C310_A416INT_Numero ;
		private string[] P00C310_A545INT_Rut ;
		private short[] P00C310_A1222INT_EventoLinea ;
		private string[] P00C311_A1223INT_EventoCampo ;
		private bool[] P00C311_n1223INT_EventoCampo ;
		private string[] P00C311_A1229INT_EventoOK ;
		private bool[] P00C311_n1229INT_EventoOK ;
		private DateTime[] P00C311_A433INT_FechaCreacion ;
		private bool[] P00C311_n433INT_FechaCreacion ;
		private string[] P00C311_A1tbCountry ;
		private string[] P00C311_A2VELRANEXGrupoID ;
		private int[] P00C311_A3VELRANEXCodigo ;
		private int[] P00C311_A968INT_Agente ;
		private string[] P00C311_A544INT_TipoDocto ;
		private string[] P00C311_A416INT_Numero ;
		private string[] P00C311_A545INT_Rut ;
		private short[] P00C311_A1222INT_EventoLinea ;
		private string[] P00C312_A1223INT_EventoCampo ;
		private bool[] P00C312_n1223INT_EventoCampo ;
		private string[] P00C312_A1229INT_EventoOK ;
		private bool[] P00C312_n1229INT_EventoOK ;
		private string[] P00C312_A435INT_OT_NombreAsesor ;
		private bool[] P00C312_n435INT_OT_NombreAsesor ;
		private string[] P00C312_A1tbCountry ;
		private string[] P00C312_A2VELRANEXGrupoID ;
		private int[] P00C312_A3VELRANEXCodigo ;
		private int[] P00C312_A968INT_Agente ;
		private string[] P00C312_A544INT_TipoDocto ;
		private string[] P00C312_A416INT_Numero ;
		private string[] P00C312_A545INT_Rut ;
		private short[] P00C312_A1222INT_EventoLinea ;
		private string[] P00C313_A1223INT_EventoCampo ;
		private bool[] P00C313_n1223INT_EventoCampo ;
		private string[] P00C313_A1229INT_EventoOK ;
		private bool[] P00C313_n1229INT_EventoOK ;
		private DateTime[] P00C313_A1203INT_TGT_AaK ;
		private bool[] P00C313_n1203INT_TGT_AaK ;
		private string[] P00C313_A426INT_VIN ;
		private bool[] P00C313_n426INT_VIN ;
		private string[] P00C313_A1tbCountry ;
		private string[] P00C313_A2VELRANEXGrupoID ;
		private int[] P00C313_A3VELRANEXCodigo ;
		private int[] P00C313_A968INT_Agente ;
		private string[] P00C313_A544INT_TipoDocto ;
		private string[] P00C313_A416INT_Numero ;
		private string[] P00C313_A545INT_Rut ;
		private short[] P00C313_A1222INT_EventoLinea ;
		/// <summary>
		/// The P00C314 group is small: a code string, a short year value and the year's n-prefixed
		/// bool, matching the scalars A1262LetraCodigo, A1263LetraYear and n1263LetraYear.
		/// </summary>
		private string[] P00C314_A1262LetraCodigo ;
		private short[] P00C314_A1263LetraYear ;
		private bool[] P00C314_n1263LetraYear ;
		private string[] P00C316_A1tbCountry ;
		private string[] P00C316_A1223INT_EventoCampo ;
		private bool[] P00C316_n1223INT_EventoCampo ;
		private string[] P00C316_A1229INT_EventoOK ;
		private bool[] P00C316_n1229INT_EventoOK ;
		private string[] P00C316_A2VELRANEXGrupoID ;
		private int[] P00C316_A3VELRANEXCodigo ;
		private int[] P00C316_A968INT_Agente ;
		private string[] P00C316_A544INT_TipoDocto ;
		private string[] P00C316_A416INT_Numero ;
		private string[] P00C316_A545INT_Rut ;
		private short[] P00C316_A1222INT_EventoLinea ;
		private string[] P00C316_A422INT_TelefonoCelular ;
		private bool[] P00C316_n422INT_TelefonoCelular ;
		private string[] P00C316_A421INT_TelefonoFijo ;
		private bool[] P00C316_n421INT_TelefonoFijo ;
		private string[] P00C317_A1223INT_EventoCampo ;
		private bool[] P00C317_n1223INT_EventoCampo ;
		private string[] P00C317_A1229INT_EventoOK ;
		private bool[] P00C317_n1229INT_EventoOK ;
		private string[] P00C317_A1tbCountry ;
		private string[] P00C317_A2VELRANEXGrupoID ;
		private int[] P00C317_A3VELRANEXCodigo ;
		private int[] P00C317_A968INT_Agente ;
		private string[] P00C317_A544INT_TipoDocto ;
		private string[] P00C317_A416INT_Numero ;
		private string[] P00C317_A545INT_Rut ;
		private short[] P00C317_A1222INT_EventoLinea ;
		private string[] P00C317_A817INT_Tratamiento ;
		private bool[] P00C317_n817INT_Tratamiento ;
		private string[] P00C318_A1223INT_EventoCampo ;
		private bool[] P00C318_n1223INT_EventoCampo ;
		private string[] P00C318_A1229INT_EventoOK ;
		private bool[] P00C318_n1229INT_EventoOK ;
		private string[] P00C318_A1tbCountry ;
		private string[] P00C318_A2VELRANEXGrupoID ;
		private int[] P00C318_A3VELRANEXCodigo ;
		private int[] P00C318_A968INT_Agente ;
		private string[] P00C318_A544INT_TipoDocto ;
		private string[] P00C318_A416INT_Numero ;
		private string[] P00C318_A545INT_Rut ;
		private short[] P00C318_A1222INT_EventoLinea ;
		private string[] P00C318_A424INT_Comuna ;
		private bool[] P00C318_n424INT_Comuna ;
		private string[] P00C319_A1223INT_EventoCampo ;
		private bool[] P00C319_n1223INT_EventoCampo ;
		private string[] P00C319_A1229INT_EventoOK ;
		private bool[] P00C319_n1229INT_EventoOK ;
		private string[] P00C319_A1tbCountry ;
		private string[] P00C319_A2VELRANEXGrupoID ;
		private int[] P00C319_A3VELRANEXCodigo ;
		private int[] P00C319_A968INT_Agente ;
		private string[] P00C319_A544INT_TipoDocto ;
		private string[] P00C319_A416INT_Numero ;
		private string[] P00C319_A545INT_Rut ;
		private short[] P00C319_A1222INT_EventoLinea ;
		private string[] P00C319_A424INT_Comuna ;
		private bool[] P00C319_n424INT_Comuna ;
		private string[] P00C320_A1223INT_EventoCampo ;
		private bool[] P00C320_n1223INT_EventoCampo ;
		private string[] P00C320_A1229INT_EventoOK ;
		private bool[] P00C320_n1229INT_EventoOK ;
		private string[] P00C320_A1tbCountry ;
		private string[] P00C320_A2VELRANEXGrupoID ;
		private int[] P00C320_A3VELRANEXCodigo ;
		private int[] P00C320_A968INT_Agente ;
		private string[] P00C320_A544INT_TipoDocto ;
		private string[] P00C320_A416INT_Numero ;
		private string[] P00C320_A545INT_Rut ;
		private short[] P00C320_A1222INT_EventoLinea ;
		private string[] P00C320_A423INT_DireccionCompleta ;
		private bool[] P00C320_n423INT_DireccionCompleta ;
		private string[] P00C321_A1tbCountry ;
		private short[] P00C321_A967INT_POSTCarAdvisor ;
		private bool[] P00C321_n967INT_POSTCarAdvisor ;
		private string[] P00C321_A545INT_Rut ;
		private string[] P00C321_A416INT_Numero ;
		private string[] P00C321_A544INT_TipoDocto ;
		private int[] P00C321_A968INT_Agente ;
		private int[] P00C321_A3VELRANEXCodigo ;
		private string[] P00C321_A2VELRANEXGrupoID ;
		private string[] P00C321_A577INT_Giro ;
		private bool[] P00C321_n577INT_Giro ;
		private string[] P00C322_A1tbCountry ;
		private string[] P00C322_A2VELRANEXGrupoID ;
		private int[] P00C322_A3VELRANEXCodigo ;
		private int[] P00C322_A968INT_Agente ;
		private string[] P00C322_A544INT_TipoDocto ;
		private string[] P00C322_A416INT_Numero ;
		private string[] P00C322_A545INT_Rut ;
		private string[] P00C322_A1229INT_EventoOK ;
		private bool[] P00C322_n1229INT_EventoOK ;
		private string[] P00C322_A1223INT_EventoCampo ;
		private bool[] P00C322_n1223INT_EventoCampo ;
		private short[] P00C322_A1222INT_EventoLinea ;
		private string[] P00C323_A1tbCountry ;
		private string[] P00C323_A2VELRANEXGrupoID ;
		private int[] P00C323_A3VELRANEXCodigo ;
		private int[] P00C323_A968INT_Agente ;
		private string[] P00C323_A544INT_TipoDocto ;
		private string[] P00C323_A416INT_Numero ;
		private string[] P00C323_A545INT_Rut ;
		private string[] P00C323_A1223INT_EventoCampo ;
		private bool[] P00C323_n1223INT_EventoCampo ;
		private string[] P00C323_A1229INT_EventoOK ;
		private bool[] P00C323_n1229INT_EventoOK ;
		private short[] P00C323_A1222INT_EventoLinea ;
		private string[] P00C324_A1223INT_EventoCampo ;
		private bool[] P00C324_n1223INT_EventoCampo ;
		private string[] P00C324_A1229INT_EventoOK ;
		private bool[] P00C324_n1229INT_EventoOK ;
		private string[] P00C324_A421INT_TelefonoFijo ;
		private bool[] P00C324_n421INT_TelefonoFijo ;
		private string[] P00C324_A422INT_TelefonoCelular ;
		private bool[] P00C324_n422INT_TelefonoCelular ;
		private string[] P00C324_A1tbCountry ;
		private string[] P00C324_A2VELRANEXGrupoID ;
		private int[] P00C324_A3VELRANEXCodigo ;
		private int[] P00C324_A968INT_Agente ;
		private string[] P00C324_A544INT_TipoDocto ;
		private string[] P00C324_A416INT_Numero ;
		private string[] P00C324_A545INT_Rut ;
		private short[] P00C324_A1222INT_EventoLinea ;
		/// <summary>
		/// Second provider field, declared ahead of the groups P00C325 through P00C328, which use
		/// Agente, Tabla and Comuna names instead of the INT_ names of the earlier groups.
		/// </summary>
		private IDataStoreProvider pr_acta ;
		private string[] P00C325_A1213AgenteLocalId ;
		private int[] P00C325_A1212AgenteCodigo ;
		private string[] P00C325_A1tbCountry ;
		private string[] P00C325_A1243AgenteLocalTaller ;
		private bool[] P00C325_n1243AgenteLocalTaller ;
		private string[] P00C325_A1240AgenteDirDest ;
		private bool[] P00C325_n1240AgenteDirDest ;
		private int[] P00C326_A1212AgenteCodigo ;
		private string[] P00C326_A1tbCountry ;
		private string[] P00C326_A1230AgenteRazonSocial ;
		private bool[] P00C326_n1230AgenteRazonSocial ;
		private string[] P00C327_A1217TablaRzoCodigo ;
		private string[] P00C327_A1219TablaConValorReal ;
		private string[] P00C327_A1251TablaConValorCambio ;
		private bool[] P00C327_n1251TablaConValorCambio ;
		private short[] P00C327_A1252TablaConValorOrden ;
		private bool[] P00C327_n1252TablaConValorOrden ;
		/// <summary>
		/// The P00C328 group pairs A1216ComunaId with its description, region and city identifiers,
		/// matching the scalar fields A1216ComunaId, A1248ComunaDescripcion, A1214RegionId and
		/// A1215CiudadId.
		/// </summary>
		private string[] P00C328_A1216ComunaId ;
		private string[] P00C328_A1248ComunaDescripcion ;
		private bool[] P00C328_n1248ComunaDescripcion ;
		private string[] P00C328_A1214RegionId ;
		private string[] P00C328_A1215CiudadId ;
		/// <summary>
		/// The only collection field in the class: a string collection, declared after all the
		/// scalar and array state.
		/// </summary>
		private GxSimpleCollection<string> AV52NombrePropio ;
	}
}
