/*
 * Pulls open repair orders from external dealer systems into the database, driven by one
 * configuration row per integration group. The caller supplies an operation code, a date (or a day
 * count), a group ID and a record code; executePrivate reads the matching group rows from the
 * default data store and computes a date window for each. A chain of group-ID comparisons picks
 * one S-prefixed routine per group. Each routine calls a SOAP service or an HTTP endpoint, or
 * reads dated files from a folder, and hands the parsed result to a separate procedure. All
 * routines share the instance fields the loop fills and one HTTP client.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GX;
using System;
using System.Net;

namespace GeneXus.Programs{
	/// <summary>
	/// A GeneXus procedure object; it must run through execute or executeSubmit, because initialize
	/// has to create the buffers and data store providers before executePrivate opens any cursor.
	/// </summary>
	public class atareaotabiertas : GXProcedure
	{
		/// <summary>
		/// Command-line entry point: any exception is written to the event log and the console, and
		/// the process exits with 1; otherwise the exit code comes from GXRuntime.ExitCode.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				// Config.ParseArgs gets the array by ref before executeCmdLine reads positions, so
				// the positions index whatever array ParseArgs leaves behind.
				Config.ParseArgs( ref args ) ;
				return new atareaotabiertas().executeCmdLine( args );
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e );
				Console.WriteLine( e.ToString() );
				return 1;
			}
		}

		/// <summary>
		/// Maps positional arguments onto the six execute parameters: operation, year, month, day,
		/// group ID and record code. A missing position becomes an empty string or zero, so a bare
		/// invocation has an empty operation and executePrivate returns at once.
		/// </summary>
		public int executeCmdLine( string[] args )
		{
			string aP0_Op ;
			if ( 0 < args.Length )
			{
				aP0_Op = args[0];
			}
			else
			{
				aP0_Op = "";
			}
			short aP1_ano ;
			if ( 1 < args.Length )
			{
				// Numeric arguments go through NumberUtil.Val with "." as decimal separator and
				// are then cast, so year, month and day land in short fields and the code in an
				// int.
				aP1_ano = (short)(NumberUtil.Val( args[1], "."));
			}
			else
			{
				aP1_ano = 0;
			}
			short aP2_Mes ;
			if ( 2 < args.Length )
			{
				aP2_Mes = (short)(NumberUtil.Val( args[2], "."));
			}
			else
			{
				aP2_Mes = 0;
			}
			short aP3_Dia ;
			if ( 3 < args.Length )
			{
				aP3_Dia = (short)(NumberUtil.Val( args[3], "."));
			}
			else
			{
				aP3_Dia = 0;
			}
			string aP4_gVELRANEXGrupoID ;
			if ( 4 < args.Length )
			{
				aP4_gVELRANEXGrupoID = args[4];
			}
			else
			{
				aP4_gVELRANEXGrupoID = "";
			}
			int aP5_pVELRANEXCodigo ;
			if ( 5 < args.Length )
			{
				aP5_pVELRANEXCodigo = (int)(NumberUtil.Val( args[5], "."));
			}
			else
			{
				aP5_pVELRANEXCodigo = 0;
			}
			// The ref arguments are local copies here, so whatever execute writes back is
			// discarded and only the runtime exit code reaches the caller.
			execute(ref aP0_Op, ref aP1_ano, ref aP2_Mes, ref aP3_Dia, ref aP4_gVELRANEXGrupoID, ref aP5_pVELRANEXCodigo);
			return GXRuntime.ExitCode ;
		}

		/// <summary>
		/// Standalone constructor: builds its own context and loads every data store, which is why
		/// IsMain is set and why cleanup later closes the connections.
		/// </summary>
		public atareaotabiertas( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsSytaVia = context.GetDataStore("SytaVia");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			// IsMain true makes cleanup close this context's connections; the other constructor
			// leaves them open for the caller who owns the context.
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Nested-call constructor: reuses the caller's context and data stores, so commits and
		/// connections belong to the caller.
		/// </summary>
		public atareaotabiertas( IGxContext context )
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
		/// Synchronous entry: parameters are copied into AV fields, initialize builds buffers and
		/// providers, and executePrivate does the work. initialize must precede executePrivate
		/// because the cursors read into arrays that initialize allocates.
		/// </summary>
		public void execute( ref string aP0_Op ,
							 ref short aP1_ano ,
							 ref short aP2_Mes ,
							 ref short aP3_Dia ,
							 ref string aP4_gVELRANEXGrupoID ,
							 ref int aP5_pVELRANEXCodigo )
		{
			AV106Op = aP0_Op;
			AV89ano = aP1_ano;
			AV88Mes = aP2_Mes;
			AV87Dia = aP3_Dia;
			AV95gVELRANEXGrupoID = aP4_gVELRANEXGrupoID;
			AV104pVELRANEXCodigo = aP5_pVELRANEXCodigo;
			initialize();
			executePrivate();
			// executePrivate never reassigns these six fields, so callers get back the values they
			// passed in.
			aP0_Op=AV106Op;
			aP1_ano=AV89ano;
			aP2_Mes=AV88Mes;
			aP3_Dia=AV87Dia;
			aP4_gVELRANEXGrupoID=AV95gVELRANEXGrupoID;
			aP5_pVELRANEXCodigo=AV104pVELRANEXCodigo;
		}

		/// <summary>
		/// Variant that returns the record code instead of taking it: it passes the instance field
		/// aP5_pVELRANEXCodigo, zero unless set elsewhere, as the sixth argument and returns
		/// AV104pVELRANEXCodigo after the run.
		/// </summary>
		public int executeUdp( ref string aP0_Op ,
							   ref short aP1_ano ,
							   ref short aP2_Mes ,
							   ref short aP3_Dia ,
							   ref string aP4_gVELRANEXGrupoID )
		{
			execute(ref aP0_Op, ref aP1_ano, ref aP2_Mes, ref aP3_Dia, ref aP4_gVELRANEXGrupoID, ref aP5_pVELRANEXCodigo);
			return AV104pVELRANEXCodigo ;
		}

		/// <summary>
		/// Background entry: a fresh instance receives the parameters and its own initial
		/// configuration copied from this context, then Submit runs executePrivateCatch on it.
		/// </summary>
		public void executeSubmit( ref string aP0_Op ,
								   ref short aP1_ano ,
								   ref short aP2_Mes ,
								   ref short aP3_Dia ,
								   ref string aP4_gVELRANEXGrupoID ,
								   ref int aP5_pVELRANEXCodigo )
		{
			atareaotabiertas objatareaotabiertas;
			// A separate instance is needed because the submitted run owns its own fields, cursors
			// and HTTP client while this call returns to its caller.
			objatareaotabiertas = new atareaotabiertas();
			objatareaotabiertas.AV106Op = aP0_Op;
			objatareaotabiertas.AV89ano = aP1_ano;
			objatareaotabiertas.AV88Mes = aP2_Mes;
			objatareaotabiertas.AV87Dia = aP3_Dia;
			objatareaotabiertas.AV95gVELRANEXGrupoID = aP4_gVELRANEXGrupoID;
			objatareaotabiertas.AV104pVELRANEXCodigo = aP5_pVELRANEXCodigo;
			// SetSubmitInitialConfig is given this context before initialize, so the new
			// instance's providers are created on a context already configured from the submitter.
			objatareaotabiertas.context.SetSubmitInitialConfig(context);
			objatareaotabiertas.initialize();
			// executePrivateCatch is the callback and the new instance its state object; the cast
			// inside it depends on that pairing.
			Submit( executePrivateCatch,objatareaotabiertas);
			aP0_Op=this.AV106Op;
			aP1_ano=this.AV89ano;
			aP2_Mes=this.AV88Mes;
			aP3_Dia=this.AV87Dia;
			aP4_gVELRANEXGrupoID=this.AV95gVELRANEXGrupoID;
			aP5_pVELRANEXCodigo=this.AV104pVELRANEXCodigo;
		}

		/// <summary>
		/// Wraps a submitted run so an exception is logged to the event log and console instead of
		/// escaping the background callback.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((atareaotabiertas)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e );
				Console.WriteLine( e.ToString() );
			}
		}

		/// <summary>
		/// Main flow: optional preparation, then an outer cursor over group configuration rows, a
		/// date window per row, and a dispatch on the group ID to one routine. Each routine works
		/// on instance fields filled just before it is called.
		/// </summary>
		void executePrivate()
		{
			/* GeneXus formulas. */
			AV72tbCountry = "CL";
			// An empty or blank operation code does nothing but run cleanup, so "G" and any other
			// non-blank code both go on to the cursor loop.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV106Op)) )
			{
				this.cleanup();
				return  ;
			}
			// Operation "G" first runs a raw update on the default store, turning null group
			// states into 0 so those rows count as state 0 for the cursor that follows.
			if ( StringUtil.StrCmp(AV106Op, "G") == 0 )
			{
				AV93sql = "update PrideRix set VELRANEXGrupoEstado=0 where VELRANEXGrupoEstado is null";
				cmdBuffer = AV93sql;
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				// The statement runs immediately and the command is dropped right after; no result
				// is read, and it is not committed in this method.
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			context.StatusMessage( "Inicia Proceso" );
			// dynParam passes the operation, group ID filter and country so cursor 0 can build its
			// conditions before execute; the int array gives the types it uses.
			pr_default.dynParam(0, new Object[]{ new Object[]{ AV106Op, AV95gVELRANEXGrupoID, A2VELRANEXGrupoID, A454VELRANEXGrupoEstado, AV72tbCountry, A1tbCountry }, new int[]{ 2, 10 } });
			/* Using cursor P00DT2 */
			pr_default.execute(0, new Object[] {AV72tbCountry, AV95gVELRANEXGrupoID});
			// Every cursor loop here ends when getStatus reports 101, the end-of-data status; each
			// fetched row lands in element 0 of its buffer arrays.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copy the fetched columns and their null indicators out of the buffers before
				// anything else runs, since the next readNext overwrites element 0.
				A2VELRANEXGrupoID = P00DT2_A2VELRANEXGrupoID[0];
				A1tbCountry = P00DT2_A1tbCountry[0];
				A454VELRANEXGrupoEstado = P00DT2_A454VELRANEXGrupoEstado[0];
				n454VELRANEXGrupoEstado = P00DT2_n454VELRANEXGrupoEstado[0];
				A445VELRANEXGrupoHost = P00DT2_A445VELRANEXGrupoHost[0];
				n445VELRANEXGrupoHost = P00DT2_n445VELRANEXGrupoHost[0];
				A447VELRANEXGrupoPort = P00DT2_A447VELRANEXGrupoPort[0];
				n447VELRANEXGrupoPort = P00DT2_n447VELRANEXGrupoPort[0];
				A452VELRANEXGrupoSecurity = P00DT2_A452VELRANEXGrupoSecurity[0];
				n452VELRANEXGrupoSecurity = P00DT2_n452VELRANEXGrupoSecurity[0];
				A446VELRANEXGrupoBase = P00DT2_A446VELRANEXGrupoBase[0];
				n446VELRANEXGrupoBase = P00DT2_n446VELRANEXGrupoBase[0];
				A449VELRANEXGrupoUser = P00DT2_A449VELRANEXGrupoUser[0];
				n449VELRANEXGrupoUser = P00DT2_n449VELRANEXGrupoUser[0];
				A450VELRANEXGrupoPasswd = P00DT2_A450VELRANEXGrupoPasswd[0];
				n450VELRANEXGrupoPasswd = P00DT2_n450VELRANEXGrupoPasswd[0];
				A453VELRANEXGrupoURL = P00DT2_A453VELRANEXGrupoURL[0];
				n453VELRANEXGrupoURL = P00DT2_n453VELRANEXGrupoURL[0];
				A448VELRANEXGrupoToken = P00DT2_A448VELRANEXGrupoToken[0];
				n448VELRANEXGrupoToken = P00DT2_n448VELRANEXGrupoToken[0];
				A451VELRANEXGrupoExecute = P00DT2_A451VELRANEXGrupoExecute[0];
				n451VELRANEXGrupoExecute = P00DT2_n451VELRANEXGrupoExecute[0];
				A1685VELRANEXGrupoDirectorio = P00DT2_A1685VELRANEXGrupoDirectorio[0];
				n1685VELRANEXGrupoDirectorio = P00DT2_n1685VELRANEXGrupoDirectorio[0];
				// The row's country replaces the run's starting value, so every routine and
				// downstream procedure for this row receives the row's own country; the old value
				// is kept in OV72tbCountry.
				OV72tbCountry = AV72tbCountry;
				AV72tbCountry = A1tbCountry;
				// Trimmed copies of the connection settings are what the routines read, so they
				// must be refreshed here for each group row before dispatch.
				AV24VELRANEXGrupoID = StringUtil.Trim( A2VELRANEXGrupoID);
				AV23VELRANEXGrupoHost = StringUtil.Trim( A445VELRANEXGrupoHost);
				AV26VELRANEXGrupoPort = A447VELRANEXGrupoPort;
				AV27VELRANEXGrupoSecurity = A452VELRANEXGrupoSecurity;
				AV21VELRANEXGrupoBase = StringUtil.Trim( A446VELRANEXGrupoBase);
				AV30VELRANEXGrupoUser = StringUtil.Trim( A449VELRANEXGrupoUser);
				AV25VELRANEXGrupoPasswd = StringUtil.Trim( A450VELRANEXGrupoPasswd);
				AV29VELRANEXGrupoURL = StringUtil.Trim( A453VELRANEXGrupoURL);
				AV28VELRANEXGrupoToken = StringUtil.Trim( A448VELRANEXGrupoToken);
				AV22VELRANEXGrupoExecute = StringUtil.Trim( A451VELRANEXGrupoExecute);
				AV101VELRANEXGrupoDirectorio = StringUtil.Trim( A1685VELRANEXGrupoDirectorio);
				// Year 0 means "last N days": the window runs from today minus Dia up to today,
				// and Mes is ignored. Example: Dia 7 gives a start seven days back, so the
				// file-driven routines visit eight days, both ends included; Dia 0 gives today
				// only.
				if ( 0 == AV89ano )
				{
					AV37FechaInicial = DateTimeUtil.DAdd( Gx_date, -AV87Dia);
					AV36FechaFinal = Gx_date;
				}
				else
				{
					// A non-zero year means one given day: the window starts on that date and ends
					// one day later, so the file routines visit two days.
					AV37FechaInicial = context.localUtil.YMDToD( (int)(AV89ano), (int)(AV88Mes), (int)(AV87Dia));
					AV36FechaFinal = DateTimeUtil.DAdd( AV37FechaInicial, 1);
					// The end is clamped to today by date only; asking for today itself gives a
					// window whose start and end are equal, so the file loops run once.
					if ( DateTimeUtil.ResetTime( AV36FechaFinal ) > DateTimeUtil.ResetTime( Gx_date ) )
					{
						AV36FechaFinal = Gx_date;
					}
				}
				// FF and FI are day-month-year strings, and FFa and FIa year-month-day strings;
				// day and month are zero-padded to two digits and the year is left as Str produces
				// it. Example: day 5 of month 3 gives "05-03-" then the year in FF, and the year
				// then "-03-05" in FFa.
				AV38FF = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV36FechaFinal)), 10, 0)), 2, "0")
						+ "-"
						+ StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV36FechaFinal)), 10, 0)), 2, "0")
						+ "-"
						+ StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV36FechaFinal)), 10, 0));
				AV40FI = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV37FechaInicial)), 10, 0)), 2, "0")
						+ "-"
						+ StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV37FechaInicial)), 10, 0)), 2, "0")
						+ "-"
						+ StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV37FechaInicial)), 10, 0));
				// The year-first forms are used only by S131; the other HTTP routines and S191's
				// body use the day-first FI and FF.
				AV39FFa = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV36FechaFinal)), 10, 0))
						+ "-"
						+ StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV36FechaFinal)), 10, 0)), 2, "0")
						+ "-"
						+ StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV36FechaFinal)), 10, 0)), 2, "0");
				AV41FIa = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV37FechaInicial)), 10, 0))
						+ "-"
						+ StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV37FechaInicial)), 10, 0)), 2, "0")
						+ "-"
						+ StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV37FechaInicial)), 10, 0)), 2, "0");
				// Progress line per group row: group ID followed by start and end dates in
				// day-first form.
				context.StatusMessage( A2VELRANEXGrupoID + " " + AV40FI + " " + AV38FF );
				// Dispatch on the raw group ID from the row, compared with StrCmp; a group
				// matching none of the literals is skipped and the loop moves to the next row.
				if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "AUTOPRO") == 0 )
				{
					// Inner cursor 1 lists the records of this group for the row's country, with
					// the caller's record code passed so the cursor can narrow to it; each record
					// carries its own business code and API credentials.
					pr_default.dynParam(1, new Object[]{ new Object[]{ AV104pVELRANEXCodigo, A3VELRANEXCodigo, A305VELRANEXBusinessCode, A1tbCountry, A2VELRANEXGrupoID }, new int[]{ 3, 3, 10 } });
					/* Using cursor P00DT3 */
					pr_default.execute(1, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV104pVELRANEXCodigo});
					// One S141 call per record; the credentials and business code fields below are
					// overwritten per record before the call.
					while ( (pr_default.getStatus(1) != 101) )
					{
						A3VELRANEXCodigo = P00DT3_A3VELRANEXCodigo[0];
						A305VELRANEXBusinessCode = P00DT3_A305VELRANEXBusinessCode[0];
						n305VELRANEXBusinessCode = P00DT3_n305VELRANEXBusinessCode[0];
						A307VELRANEXUsername = P00DT3_A307VELRANEXUsername[0];
						n307VELRANEXUsername = P00DT3_n307VELRANEXUsername[0];
						A306VELRANEXPassword = P00DT3_A306VELRANEXPassword[0];
						n306VELRANEXPassword = P00DT3_n306VELRANEXPassword[0];
						context.StatusMessage( StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0) );
						AV17BusinessCode = StringUtil.Trim( A305VELRANEXBusinessCode);
						AV15apiUsername = StringUtil.Trim( A307VELRANEXUsername);
						AV14apipwd = StringUtil.Trim( A306VELRANEXPassword);
						AV20VELRANEXCodigo = A3VELRANEXCodigo;
						AV83VarJson = "integration_service_sales";
						// S141 reads the template, credentials, service name and window strings
						// already placed in fields, so those assignments must stay ahead of the
						// call.
						S141( ) ;
						// Every routine clears returnInSub on entry; if one ends with it set, both
						// open cursors are closed and cleanup runs without reading further rows.
						if ( returnInSub )
						{
							pr_default.close(1);
							this.cleanup();
							return;
						}
						// readNext is what advances this loop; an early exit has to close cursor 1
						// itself, as the returnInSub path does.
						pr_default.readNext(1);
					}
					pr_default.close(1);
				}
				else if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "AUTOSYSTEM") == 0 )
				{
					// Same record query shape as cursor 1, but the loop below breaks after its
					// first record, so S121 runs at most once for this group row.
					pr_default.dynParam(2, new Object[]{ new Object[]{ AV104pVELRANEXCodigo, A3VELRANEXCodigo, A305VELRANEXBusinessCode, A1tbCountry, A2VELRANEXGrupoID }, new int[]{ 3, 3, 10 } });
					/* Using cursor P00DT4 */
					pr_default.execute(2, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV104pVELRANEXCodigo});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A3VELRANEXCodigo = P00DT4_A3VELRANEXCodigo[0];
						A305VELRANEXBusinessCode = P00DT4_A305VELRANEXBusinessCode[0];
						n305VELRANEXBusinessCode = P00DT4_n305VELRANEXBusinessCode[0];
						A307VELRANEXUsername = P00DT4_A307VELRANEXUsername[0];
						n307VELRANEXUsername = P00DT4_n307VELRANEXUsername[0];
						A306VELRANEXPassword = P00DT4_A306VELRANEXPassword[0];
						n306VELRANEXPassword = P00DT4_n306VELRANEXPassword[0];
						context.StatusMessage( StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0) );
						AV17BusinessCode = StringUtil.Trim( A305VELRANEXBusinessCode);
						AV15apiUsername = StringUtil.Trim( A307VELRANEXUsername);
						AV14apipwd = StringUtil.Trim( A306VELRANEXPassword);
						AV20VELRANEXCodigo = A3VELRANEXCodigo;
						// S121 does not read AV83VarJson, so no service name is set in this
						// branch.
						S121( ) ;
						if ( returnInSub )
						{
							pr_default.close(2);
							this.cleanup();
							return;
						}
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					// Closing cursor 2 after the break is still required; the break leaves it open
					// with rows pending.
					pr_default.close(2);
				}
				else if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "QUITER") == 0 )
				{
					// This record query returns a folder name and a system ID instead of
					// credentials; S161 builds its file paths from them.
					pr_default.dynParam(3, new Object[]{ new Object[]{ AV104pVELRANEXCodigo, A3VELRANEXCodigo, A305VELRANEXBusinessCode, A1tbCountry, A2VELRANEXGrupoID }, new int[]{ 3, 3, 10 } });
					/* Using cursor P00DT5 */
					pr_default.execute(3, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV104pVELRANEXCodigo});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A3VELRANEXCodigo = P00DT5_A3VELRANEXCodigo[0];
						A305VELRANEXBusinessCode = P00DT5_A305VELRANEXBusinessCode[0];
						n305VELRANEXBusinessCode = P00DT5_n305VELRANEXBusinessCode[0];
						A455VELRANEXCarpeta = P00DT5_A455VELRANEXCarpeta[0];
						n455VELRANEXCarpeta = P00DT5_n455VELRANEXCarpeta[0];
						A565VELRANEXIdSystem = P00DT5_A565VELRANEXIdSystem[0];
						n565VELRANEXIdSystem = P00DT5_n565VELRANEXIdSystem[0];
						context.StatusMessage( StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0) );
						AV18VELRANEXBusinessCode = A305VELRANEXBusinessCode;
						AV19VELRANEXCarpeta = A455VELRANEXCarpeta;
						AV20VELRANEXCodigo = A3VELRANEXCodigo;
						AV98VELRANEXIdSystem = A565VELRANEXIdSystem;
						// The service name doubles as the file-name prefix in S161 and selects the
						// import procedure there, so it must match the literal S161 compares
						// against.
						AV83VarJson = "Ordenes_Reparacion_Abiertas";
						S161( ) ;
						if ( returnInSub )
						{
							pr_default.close(3);
							this.cleanup();
							return;
						}
						pr_default.readNext(3);
					}
					pr_default.close(3);
				}
				else if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "SIGA") == 0 )
				{
					// Records for this group carry credentials; S131 places them, with the
					// year-first window, into the group's URL template.
					pr_default.dynParam(4, new Object[]{ new Object[]{ AV104pVELRANEXCodigo, A3VELRANEXCodigo, A305VELRANEXBusinessCode, A1tbCountry, A2VELRANEXGrupoID }, new int[]{ 3, 3, 10 } });
					/* Using cursor P00DT6 */
					pr_default.execute(4, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV104pVELRANEXCodigo});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A3VELRANEXCodigo = P00DT6_A3VELRANEXCodigo[0];
						A305VELRANEXBusinessCode = P00DT6_A305VELRANEXBusinessCode[0];
						n305VELRANEXBusinessCode = P00DT6_n305VELRANEXBusinessCode[0];
						A307VELRANEXUsername = P00DT6_A307VELRANEXUsername[0];
						n307VELRANEXUsername = P00DT6_n307VELRANEXUsername[0];
						A306VELRANEXPassword = P00DT6_A306VELRANEXPassword[0];
						n306VELRANEXPassword = P00DT6_n306VELRANEXPassword[0];
						context.StatusMessage( "VELRANEXCodigo:" + StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0) );
						AV17BusinessCode = StringUtil.Trim( A305VELRANEXBusinessCode);
						AV15apiUsername = StringUtil.Trim( A307VELRANEXUsername);
						AV14apipwd = StringUtil.Trim( A306VELRANEXPassword);
						AV20VELRANEXCodigo = A3VELRANEXCodigo;
						AV83VarJson = "JsonOTAbiertas";
						S131( ) ;
						if ( returnInSub )
						{
							pr_default.close(4);
							this.cleanup();
							return;
						}
						pr_default.readNext(4);
					}
					pr_default.close(4);
				}
				else if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "OBVADOR") == 0 )
				{
					// Folder-based like the S161 branch, but the trimmed business code goes to
					// AV17BusinessCode rather than AV18VELRANEXBusinessCode.
					pr_default.dynParam(5, new Object[]{ new Object[]{ AV104pVELRANEXCodigo, A3VELRANEXCodigo, A305VELRANEXBusinessCode, A1tbCountry, A2VELRANEXGrupoID }, new int[]{ 3, 3, 10 } });
					/* Using cursor P00DT7 */
					pr_default.execute(5, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV104pVELRANEXCodigo});
					while ( (pr_default.getStatus(5) != 101) )
					{
						A3VELRANEXCodigo = P00DT7_A3VELRANEXCodigo[0];
						A305VELRANEXBusinessCode = P00DT7_A305VELRANEXBusinessCode[0];
						n305VELRANEXBusinessCode = P00DT7_n305VELRANEXBusinessCode[0];
						A455VELRANEXCarpeta = P00DT7_A455VELRANEXCarpeta[0];
						n455VELRANEXCarpeta = P00DT7_n455VELRANEXCarpeta[0];
						A565VELRANEXIdSystem = P00DT7_A565VELRANEXIdSystem[0];
						n565VELRANEXIdSystem = P00DT7_n565VELRANEXIdSystem[0];
						context.StatusMessage( "VELRANEXCodigo:" + StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0) );
						AV17BusinessCode = StringUtil.Trim( A305VELRANEXBusinessCode);
						AV19VELRANEXCarpeta = A455VELRANEXCarpeta;
						AV20VELRANEXCodigo = A3VELRANEXCodigo;
						AV98VELRANEXIdSystem = A565VELRANEXIdSystem;
						AV83VarJson = "Ordenes_Reparacion";
						S181( ) ;
						if ( returnInSub )
						{
							pr_default.close(5);
							this.cleanup();
							return;
						}
						pr_default.readNext(5);
					}
					pr_default.close(5);
				}
				else if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "SJM") == 0 )
				{
					// Only the first record is used; S111 ignores the record's credentials and
					// authenticates with the group-level user and password.
					pr_default.dynParam(6, new Object[]{ new Object[]{ AV104pVELRANEXCodigo, A3VELRANEXCodigo, A305VELRANEXBusinessCode, A1tbCountry, A2VELRANEXGrupoID }, new int[]{ 3, 3, 10 } });
					/* Using cursor P00DT8 */
					pr_default.execute(6, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV104pVELRANEXCodigo});
					while ( (pr_default.getStatus(6) != 101) )
					{
						A3VELRANEXCodigo = P00DT8_A3VELRANEXCodigo[0];
						A305VELRANEXBusinessCode = P00DT8_A305VELRANEXBusinessCode[0];
						n305VELRANEXBusinessCode = P00DT8_n305VELRANEXBusinessCode[0];
						A307VELRANEXUsername = P00DT8_A307VELRANEXUsername[0];
						n307VELRANEXUsername = P00DT8_n307VELRANEXUsername[0];
						A306VELRANEXPassword = P00DT8_A306VELRANEXPassword[0];
						n306VELRANEXPassword = P00DT8_n306VELRANEXPassword[0];
						context.StatusMessage( StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0) );
						AV17BusinessCode = StringUtil.Trim( A305VELRANEXBusinessCode);
						AV15apiUsername = StringUtil.Trim( A307VELRANEXUsername);
						AV14apipwd = StringUtil.Trim( A306VELRANEXPassword);
						AV20VELRANEXCodigo = A3VELRANEXCodigo;
						AV83VarJson = "serviciootabiertas";
						// S111 takes all endpoint data from the group row fields, so the record
						// only sets the business code, credentials and code fields before the
						// call.
						S111( ) ;
						if ( returnInSub )
						{
							pr_default.close(6);
							this.cleanup();
							return;
						}
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.close(6);
				}
				else if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "NETCAR") == 0 )
				{
					// No inner cursor: S191 runs once per group row using only group-level
					// settings.
					context.StatusMessage( A2VELRANEXGrupoID );
					AV83VarJson = "integration_OT_Abiertas";
					// On an early return only cursor 0 is open at this point, so only it is
					// closed.
					S191( ) ;
					if ( returnInSub )
					{
						pr_default.close(0);
						this.cleanup();
						return;
					}
				}
				else if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "ZALVENO") == 0 )
				{
					// One S201 call per record, but S201 builds its request only from group-level
					// host, directory, execute path and token.
					pr_default.dynParam(7, new Object[]{ new Object[]{ AV104pVELRANEXCodigo, A3VELRANEXCodigo, A305VELRANEXBusinessCode, A1tbCountry, A2VELRANEXGrupoID }, new int[]{ 3, 3, 10 } });
					/* Using cursor P00DT9 */
					pr_default.execute(7, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV104pVELRANEXCodigo});
					while ( (pr_default.getStatus(7) != 101) )
					{
						A3VELRANEXCodigo = P00DT9_A3VELRANEXCodigo[0];
						A305VELRANEXBusinessCode = P00DT9_A305VELRANEXBusinessCode[0];
						n305VELRANEXBusinessCode = P00DT9_n305VELRANEXBusinessCode[0];
						A307VELRANEXUsername = P00DT9_A307VELRANEXUsername[0];
						n307VELRANEXUsername = P00DT9_n307VELRANEXUsername[0];
						A306VELRANEXPassword = P00DT9_A306VELRANEXPassword[0];
						n306VELRANEXPassword = P00DT9_n306VELRANEXPassword[0];
						context.StatusMessage( StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0) );
						AV17BusinessCode = StringUtil.Trim( A305VELRANEXBusinessCode);
						AV15apiUsername = StringUtil.Trim( A307VELRANEXUsername);
						AV14apipwd = StringUtil.Trim( A306VELRANEXPassword);
						AV20VELRANEXCodigo = A3VELRANEXCodigo;
						AV83VarJson = "getOTAbiertaTeltara";
						S201( ) ;
						if ( returnInSub )
						{
							pr_default.close(7);
							this.cleanup();
							return;
						}
						pr_default.readNext(7);
					}
					pr_default.close(7);
				}
				else
				{
					// The remaining group IDs are tested inside this else block, so their order
					// relative to the earlier tests does not change which routine runs.
					if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "SGAUTOS") == 0 )
					{
						// Records for this group carry credentials; S151 uses them with the
						// day-first window dates in the URL template.
						pr_default.dynParam(8, new Object[]{ new Object[]{ AV104pVELRANEXCodigo, A3VELRANEXCodigo, A305VELRANEXBusinessCode, A1tbCountry, A2VELRANEXGrupoID }, new int[]{ 3, 3, 10 } });
						/* Using cursor P00DT10 */
						pr_default.execute(8, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV104pVELRANEXCodigo});
						while ( (pr_default.getStatus(8) != 101) )
						{
							A3VELRANEXCodigo = P00DT10_A3VELRANEXCodigo[0];
							A305VELRANEXBusinessCode = P00DT10_A305VELRANEXBusinessCode[0];
							n305VELRANEXBusinessCode = P00DT10_n305VELRANEXBusinessCode[0];
							A307VELRANEXUsername = P00DT10_A307VELRANEXUsername[0];
							n307VELRANEXUsername = P00DT10_n307VELRANEXUsername[0];
							A306VELRANEXPassword = P00DT10_A306VELRANEXPassword[0];
							n306VELRANEXPassword = P00DT10_n306VELRANEXPassword[0];
							context.StatusMessage( StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0) );
							AV17BusinessCode = StringUtil.Trim( A305VELRANEXBusinessCode);
							AV15apiUsername = StringUtil.Trim( A307VELRANEXUsername);
							AV14apipwd = StringUtil.Trim( A306VELRANEXPassword);
							AV20VELRANEXCodigo = A3VELRANEXCodigo;
							AV83VarJson = "integration_OT_Abiertas";
							S151( ) ;
							if ( returnInSub )
							{
								pr_default.close(8);
								this.cleanup();
								return;
							}
							pr_default.readNext(8);
						}
						pr_default.close(8);
					}
					else if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "NORDAFEN") == 0 )
					{
						// Runs once per group row with no inner cursor, like the S191 branch.
						context.StatusMessage( "VELRANEXGrupoID =" + AV24VELRANEXGrupoID );
						AV83VarJson = "OT_Abiertas";
						S211( ) ;
						if ( returnInSub )
						{
							pr_default.close(0);
							this.cleanup();
							return;
						}
					}
					else if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "WINTATA") == 0 )
					{
						// Folder-based like the S161 branch; S171 builds date-first .xlsx file
						// names from the folder and system ID read here.
						pr_default.dynParam(9, new Object[]{ new Object[]{ AV104pVELRANEXCodigo, A3VELRANEXCodigo, A305VELRANEXBusinessCode, A1tbCountry, A2VELRANEXGrupoID }, new int[]{ 3, 3, 10 } });
						/* Using cursor P00DT11 */
						pr_default.execute(9, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV104pVELRANEXCodigo});
						while ( (pr_default.getStatus(9) != 101) )
						{
							A3VELRANEXCodigo = P00DT11_A3VELRANEXCodigo[0];
							A305VELRANEXBusinessCode = P00DT11_A305VELRANEXBusinessCode[0];
							n305VELRANEXBusinessCode = P00DT11_n305VELRANEXBusinessCode[0];
							A455VELRANEXCarpeta = P00DT11_A455VELRANEXCarpeta[0];
							n455VELRANEXCarpeta = P00DT11_n455VELRANEXCarpeta[0];
							A565VELRANEXIdSystem = P00DT11_A565VELRANEXIdSystem[0];
							n565VELRANEXIdSystem = P00DT11_n565VELRANEXIdSystem[0];
							context.StatusMessage( StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0) );
							AV18VELRANEXBusinessCode = A305VELRANEXBusinessCode;
							AV19VELRANEXCarpeta = A455VELRANEXCarpeta;
							AV20VELRANEXCodigo = A3VELRANEXCodigo;
							AV98VELRANEXIdSystem = A565VELRANEXIdSystem;
							AV83VarJson = "export_ots_abiertas";
							S171( ) ;
							if ( returnInSub )
							{
								pr_default.close(9);
								this.cleanup();
								return;
							}
							pr_default.readNext(9);
						}
						pr_default.close(9);
					}
				}
				// Advance to the next group row only after the chosen branch has closed its inner
				// cursor.
				pr_default.readNext(0);
			}
			// After the last group row, close the outer cursor and finish; cleanup closes
			// connections only for a standalone run.
			pr_default.close(0);
			this.cleanup();
		}

		/// <summary>
		/// SOAP routine: points the location named in getlocation at the group's host and base URL
		/// with basic authentication, calls getdata and, on success, parses the JSON reply into a
		/// collection and hands it to psjmabiertas.
		/// </summary>
		protected void S111( )
		{
			/* 'BAJAOTABIERTASSJM' Routine */
			returnInSub = false;
			AV58location = SoapParm.getlocation(context, "SJM_Abiertas");
			AV58location.Host = StringUtil.Trim( AV23VELRANEXGrupoHost);
			AV58location.BaseUrl = StringUtil.Trim( AV21VELRANEXGrupoBase);
			// Port 0 means "not configured", so the port getlocation supplied is kept.
			if ( ! (0==AV26VELRANEXGrupoPort) )
			{
				AV58location.Port = AV26VELRANEXGrupoPort;
			}
			AV58location.Secure = AV27VELRANEXGrupoSecurity;
			// Every call waits up to 120 for a reply; CancelOnError 2 tells the runtime how to
			// treat a SOAP failure, which is then read back through GetSoapErr.
			AV58location.CancelOnError = 2;
			AV58location.Timeout = 120;
			AV58location.AuthenticationMethod = 0;
			AV58location.AuthenticationUser = StringUtil.Trim( AV30VELRANEXGrupoUser);
			AV58location.AuthenticationPassword = StringUtil.Trim( AV25VELRANEXGrupoPasswd);
			AV58location.Authentication = 1;
			// The service call returns raw JSON text; nothing is parsed until the error code below
			// has been checked.
			AV61response = AV102sjm_abiertas.getdata("");
			AV33errormsg = "";
			// GetSoapErr is read right after the call; any non-zero value means the reply is not
			// parsed and only a message is logged.
			AV32Error = context.GetSoapErr();
			if ( AV32Error != 0 )
			{
				// -20007 gets its own wording and includes the runtime's SOAP error text; a
				// positive Gx_err also adds that text; any other failure logs only the code and
				// location name.
				if ( AV32Error == -20007 )
				{
					AV33errormsg = "SJM " + StringUtil.Trim( StringUtil.Str( (decimal)(AV32Error), 6, 0)) + " Unknown error to set a web service, unknown location:" + AV59LocName + StringUtil.NewLine() + context.GetSoapErrMsg();
				}
				else if ( context.Gx_err > 0 )
				{
					AV33errormsg = "SJM " + StringUtil.Trim( StringUtil.Str( (decimal)(AV32Error), 6, 0)) + " Unknown error to set a web service:" + AV59LocName + StringUtil.NewLine() + context.GetSoapErrMsg();
				}
				else
				{
					AV33errormsg = "SJM " + StringUtil.Trim( StringUtil.Str( (decimal)(AV32Error), 6, 0)) + " Error from unknown host to set a web service:" + AV59LocName;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33errormsg)) )
				{
					context.StatusMessage( AV33errormsg);
				}
			}
			else
			{
				// Only a successful call reaches here; the parsed collection is passed by ref
				// together with the row's country and group ID.
				AV103sdtAbiertasSJM.FromJSonString(AV61response, null);
				new psjmabiertas(context ).execute(  AV72tbCountry,  AV24VELRANEXGrupoID, ref  AV103sdtAbiertasSJM) ;
			}
		}

		/// <summary>
		/// SOAP routine: configures the location named in getlocation from the group row, calls the
		/// open work orders operation with the record's API credentials and the end date FF, and
		/// passes the returned collection to pintegration_service_open_workorders.
		/// </summary>
		protected void S121( )
		{
			/* 'BAJAOTABIERTASDIFOR' Routine */
			returnInSub = false;
			AV58location = SoapParm.getlocation(context, "ws_integracion_pritazo");
			AV58location.BaseUrl = StringUtil.Trim( AV21VELRANEXGrupoBase);
			AV58location.Host = StringUtil.Trim( AV23VELRANEXGrupoHost);
			if ( ! (0==AV26VELRANEXGrupoPort) )
			{
				AV58location.Port = AV26VELRANEXGrupoPort;
			}
			AV58location.Secure = AV27VELRANEXGrupoSecurity;
			AV58location.CancelOnError = 2;
			AV58location.Timeout = 120;
			// Host plus base path is kept only for the error messages built below.
			AV59LocName = StringUtil.Trim( AV23VELRANEXGrupoHost) + StringUtil.Trim( AV21VELRANEXGrupoBase);
			context.StatusMessage( "Integration_OT_Abiertas" );
			// Only the end of the window is sent; the start date is not used in this call.
			AV99tns_Integration_Service_Open_WorkOrders = AV86ws_integracion_pritazo.integration_service_open_workorders( AV15apiUsername,  AV14apipwd,  AV38FF);
			GXt_int1 = 0;
			// The result is passed on before GetSoapErr is read, so the downstream procedure
			// receives whatever collection the call produced. GXt_int1 is reset first because it
			// goes in by ref.
			new pintegration_service_open_workorders(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV99tns_Integration_Service_Open_WorkOrders, ref  GXt_int1) ;
			AV33errormsg = "";
			// The SOAP error check comes after processing and only decides which message to log.
			AV32Error = context.GetSoapErr();
			if ( AV32Error != 0 )
			{
				if ( AV32Error == -20007 )
				{
					AV33errormsg = StringUtil.Trim( StringUtil.Str( (decimal)(AV32Error), 6, 0)) + " Unknown error to set a web service, unknown location:" + AV59LocName + StringUtil.NewLine() + context.GetSoapErrMsg();
				}
				else if ( context.Gx_err > 0 )
				{
					AV33errormsg = StringUtil.Trim( StringUtil.Str( (decimal)(AV32Error), 6, 0)) + " Unknown error to set a web service:" + AV59LocName + StringUtil.NewLine() + context.GetSoapErrMsg();
				}
				else
				{
					AV33errormsg = StringUtil.Trim( StringUtil.Str( (decimal)(AV32Error), 6, 0)) + " Error from unknown host to set a web service:" + AV59LocName;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33errormsg)) )
				{
					context.StatusMessage( AV33errormsg);
				}
			}
		}

		/// <summary>
		/// HTTP GET routine: fills the group's URL template with service name, business code,
		/// credentials and the year-first window, and parses the reply when the service name
		/// matches.
		/// </summary>
		protected void S131( )
		{
			/* 'BAJAOTABIERTASFILTROS' Routine */
			returnInSub = false;
			context.StatusMessage( AV83VarJson );
			// Sets the allowed TLS versions for the whole process through ServicePointManager,
			// affecting every later connection in the run, not only this request.
			System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
			// Template arguments are positional: service name, business code, user, password,
			// start and end (year-first), then three empty strings; the stored template decides
			// which it uses.
			AV82url = StringUtil.Format( AV29VELRANEXGrupoURL, AV83VarJson, AV17BusinessCode, AV15apiUsername, AV14apipwd, AV41FIa, AV39FFa, "", "", "");
			AV43HttpClient.Execute("GET", AV82url);
			AV61response = AV43HttpClient.ToString();
			// The reply is parsed only for the service name the SIGA branch sets; any other name
			// leaves the response as text.
			if ( StringUtil.StrCmp(AV83VarJson, "JsonOTAbiertas") == 0 )
			{
				AV70SIGA_Vehicle_Quote.FromJSonString(AV61response, null);
			}
		}

		/// <summary>
		/// HTTP GET routine for the S141 branch: asks for twelve months of data ending at the
		/// window's end, parses the JSON reply and passes it to
		/// pintegration_service_sales_ap_abiertas.
		/// </summary>
		protected void S141( )
		{
			/* 'BajaRepuestos' Routine */
			returnInSub = false;
			// The start is the window's end moved back twelve months, ignoring the window's own
			// start; a window ending on day 15 of a month asks from day 15 of that month a year
			// earlier.
			AV35fecha = DateTimeUtil.AddMth( (DateTime)(AV36FechaFinal), -12);
			AV105FIap = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV35fecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV35fecha)), 10, 0)), 2, "0") + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV35fecha)), 10, 0));
			// Positional arguments: service name, business code, user, password, twelve-month
			// start and end in day-first form, then the literal "V" and two empty strings.
			AV82url = StringUtil.Format( AV29VELRANEXGrupoURL, AV83VarJson, AV17BusinessCode, AV15apiUsername, AV14apipwd, AV105FIap, AV38FF, "V", "", "");
			// Logs the unfilled template, not the final URL that carries the credentials.
			context.StatusMessage( "url: " + AV29VELRANEXGrupoURL );
			AV43HttpClient.Execute("GET", AV82url);
			AV61response = AV43HttpClient.ToString();
			// Parsed with no type check; the collection then goes by ref to the downstream
			// procedure with the row's country and group ID.
			AV45Integration_Service_Sales_AP.FromJSonString(AV61response, null);
			new pintegration_service_sales_ap_abiertas(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV45Integration_Service_Sales_AP) ;
		}

		/// <summary>
		/// HTTP GET routine: same template approach as S131 but with no business code and with
		/// day-first dates; the reply is parsed only for the matching service name.
		/// </summary>
		protected void S151( )
		{
			/* 'BAJAOTABIERTASFILTROSFECHA' Routine */
			returnInSub = false;
			System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
			// Positional arguments: service name, user, password, start, end, then four empty
			// strings.
			AV82url = StringUtil.Format( AV29VELRANEXGrupoURL, AV83VarJson, AV15apiUsername, AV14apipwd, AV40FI, AV38FF, "", "", "", "");
			context.StatusMessage( AV83VarJson );
			AV43HttpClient.Execute("GET", AV82url);
			AV61response = AV43HttpClient.ToString();
			if ( StringUtil.StrCmp(AV83VarJson, "integration_OT_Abiertas") == 0 )
			{
				AV54Integration_Vehicle_QuoteSG.FromJSonString(AV61response, null);
			}
		}

		/// <summary>
		/// File import: visits each day of the window, both ends included, looks for that day's
		/// .csv in the group directory plus record folder, and imports and renames it when found.
		/// </summary>
		protected void S161( )
		{
			/* 'BAJAOT' Routine */
			returnInSub = false;
			AV35fecha = (DateTime)(AV37FechaInicial);
			// Dates are compared without time of day, so a window whose start and end fall on the
			// same day runs once.
			while ( DateTimeUtil.ResetTime(AV35fecha) <= DateTimeUtil.ResetTime(AV36FechaFinal) )
			{
				// FEC is the day as year, two-digit month and two-digit day with no separators.
				AV34FEC = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV35fecha)), 10, 0)) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV35fecha)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV35fecha)), 10, 0)), 2, "0");
				// System ID 1 adds the record code to the name. Example: with FEC for the day,
				// service name prefix and code 12, the name is prefix_FEC_12.csv; Str pads the
				// code to six places and Trim removes the padding.
				if ( AV98VELRANEXIdSystem == 1 )
				{
					AV42file = StringUtil.Trim( AV101VELRANEXGrupoDirectorio) + StringUtil.Trim( AV19VELRANEXCarpeta) + "\\" + StringUtil.Trim( AV83VarJson) + "_" + StringUtil.Trim( AV34FEC) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV20VELRANEXCodigo), 6, 0)) + ".csv";
				}
				else
				{
					AV42file = StringUtil.Trim( AV101VELRANEXGrupoDirectorio) + StringUtil.Trim( AV19VELRANEXCarpeta) + "\\" + StringUtil.Trim( AV83VarJson) + "_" + StringUtil.Trim( AV34FEC) + ".csv";
				}
				AV96ok = 0;
				// AV16archivo is one shared file object; pointing Source at the candidate path is
				// what Exists and Rename then act on.
				AV16archivo.Source = AV42file;
				if ( AV16archivo.Exists() )
				{
					AV96ok = 1;
				}
				if ( AV96ok == 1 )
				{
					context.StatusMessage( StringUtil.Trim( AV42file) + " OK " + StringUtil.Trim( AV18VELRANEXBusinessCode) );
					context.StatusMessage( "&VarJson:" + AV83VarJson );
					// Only this service name runs the import; the S161 branch always sets it.
					if ( StringUtil.StrCmp(AV83VarJson, "Ordenes_Reparacion_Abiertas") == 0 )
					{
						new pqui_ordenes_reparacion_abiertas(context ).execute(  AV72tbCountry,  AV24VELRANEXGrupoID,  AV20VELRANEXCodigo,  AV42file, out  Gx_msg) ;
					}
					// Commits the default store after each file so every file's import is kept on
					// its own before the file is renamed.
					context.CommitDataStores( "tareaotabiertas", pr_default);
					// A non-empty message from the import marks the file with ".ERR", otherwise
					// ".OK"; the renamed file no longer matches the name built above, so a later
					// run skips it.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Gx_msg)) )
					{
						context.StatusMessage( Gx_msg);
						AV42file = StringUtil.Trim( AV42file) + ".ERR";
						AV16archivo.Rename(AV42file) ;
					}
					else
					{
						AV42file = StringUtil.Trim( AV42file) + ".OK";
						AV16archivo.Rename(AV42file) ;
					}
				}
				else
				{
					context.StatusMessage( StringUtil.Trim( AV42file) + " NO Existe " + StringUtil.Trim( AV18VELRANEXBusinessCode) );
				}
				// Step one day; the loop ends once the day passes the window's end.
				AV35fecha = DateTimeUtil.DAdd( AV35fecha, 1);
			}
		}

		/// <summary>
		/// File import like S161 but for .xlsx files whose names start with the day, followed by
		/// the service name; every found file goes to pwin_export_ots_abiertas.
		/// </summary>
		protected void S171( )
		{
			/* 'BAJAOW' Routine */
			returnInSub = false;
			AV35fecha = (DateTime)(AV37FechaInicial);
			while ( DateTimeUtil.ResetTime(AV35fecha) <= DateTimeUtil.ResetTime(AV36FechaFinal) )
			{
				AV34FEC = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV35fecha)), 10, 0)) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV35fecha)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV35fecha)), 10, 0)), 2, "0");
				if ( AV98VELRANEXIdSystem == 1 )
				{
					// System ID 1 adds the record code after the service name; other systems use
					// FEC_service.xlsx.
					AV42file = StringUtil.Trim( AV101VELRANEXGrupoDirectorio) + StringUtil.Trim( AV19VELRANEXCarpeta) + "\\" + StringUtil.Trim( AV34FEC) + "_" + StringUtil.Trim( AV83VarJson) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV20VELRANEXCodigo), 6, 0)) + ".xlsx";
				}
				else
				{
					AV42file = StringUtil.Trim( AV101VELRANEXGrupoDirectorio) + StringUtil.Trim( AV19VELRANEXCarpeta) + "\\" + StringUtil.Trim( AV34FEC) + "_" + StringUtil.Trim( AV83VarJson) + ".xlsx";
				}
				AV96ok = 0;
				AV16archivo.Source = AV42file;
				if ( AV16archivo.Exists() )
				{
					AV96ok = 1;
				}
				if ( AV96ok == 1 )
				{
					context.StatusMessage( StringUtil.Trim( AV42file) + " OK " + StringUtil.Trim( AV18VELRANEXBusinessCode) );
					context.StatusMessage( "&VarJson:" + AV83VarJson );
					// No service-name check here: any file found is imported, committed and
					// renamed ".ERR" or ".OK" by the message returned.
					new pwin_export_ots_abiertas(context ).execute(  AV72tbCountry,  AV24VELRANEXGrupoID,  AV20VELRANEXCodigo,  AV42file, out  Gx_msg) ;
					context.CommitDataStores( "tareaotabiertas", pr_default);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Gx_msg)) )
					{
						context.StatusMessage( Gx_msg);
						AV42file = StringUtil.Trim( AV42file) + ".ERR";
						AV16archivo.Rename(AV42file) ;
					}
					else
					{
						AV42file = StringUtil.Trim( AV42file) + ".OK";
						AV16archivo.Rename(AV42file) ;
					}
				}
				else
				{
					context.StatusMessage( StringUtil.Trim( AV42file) + " NO Existe " + StringUtil.Trim( AV18VELRANEXBusinessCode) );
				}
				AV35fecha = DateTimeUtil.DAdd( AV35fecha, 1);
			}
		}

		/// <summary>
		/// File import like S161 but for .xlsx files named service_FEC, each passed to
		/// pobvador_ordenes_reparacion, then committed and renamed by the result.
		/// </summary>
		protected void S181( )
		{
			/* 'BAJAOROBVADOR' Routine */
			returnInSub = false;
			AV35fecha = (DateTime)(AV37FechaInicial);
			while ( DateTimeUtil.ResetTime(AV35fecha) <= DateTimeUtil.ResetTime(AV36FechaFinal) )
			{
				AV34FEC = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV35fecha)), 10, 0)) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV35fecha)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV35fecha)), 10, 0)), 2, "0");
				if ( AV98VELRANEXIdSystem == 1 )
				{
					// System ID 1 adds the record code after the day, as in S161.
					AV42file = StringUtil.Trim( AV101VELRANEXGrupoDirectorio) + StringUtil.Trim( AV19VELRANEXCarpeta) + "\\" + StringUtil.Trim( AV83VarJson) + "_" + StringUtil.Trim( AV34FEC) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV20VELRANEXCodigo), 6, 0)) + ".xlsx";
				}
				else
				{
					AV42file = StringUtil.Trim( AV101VELRANEXGrupoDirectorio) + StringUtil.Trim( AV19VELRANEXCarpeta) + "\\" + StringUtil.Trim( AV83VarJson) + "_" + StringUtil.Trim( AV34FEC) + ".xlsx";
				}
				AV96ok = 0;
				AV16archivo.Source = AV42file;
				if ( AV16archivo.Exists() )
				{
					AV96ok = 1;
				}
				if ( AV96ok == 1 )
				{
					context.StatusMessage( StringUtil.Trim( AV42file) + " OK " + StringUtil.Trim( AV18VELRANEXBusinessCode) );
					context.StatusMessage( "&VarJson:" + AV83VarJson );
					new pobvador_ordenes_reparacion(context ).execute(  AV72tbCountry,  AV24VELRANEXGrupoID,  AV20VELRANEXCodigo,  AV42file, out  Gx_msg) ;
					context.CommitDataStores( "tareaotabiertas", pr_default);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Gx_msg)) )
					{
						context.StatusMessage( Gx_msg);
						AV42file = StringUtil.Trim( AV42file) + ".ERR";
						AV16archivo.Rename(AV42file) ;
					}
					else
					{
						AV42file = StringUtil.Trim( AV42file) + ".OK";
						AV16archivo.Rename(AV42file) ;
					}
				}
				else
				{
					context.StatusMessage( StringUtil.Trim( AV42file) + " NO Existe " + StringUtil.Trim( AV18VELRANEXBusinessCode) );
				}
				AV35fecha = DateTimeUtil.DAdd( AV35fecha, 1);
			}
		}

		/// <summary>
		/// JSON POST routine: builds a request body from the group token and user, the service name
		/// and the day-first window, posts it and logs the raw reply.
		/// </summary>
		protected void S191( )
		{
			/* 'BAJAOTNC' Routine */
			returnInSub = false;
			context.StatusMessage( AV83VarJson );
			AV31cuerpo = "";
			// The body is built by string concatenation; values are placed between quotes as they
			// are, with no escaping.
			AV31cuerpo = AV31cuerpo + "{" + StringUtil.NewLine();
			AV31cuerpo = AV31cuerpo + "    \"token\":\"" + StringUtil.Trim( AV28VELRANEXGrupoToken) + "\"," + StringUtil.NewLine();
			AV31cuerpo = AV31cuerpo + "    \"credencial\": \"" + StringUtil.Trim( AV30VELRANEXGrupoUser) + "\"," + StringUtil.NewLine();
			AV31cuerpo = AV31cuerpo + "    \"servicio\": \"" + StringUtil.Trim( AV83VarJson) + "\"," + StringUtil.NewLine();
			AV31cuerpo = AV31cuerpo + "    \"fechaEntregaDesde\":\"" + StringUtil.Trim( AV40FI) + "\"," + StringUtil.NewLine();
			AV31cuerpo = AV31cuerpo + "    \"fechaEntregaHasta\":\"" + AV38FF + "\"" + StringUtil.NewLine();
			AV31cuerpo = AV31cuerpo + "}\t" + StringUtil.NewLine();
			// Headers and body are added to the shared HTTP client before Execute.
			AV43HttpClient.AddHeader("charset", "utf-8");
			AV43HttpClient.AddHeader("Content-Type", "application/json");
			AV43HttpClient.AddString(AV31cuerpo);
			AV82url = StringUtil.Trim( AV23VELRANEXGrupoHost) + StringUtil.Trim( AV21VELRANEXGrupoBase) + StringUtil.Trim( AV22VELRANEXGrupoExecute);
			AV43HttpClient.Execute("POST", "http://bi.netcar.cl/integracion/services");
			AV61response = AV43HttpClient.ToString();
			// The whole reply is written to the status output; parsing happens only for the
			// service name compared below.
			context.StatusMessage( AV61response );
			if ( StringUtil.StrCmp(AV83VarJson, "OT_Abiertas") == 0 )
			{
				AV84Vehicle_Quote_NetCar.FromJSonString(AV61response, null);
			}
		}

		/// <summary>
		/// HTTP routine: builds the address from the group's security flag, host, directory and
		/// execute path, sends a JSON body with the group token as Authorization, and on success
		/// parses the reply and passes it to pgetotabiertateltara_zalveno.
		/// </summary>
		protected void S201( )
		{
			/* 'GETCSPOTABIERTASCOADIG' Routine */
			returnInSub = false;
			context.StatusMessage( AV83VarJson );
			AV82url = "";
			System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
			AV43HttpClient.AddHeader("Content-Type", "application/json");
			// Security 1 selects https; any other value, including 0, selects http.
			if ( AV27VELRANEXGrupoSecurity == 1 )
			{
				AV82url = "https://";
			}
			else
			{
				AV82url = "http://";
			}
			// Host, directory and execute path are joined with nothing between them, so separators
			// must be stored in the configuration values.
			AV82url = AV82url + StringUtil.Trim( AV23VELRANEXGrupoHost) + StringUtil.Trim( AV101VELRANEXGrupoDirectorio) + StringUtil.Trim( AV22VELRANEXGrupoExecute);
			AV43HttpClient.AddHeader("Authorization", StringUtil.Trim( AV28VELRANEXGrupoToken));
			// Fixed body asking for all ranges; it is sent with a GET request.
			AV31cuerpo = "{";
			AV31cuerpo += "\"rango\":\"todos\"";
			AV31cuerpo += "}";
			AV43HttpClient.AddString(AV31cuerpo);
			context.StatusMessage( AV82url );
			// ErrCode is checked before the reply is read, so a failed request only logs the error
			// description and no downstream procedure runs.
			AV43HttpClient.Execute("GET", StringUtil.Trim( AV82url));
			if ( AV43HttpClient.ErrCode != 0 )
			{
				context.StatusMessage( "ErrDescription: " + AV43HttpClient.ErrDescription);
			}
			else
			{
				AV61response = AV43HttpClient.ToString();
				if ( StringUtil.StrCmp(AV83VarJson, "getOTAbiertaTeltara") == 0 )
				{
					AV100SdtZalvenoAbiertas.FromJSonString(AV61response, null);
					new pgetotabiertateltara_zalveno(context ).execute(  AV72tbCountry,  AV24VELRANEXGrupoID,  AV100SdtZalvenoAbiertas) ;
				}
			}
		}

		/// <summary>
		/// HTTP GET routine: sends the group token as a "token" header to host, base and execute
		/// path with the service name appended, and parses the reply when the name matches.
		/// </summary>
		protected void S211( )
		{
			/* 'BAJAOTNORDAFEN' Routine */
			returnInSub = false;
			context.StatusMessage( "&VarJson = " + AV83VarJson );
			AV43HttpClient.AddHeader("token", StringUtil.Trim( AV28VELRANEXGrupoToken));
			// The service name is appended untrimmed after the configured path.
			AV82url = StringUtil.Trim( AV23VELRANEXGrupoHost) + StringUtil.Trim( AV21VELRANEXGrupoBase) + StringUtil.Trim( AV22VELRANEXGrupoExecute) + AV83VarJson;
			context.StatusMessage( "&url = " + AV82url );
			AV43HttpClient.Execute("GET", AV82url);
			AV61response = AV43HttpClient.ToString();
			if ( StringUtil.StrCmp(AV83VarJson, "OT_Abiertas") == 0 )
			{
				AV94Ordenes_Reparacion_Nordafen.FromJSonString(AV61response, null);
			}
		}

		/// <summary>
		/// Ends the run: closes cursors, closes connections only for a standalone run that owns its
		/// context, then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			// A context passed in by a caller stays open so the caller can keep using it.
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
		/// Resets all fields and builds the HTTP client, file object, SDTs and data store
		/// providers; execute and executeSubmit call it before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV72tbCountry = "CL";
			AV93sql = "";
			cmdBuffer = "";
			scmdbuf = "";
			A2VELRANEXGrupoID = "";
			A1tbCountry = "";
			// Each buffer holds one element, filled by the provider on each fetch; the loops read
			// index 0, and the n-arrays flag nulls.
			P00DT2_A2VELRANEXGrupoID = new string[] {""} ;
			P00DT2_A1tbCountry = new string[] {""} ;
			P00DT2_A454VELRANEXGrupoEstado = new short[1] ;
			P00DT2_n454VELRANEXGrupoEstado = new bool[] {false} ;
			P00DT2_A445VELRANEXGrupoHost = new string[] {""} ;
			P00DT2_n445VELRANEXGrupoHost = new bool[] {false} ;
			P00DT2_A447VELRANEXGrupoPort = new int[1] ;
			P00DT2_n447VELRANEXGrupoPort = new bool[] {false} ;
			P00DT2_A452VELRANEXGrupoSecurity = new short[1] ;
			P00DT2_n452VELRANEXGrupoSecurity = new bool[] {false} ;
			P00DT2_A446VELRANEXGrupoBase = new string[] {""} ;
			P00DT2_n446VELRANEXGrupoBase = new bool[] {false} ;
			P00DT2_A449VELRANEXGrupoUser = new string[] {""} ;
			P00DT2_n449VELRANEXGrupoUser = new bool[] {false} ;
			P00DT2_A450VELRANEXGrupoPasswd = new string[] {""} ;
			P00DT2_n450VELRANEXGrupoPasswd = new bool[] {false} ;
			P00DT2_A453VELRANEXGrupoURL = new string[] {""} ;
			P00DT2_n453VELRANEXGrupoURL = new bool[] {false} ;
			P00DT2_A448VELRANEXGrupoToken = new string[] {""} ;
			P00DT2_n448VELRANEXGrupoToken = new bool[] {false} ;
			P00DT2_A451VELRANEXGrupoExecute = new string[] {""} ;
			P00DT2_n451VELRANEXGrupoExecute = new bool[] {false} ;
			P00DT2_A1685VELRANEXGrupoDirectorio = new string[] {""} ;
			P00DT2_n1685VELRANEXGrupoDirectorio = new bool[] {false} ;
			A445VELRANEXGrupoHost = "";
			A446VELRANEXGrupoBase = "";
			A449VELRANEXGrupoUser = "";
			A450VELRANEXGrupoPasswd = "";
			A453VELRANEXGrupoURL = "";
			A448VELRANEXGrupoToken = "";
			A451VELRANEXGrupoExecute = "";
			A1685VELRANEXGrupoDirectorio = "";
			OV72tbCountry = "";
			AV24VELRANEXGrupoID = "";
			AV23VELRANEXGrupoHost = "";
			AV21VELRANEXGrupoBase = "";
			AV30VELRANEXGrupoUser = "";
			AV25VELRANEXGrupoPasswd = "";
			AV29VELRANEXGrupoURL = "";
			AV28VELRANEXGrupoToken = "";
			AV22VELRANEXGrupoExecute = "";
			AV101VELRANEXGrupoDirectorio = "";
			AV37FechaInicial = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			AV36FechaFinal = DateTime.MinValue;
			AV38FF = "";
			AV40FI = "";
			AV39FFa = "";
			AV41FIa = "";
			A305VELRANEXBusinessCode = "";
			P00DT3_A1tbCountry = new string[] {""} ;
			P00DT3_A2VELRANEXGrupoID = new string[] {""} ;
			P00DT3_A3VELRANEXCodigo = new int[1] ;
			P00DT3_A305VELRANEXBusinessCode = new string[] {""} ;
			P00DT3_n305VELRANEXBusinessCode = new bool[] {false} ;
			P00DT3_A307VELRANEXUsername = new string[] {""} ;
			P00DT3_n307VELRANEXUsername = new bool[] {false} ;
			P00DT3_A306VELRANEXPassword = new string[] {""} ;
			P00DT3_n306VELRANEXPassword = new bool[] {false} ;
			A307VELRANEXUsername = "";
			A306VELRANEXPassword = "";
			AV17BusinessCode = "";
			AV15apiUsername = "";
			AV14apipwd = "";
			AV83VarJson = "";
			P00DT4_A1tbCountry = new string[] {""} ;
			P00DT4_A2VELRANEXGrupoID = new string[] {""} ;
			P00DT4_A3VELRANEXCodigo = new int[1] ;
			P00DT4_A305VELRANEXBusinessCode = new string[] {""} ;
			P00DT4_n305VELRANEXBusinessCode = new bool[] {false} ;
			P00DT4_A307VELRANEXUsername = new string[] {""} ;
			P00DT4_n307VELRANEXUsername = new bool[] {false} ;
			P00DT4_A306VELRANEXPassword = new string[] {""} ;
			P00DT4_n306VELRANEXPassword = new bool[] {false} ;
			P00DT5_A1tbCountry = new string[] {""} ;
			P00DT5_A2VELRANEXGrupoID = new string[] {""} ;
			P00DT5_A3VELRANEXCodigo = new int[1] ;
			P00DT5_A305VELRANEXBusinessCode = new string[] {""} ;
			P00DT5_n305VELRANEXBusinessCode = new bool[] {false} ;
			P00DT5_A455VELRANEXCarpeta = new string[] {""} ;
			P00DT5_n455VELRANEXCarpeta = new bool[] {false} ;
			P00DT5_A565VELRANEXIdSystem = new int[1] ;
			P00DT5_n565VELRANEXIdSystem = new bool[] {false} ;
			A455VELRANEXCarpeta = "";
			AV18VELRANEXBusinessCode = "";
			AV19VELRANEXCarpeta = "";
			P00DT6_A1tbCountry = new string[] {""} ;
			P00DT6_A2VELRANEXGrupoID = new string[] {""} ;
			P00DT6_A3VELRANEXCodigo = new int[1] ;
			P00DT6_A305VELRANEXBusinessCode = new string[] {""} ;
			P00DT6_n305VELRANEXBusinessCode = new bool[] {false} ;
			P00DT6_A307VELRANEXUsername = new string[] {""} ;
			P00DT6_n307VELRANEXUsername = new bool[] {false} ;
			P00DT6_A306VELRANEXPassword = new string[] {""} ;
			P00DT6_n306VELRANEXPassword = new bool[] {false} ;
			P00DT7_A1tbCountry = new string[] {""} ;
			P00DT7_A2VELRANEXGrupoID = new string[] {""} ;
			P00DT7_A3VELRANEXCodigo = new int[1] ;
			P00DT7_A305VELRANEXBusinessCode = new string[] {""} ;
			P00DT7_n305VELRANEXBusinessCode = new bool[] {false} ;
			P00DT7_A455VELRANEXCarpeta = new string[] {""} ;
			P00DT7_n455VELRANEXCarpeta = new bool[] {false} ;
			P00DT7_A565VELRANEXIdSystem = new int[1] ;
			P00DT7_n565VELRANEXIdSystem = new bool[] {false} ;
			P00DT8_A1tbCountry = new string[] {""} ;
			P00DT8_A2VELRANEXGrupoID = new string[] {""} ;
			P00DT8_A3VELRANEXCodigo = new int[1] ;
			P00DT8_A305VELRANEXBusinessCode = new string[] {""} ;
			P00DT8_n305VELRANEXBusinessCode = new bool[] {false} ;
			P00DT8_A307VELRANEXUsername = new string[] {""} ;
			P00DT8_n307VELRANEXUsername = new bool[] {false} ;
			P00DT8_A306VELRANEXPassword = new string[] {""} ;
			P00DT8_n306VELRANEXPassword = new bool[] {false} ;
			P00DT9_A1tbCountry = new string[] {""} ;
			P00DT9_A2VELRANEXGrupoID = new string[] {""} ;
			P00DT9_A3VELRANEXCodigo = new int[1] ;
			P00DT9_A305VELRANEXBusinessCode = new string[] {""} ;
			P00DT9_n305VELRANEXBusinessCode = new bool[] {false} ;
			P00DT9_A307VELRANEXUsername = new string[] {""} ;
			P00DT9_n307VELRANEXUsername = new bool[] {false} ;
			P00DT9_A306VELRANEXPassword = new string[] {""} ;
			P00DT9_n306VELRANEXPassword = new bool[] {false} ;
			P00DT10_A1tbCountry = new string[] {""} ;
			P00DT10_A2VELRANEXGrupoID = new string[] {""} ;
			P00DT10_A3VELRANEXCodigo = new int[1] ;
			P00DT10_A305VELRANEXBusinessCode = new string[] {""} ;
			P00DT10_n305VELRANEXBusinessCode = new bool[] {false} ;
			P00DT10_A307VELRANEXUsername = new string[] {""} ;
			P00DT10_n307VELRANEXUsername = new bool[] {false} ;
			P00DT10_A306VELRANEXPassword = new string[] {""} ;
			P00DT10_n306VELRANEXPassword = new bool[] {false} ;
			P00DT11_A1tbCountry = new string[] {""} ;
			P00DT11_A2VELRANEXGrupoID = new string[] {""} ;
			P00DT11_A3VELRANEXCodigo = new int[1] ;
			P00DT11_A305VELRANEXBusinessCode = new string[] {""} ;
			P00DT11_n305VELRANEXBusinessCode = new bool[] {false} ;
			P00DT11_A455VELRANEXCarpeta = new string[] {""} ;
			P00DT11_n455VELRANEXCarpeta = new bool[] {false} ;
			P00DT11_A565VELRANEXIdSystem = new int[1] ;
			P00DT11_n565VELRANEXIdSystem = new bool[] {false} ;
			AV58location = new GeneXus.Utils.GxLocation();
			AV61response = "";
			AV102sjm_abiertas = new SdtSJM_Abiertas(context);
			AV33errormsg = "";
			AV59LocName = "";
			AV103sdtAbiertasSJM = new GXBaseCollection<SdtSdtAbiertasSJM_SdtAbiertasSJMItem>( context, "SdtAbiertasSJMItem", "RennoZo");
			AV99tns_Integration_Service_Open_WorkOrders = new GXBaseCollection<Sdttns_Integration_Service_Open_WorkOrders>( context, "tns_Integration_Service_Open_WorkOrders", "http://localhost/webservices/");
			AV86ws_integracion_pritazo = new Sdtws_integracion_pritazo(context);
			AV82url = "";
			// One HTTP client serves every routine and every row of a run, so headers and bodies
			// added by one routine stay on the same object for the next.
			AV43HttpClient = new GxHttpClient( context);
			AV70SIGA_Vehicle_Quote = new SdtSIGA_Vehicle_Quote(context);
			AV35fecha = DateTime.MinValue;
			AV105FIap = "";
			AV45Integration_Service_Sales_AP = new GXBaseCollection<SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem>( context, "Integration_Service_Sales_APItem", "RennoZo");
			AV54Integration_Vehicle_QuoteSG = new GXBaseCollection<SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem>( context, "Integration_Vehicle_QuoteSGItem", "RennoZo");
			AV34FEC = "";
			AV42file = "";
			// File object rooted at the context's physical path; the file routines point its
			// Source at each candidate path.
			AV16archivo = new GxFile( context.GetPhysicalPath());
			Gx_msg = "";
			AV31cuerpo = "";
			AV84Vehicle_Quote_NetCar = new GXBaseCollection<SdtVehicle_Quote_NetCar_Vehicle_Quote_NetCarItem>( context, "Vehicle_Quote_NetCarItem", "RennoZo");
			AV100SdtZalvenoAbiertas = new SdtSdtZalvenoAbiertas(context);
			AV94Ordenes_Reparacion_Nordafen = new GXBaseCollection<SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem>( context, "Ordenes_Reparacion_NordafenItem", "RennoZo");
			// These four providers are given no cursors; only pr_default runs queries in this
			// procedure.
			pr_sytavia = new DataStoreProvider(context, new atareaotabiertas__sytavia(),
				new Object[][] {
				}
			);
			pr_azure = new DataStoreProvider(context, new atareaotabiertas__azure(),
				new Object[][] {
				}
			);
			pr_acta = new DataStoreProvider(context, new atareaotabiertas__acta(),
				new Object[][] {
				}
			);
			pr_gam = new DataStoreProvider(context, new atareaotabiertas__gam(),
				new Object[][] {
				}
			);
			// Each inner array binds buffers to one default-store cursor, in cursor number order 0
			// to 9 and in column order; cursor 0 reads group rows and 1 to 9 read records for one
			// branch each.
			pr_default = new DataStoreProvider(context, new atareaotabiertas__default(),
				new Object[][] {
					new Object[] {
					P00DT2_A2VELRANEXGrupoID, P00DT2_A1tbCountry, P00DT2_A454VELRANEXGrupoEstado, P00DT2_n454VELRANEXGrupoEstado, P00DT2_A445VELRANEXGrupoHost, P00DT2_n445VELRANEXGrupoHost, P00DT2_A447VELRANEXGrupoPort, P00DT2_n447VELRANEXGrupoPort, P00DT2_A452VELRANEXGrupoSecurity, P00DT2_n452VELRANEXGrupoSecurity,
					P00DT2_A446VELRANEXGrupoBase, P00DT2_n446VELRANEXGrupoBase, P00DT2_A449VELRANEXGrupoUser, P00DT2_n449VELRANEXGrupoUser, P00DT2_A450VELRANEXGrupoPasswd, P00DT2_n450VELRANEXGrupoPasswd, P00DT2_A453VELRANEXGrupoURL, P00DT2_n453VELRANEXGrupoURL, P00DT2_A448VELRANEXGrupoToken, P00DT2_n448VELRANEXGrupoToken,
					P00DT2_A451VELRANEXGrupoExecute, P00DT2_n451VELRANEXGrupoExecute, P00DT2_A1685VELRANEXGrupoDirectorio, P00DT2_n1685VELRANEXGrupoDirectorio
					}
					, new Object[] {
					P00DT3_A1tbCountry, P00DT3_A2VELRANEXGrupoID, P00DT3_A3VELRANEXCodigo, P00DT3_A305VELRANEXBusinessCode, P00DT3_n305VELRANEXBusinessCode, P00DT3_A307VELRANEXUsername, P00DT3_n307VELRANEXUsername, P00DT3_A306VELRANEXPassword, P00DT3_n306VELRANEXPassword
					}
					, new Object[] {
					P00DT4_A1tbCountry, P00DT4_A2VELRANEXGrupoID, P00DT4_A3VELRANEXCodigo, P00DT4_A305VELRANEXBusinessCode, P00DT4_n305VELRANEXBusinessCode, P00DT4_A307VELRANEXUsername, P00DT4_n307VELRANEXUsername, P00DT4_A306VELRANEXPassword, P00DT4_n306VELRANEXPassword
					}
					, new Object[] {
					P00DT5_A1tbCountry, P00DT5_A2VELRANEXGrupoID, P00DT5_A3VELRANEXCodigo, P00DT5_A305VELRANEXBusinessCode, P00DT5_n305VELRANEXBusinessCode, P00DT5_A455VELRANEXCarpeta, P00DT5_n455VELRANEXCarpeta, P00DT5_A565VELRANEXIdSystem, P00DT5_n565VELRANEXIdSystem
					}
					, new Object[] {
					P00DT6_A1tbCountry, P00DT6_A2VELRANEXGrupoID, P00DT6_A3VELRANEXCodigo, P00DT6_A305VELRANEXBusinessCode, P00DT6_n305VELRANEXBusinessCode, P00DT6_A307VELRANEXUsername, P00DT6_n307VELRANEXUsername, P00DT6_A306VELRANEXPassword, P00DT6_n306VELRANEXPassword
					}
					, new Object[] {
					P00DT7_A1tbCountry, P00DT7_A2VELRANEXGrupoID, P00DT7_A3VELRANEXCodigo, P00DT7_A305VELRANEXBusinessCode, P00DT7_n305VELRANEXBusinessCode, P00DT7_A455VELRANEXCarpeta, P00DT7_n455VELRANEXCarpeta, P00DT7_A565VELRANEXIdSystem, P00DT7_n565VELRANEXIdSystem
					}
					, new Object[] {
					P00DT8_A1tbCountry, P00DT8_A2VELRANEXGrupoID, P00DT8_A3VELRANEXCodigo, P00DT8_A305VELRANEXBusinessCode, P00DT8_n305VELRANEXBusinessCode, P00DT8_A307VELRANEXUsername, P00DT8_n307VELRANEXUsername, P00DT8_A306VELRANEXPassword, P00DT8_n306VELRANEXPassword
					}
					, new Object[] {
					P00DT9_A1tbCountry, P00DT9_A2VELRANEXGrupoID, P00DT9_A3VELRANEXCodigo, P00DT9_A305VELRANEXBusinessCode, P00DT9_n305VELRANEXBusinessCode, P00DT9_A307VELRANEXUsername, P00DT9_n307VELRANEXUsername, P00DT9_A306VELRANEXPassword, P00DT9_n306VELRANEXPassword
					}
					, new Object[] {
					P00DT10_A1tbCountry, P00DT10_A2VELRANEXGrupoID, P00DT10_A3VELRANEXCodigo, P00DT10_A305VELRANEXBusinessCode, P00DT10_n305VELRANEXBusinessCode, P00DT10_A307VELRANEXUsername, P00DT10_n307VELRANEXUsername, P00DT10_A306VELRANEXPassword, P00DT10_n306VELRANEXPassword
					}
					, new Object[] {
					P00DT11_A1tbCountry, P00DT11_A2VELRANEXGrupoID, P00DT11_A3VELRANEXCodigo, P00DT11_A305VELRANEXBusinessCode, P00DT11_n305VELRANEXBusinessCode, P00DT11_A455VELRANEXCarpeta, P00DT11_n455VELRANEXCarpeta, P00DT11_A565VELRANEXIdSystem, P00DT11_n565VELRANEXIdSystem
					}
				}
			);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			// Gx_date is read once here, so every window in a run is based on the same today even
			// if the run crosses midnight; Gx_err is reset for the run.
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Date inputs: year 0 switches to "last AV87Dia days", in which case AV88Mes is not read.
		/// </summary>
		private short AV89ano ;
		private short AV88Mes ;
		private short AV87Dia ;
		/// <summary>
		/// A-prefixed fields hold the current row's column values; the matching n-prefixed booleans
		/// are their null flags.
		/// </summary>
		private short A454VELRANEXGrupoEstado ;
		private short A452VELRANEXGrupoSecurity ;
		private short AV27VELRANEXGrupoSecurity ;
		/// <summary>
		/// Scratch value passed by ref to pintegration_service_open_workorders and reset before
		/// each call.
		/// </summary>
		private short GXt_int1 ;
		private short AV96ok ;
		/// <summary>
		/// Record code from the caller, passed to every record cursor through dynParam and execute.
		/// </summary>
		private int AV104pVELRANEXCodigo ;
		private int A447VELRANEXGrupoPort ;
		private int AV26VELRANEXGrupoPort ;
		private int A3VELRANEXCodigo ;
		private int AV20VELRANEXCodigo ;
		private int A565VELRANEXIdSystem ;
		private int AV98VELRANEXIdSystem ;
		/// <summary>
		/// Last SOAP error code read from the context; zero means the call succeeded.
		/// </summary>
		private int AV32Error ;
		/// <summary>
		/// Operation code: blank ends the run early, "G" adds the null-state update before the
		/// loop.
		/// </summary>
		private string AV106Op ;
		private string AV95gVELRANEXGrupoID ;
		private string AV72tbCountry ;
		private string AV93sql ;
		private string cmdBuffer ;
		private string scmdbuf ;
		private string A2VELRANEXGrupoID ;
		private string A1tbCountry ;
		private string A445VELRANEXGrupoHost ;
		private string A446VELRANEXGrupoBase ;
		private string A449VELRANEXGrupoUser ;
		private string A450VELRANEXGrupoPasswd ;
		private string A453VELRANEXGrupoURL ;
		private string A448VELRANEXGrupoToken ;
		private string A451VELRANEXGrupoExecute ;
		private string A1685VELRANEXGrupoDirectorio ;
		/// <summary>
		/// Country held before the current row's value replaced AV72tbCountry.
		/// </summary>
		private string OV72tbCountry ;
		private string AV24VELRANEXGrupoID ;
		private string AV23VELRANEXGrupoHost ;
		private string AV21VELRANEXGrupoBase ;
		private string AV30VELRANEXGrupoUser ;
		private string AV25VELRANEXGrupoPasswd ;
		private string AV29VELRANEXGrupoURL ;
		private string AV28VELRANEXGrupoToken ;
		private string AV22VELRANEXGrupoExecute ;
		private string AV101VELRANEXGrupoDirectorio ;
		/// <summary>
		/// Window end and start as day-first strings (FF, FI) and year-first strings (FFa, FIa),
		/// rebuilt for each group row.
		/// </summary>
		private string AV38FF ;
		private string AV40FI ;
		private string AV39FFa ;
		private string AV41FIa ;
		private string A305VELRANEXBusinessCode ;
		private string A307VELRANEXUsername ;
		private string A306VELRANEXPassword ;
		private string AV17BusinessCode ;
		private string AV15apiUsername ;
		private string AV14apipwd ;
		private string AV83VarJson ;
		private string A455VELRANEXCarpeta ;
		private string AV18VELRANEXBusinessCode ;
		private string AV19VELRANEXCarpeta ;
		private string AV33errormsg ;
		private string AV59LocName ;
		private string AV105FIap ;
		private string AV34FEC ;
		private string Gx_msg ;
		private DateTime AV37FechaInicial ;
		private DateTime Gx_date ;
		private DateTime AV36FechaFinal ;
		private DateTime AV35fecha ;
		private bool n454VELRANEXGrupoEstado ;
		private bool n445VELRANEXGrupoHost ;
		private bool n447VELRANEXGrupoPort ;
		private bool n452VELRANEXGrupoSecurity ;
		private bool n446VELRANEXGrupoBase ;
		private bool n449VELRANEXGrupoUser ;
		private bool n450VELRANEXGrupoPasswd ;
		private bool n453VELRANEXGrupoURL ;
		private bool n448VELRANEXGrupoToken ;
		private bool n451VELRANEXGrupoExecute ;
		private bool n1685VELRANEXGrupoDirectorio ;
		private bool n305VELRANEXBusinessCode ;
		private bool n307VELRANEXUsername ;
		private bool n306VELRANEXPassword ;
		/// <summary>
		/// Set to false at the start of each S routine; executePrivate tests it after each call to
		/// decide whether to stop early.
		/// </summary>
		private bool returnInSub ;
		private bool n455VELRANEXCarpeta ;
		private bool n565VELRANEXIdSystem ;
		private string AV61response ;
		private string AV31cuerpo ;
		private string AV82url ;
		private string AV42file ;
		private Sdtws_integracion_pritazo AV86ws_integracion_pritazo ;
		private SdtSJM_Abiertas AV102sjm_abiertas ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Instance copies of the parameters; only aP5_pVELRANEXCodigo is read, by executeUdp.
		/// </summary>
		private string aP0_Op ;
		private short aP1_ano ;
		private short aP2_Mes ;
		private short aP3_Dia ;
		private string aP4_gVELRANEXGrupoID ;
		private int aP5_pVELRANEXCodigo ;
		/// <summary>
		/// Command used for the "G" update; created, run and dropped within that step.
		/// </summary>
		private GxCommand RGZ ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Fetch buffers for cursor 0, the group configuration rows, bound in initialize in this
		/// order.
		/// </summary>
		private string[] P00DT2_A2VELRANEXGrupoID ;
		private string[] P00DT2_A1tbCountry ;
		private short[] P00DT2_A454VELRANEXGrupoEstado ;
		private bool[] P00DT2_n454VELRANEXGrupoEstado ;
		private string[] P00DT2_A445VELRANEXGrupoHost ;
		private bool[] P00DT2_n445VELRANEXGrupoHost ;
		private int[] P00DT2_A447VELRANEXGrupoPort ;
		private bool[] P00DT2_n447VELRANEXGrupoPort ;
		private short[] P00DT2_A452VELRANEXGrupoSecurity ;
		private bool[] P00DT2_n452VELRANEXGrupoSecurity ;
		private string[] P00DT2_A446VELRANEXGrupoBase ;
		private bool[] P00DT2_n446VELRANEXGrupoBase ;
		private string[] P00DT2_A449VELRANEXGrupoUser ;
		private bool[] P00DT2_n449VELRANEXGrupoUser ;
		private string[] P00DT2_A450VELRANEXGrupoPasswd ;
		private bool[] P00DT2_n450VELRANEXGrupoPasswd ;
		private string[] P00DT2_A453VELRANEXGrupoURL ;
		private bool[] P00DT2_n453VELRANEXGrupoURL ;
		private string[] P00DT2_A448VELRANEXGrupoToken ;
		private bool[] P00DT2_n448VELRANEXGrupoToken ;
		private string[] P00DT2_A451VELRANEXGrupoExecute ;
		private bool[] P00DT2_n451VELRANEXGrupoExecute ;
		private string[] P00DT2_A1685VELRANEXGrupoDirectorio ;
		private bool[] P00DT2_n1685VELRANEXGrupoDirectorio ;
		private string[] P00DT3_A1tbCountry ;
		private string[] P00DT3_A2VELRANEXGrupoID ;
		private int[] P00DT3_A3VELRANEXCodigo ;
		private string[] P00DT3_A305VELRANEXBusinessCode ;
		private bool[] P00DT3_n305VELRANEXBusinessCode ;
		private string[] P00DT3_A307VELRANEXUsername ;
		private bool[] P00DT3_n307VELRANEXUsername ;
		private string[] P00DT3_A306VELRANEXPassword ;
		private bool[] P00DT3_n306VELRANEXPassword ;
		private string[] P00DT4_A1tbCountry ;
		private string[] P00DT4_A2VELRANEXGrupoID ;
		private int[] P00DT4_A3VELRANEXCodigo ;
		private string[] P00DT4_A305VELRANEXBusinessCode ;
		private bool[] P00DT4_n305VELRANEXBusinessCode ;
		private string[] P00DT4_A307VELRANEXUsername ;
		private bool[] P00DT4_n307VELRANEXUsername ;
		private string[] P00DT4_A306VELRANEXPassword ;
		private bool[] P00DT4_n306VELRANEXPassword ;
		private string[] P00DT5_A1tbCountry ;
		private string[] P00DT5_A2VELRANEXGrupoID ;
		private int[] P00DT5_A3VELRANEXCodigo ;
		private string[] P00DT5_A305VELRANEXBusinessCode ;
		private bool[] P00DT5_n305VELRANEXBusinessCode ;
		private string[] P00DT5_A455VELRANEXCarpeta ;
		private bool[] P00DT5_n455VELRANEXCarpeta ;
		private int[] P00DT5_A565VELRANEXIdSystem ;
		private bool[] P00DT5_n565VELRANEXIdSystem ;
		private string[] P00DT6_A1tbCountry ;
		private string[] P00DT6_A2VELRANEXGrupoID ;
		private int[] P00DT6_A3VELRANEXCodigo ;
		private string[] P00DT6_A305VELRANEXBusinessCode ;
		private bool[] P00DT6_n305VELRANEXBusinessCode ;
		private string[] P00DT6_A307VELRANEXUsername ;
		private bool[] P00DT6_n307VELRANEXUsername ;
		private string[] P00DT6_A306VELRANEXPassword ;
		private bool[] P00DT6_n306VELRANEXPassword ;
		private string[] P00DT7_A1tbCountry ;
		private string[] P00DT7_A2VELRANEXGrupoID ;
		private int[] P00DT7_A3VELRANEXCodigo ;
		private string[] P00DT7_A305VELRANEXBusinessCode ;
		private bool[] P00DT7_n305VELRANEXBusinessCode ;
		private string[] P00DT7_A455VELRANEXCarpeta ;
		private bool[] P00DT7_n455VELRANEXCarpeta ;
		private int[] P00DT7_A565VELRANEXIdSystem ;
		private bool[] P00DT7_n565VELRANEXIdSystem ;
		private string[] P00DT8_A1tbCountry ;
		private string[] P00DT8_A2VELRANEXGrupoID ;
		private int[] P00DT8_A3VELRANEXCodigo ;
		private string[] P00DT8_A305VELRANEXBusinessCode ;
		private bool[] P00DT8_n305VELRANEXBusinessCode ;
		private string[] P00DT8_A307VELRANEXUsername ;
		private bool[] P00DT8_n307VELRANEXUsername ;
		private string[] P00DT8_A306VELRANEXPassword ;
		private bool[] P00DT8_n306VELRANEXPassword ;
		private string[] P00DT9_A1tbCountry ;
		private string[] P00DT9_A2VELRANEXGrupoID ;
		private int[] P00DT9_A3VELRANEXCodigo ;
		private string[] P00DT9_A305VELRANEXBusinessCode ;
		private bool[] P00DT9_n305VELRANEXBusinessCode ;
		private string[] P00DT9_A307VELRANEXUsername ;
		private bool[] P00DT9_n307VELRANEXUsername ;
		private string[] P00DT9_A306VELRANEXPassword ;
		private bool[] P00DT9_n306VELRANEXPassword ;
		private string[] P00DT10_A1tbCountry ;
		private string[] P00DT10_A2VELRANEXGrupoID ;
		private int[] P00DT10_A3VELRANEXCodigo ;
		private string[] P00DT10_A305VELRANEXBusinessCode ;
		private bool[] P00DT10_n305VELRANEXBusinessCode ;
		private string[] P00DT10_A307VELRANEXUsername ;
		private bool[] P00DT10_n307VELRANEXUsername ;
		private string[] P00DT10_A306VELRANEXPassword ;
		private bool[] P00DT10_n306VELRANEXPassword ;
		private string[] P00DT11_A1tbCountry ;
		private string[] P00DT11_A2VELRANEXGrupoID ;
		private int[] P00DT11_A3VELRANEXCodigo ;
		private string[] P00DT11_A305VELRANEXBusinessCode ;
		private bool[] P00DT11_n305VELRANEXBusinessCode ;
		private string[] P00DT11_A455VELRANEXCarpeta ;
		private bool[] P00DT11_n455VELRANEXCarpeta ;
		private int[] P00DT11_A565VELRANEXIdSystem ;
		private bool[] P00DT11_n565VELRANEXIdSystem ;
		private IDataStoreProvider pr_sytavia ;
		private IDataStoreProvider pr_azure ;
		private IDataStoreProvider pr_acta ;
		private IDataStoreProvider pr_gam ;
		/// <summary>
		/// Shared HTTP client reused by S131, S141, S151, S191, S201 and S211.
		/// </summary>
		private GxHttpClient AV43HttpClient ;
		private GxLocation AV58location ;
		private GXBaseCollection<SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem> AV45Integration_Service_Sales_AP ;
		private GXBaseCollection<SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem> AV54Integration_Vehicle_QuoteSG ;
		private GXBaseCollection<SdtVehicle_Quote_NetCar_Vehicle_Quote_NetCarItem> AV84Vehicle_Quote_NetCar ;
		private GXBaseCollection<Sdttns_Integration_Service_Open_WorkOrders> AV99tns_Integration_Service_Open_WorkOrders ;
		private GXBaseCollection<SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem> AV94Ordenes_Reparacion_Nordafen ;
		private GXBaseCollection<SdtSdtAbiertasSJM_SdtAbiertasSJMItem> AV103sdtAbiertasSJM ;
		/// <summary>
		/// Shared file object the three file routines repoint for each day's candidate file.
		/// </summary>
		private GxFile AV16archivo ;
		private SdtSIGA_Vehicle_Quote AV70SIGA_Vehicle_Quote ;
		private SdtSdtZalvenoAbiertas AV100SdtZalvenoAbiertas ;
	}

}
