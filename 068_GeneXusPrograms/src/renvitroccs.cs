/*
 * Pulls sales, service and stock data for one integration group from that group's external
 * systems, and passes each reply to a procedure that stores it. Main, execute and executeSubmit
 * load six parameters into fields and call initialize. executePrivate then reads the group's
 * connection row from the default data store, steps through monthly windows from a start date and,
 * for each window, picks a branch by the stored group ID. Each branch walks the group's codes and
 * calls one S-subroutine per code. That subroutine calls a SOAP service, sends an HTTP GET or
 * POST, or fetches CSV files through an SFTP script, then parses the reply and hands it on. The
 * subroutines share state only through instance fields, and every path ends in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A GeneXus procedure class. Every run must call initialize before executePrivate, because
	/// initialize allocates the cursor buffers, collections, HTTP client and data store providers
	/// that executePrivate and the S-subroutines use.
	/// </summary>
	public class renvitroccs : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Process entry point. ParseArgs takes the argument array by ref, so the runtime
		/// configuration reads args before executeCmdLine reads the remaining values by position.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				GeneXus.Configuration.Config.ParseArgs(ref args);
				// On success the process exit code is whatever GXRuntime.ExitCode holds after the
				// run.
				return new renvitroccs().executeCmdLine(args);
			}
			catch ( System.Exception e )
			{
				// Any exception thrown during construction, argument parsing or the run is logged
				// to the event log and the console, and the process exits with code 1.
				GXUtil.SaveToEventLog("Design", e);
				Console.WriteLine(e.ToString());
				return 1;
			}
		}

		/// <summary>
		/// Maps positional arguments onto execute's parameters: 0 is the group ID, 1 the code, 2
		/// the year, 3 the month, 4 the day and 5 the number of extra months. A missing position
		/// yields an empty string or 0. With no arguments the group ID stays empty, so
		/// executePrivate replaces all six values with its built-in job.
		/// </summary>
		public int executeCmdLine( string[] args )
		{
			string aP0_VELRANEXGrupoID = new string(' ',0);
			int aP1_VELRANEXCodigo;
			short aP2_ano;
			short aP3_Mes;
			short aP4_Dia;
			short aP5_Meses;

			if ( 0 < args.Length )
			{
				aP0_VELRANEXGrupoID = (string) args[0];
			}
			else
			{
				aP0_VELRANEXGrupoID = "";
			}
			if ( 1 < args.Length )
			{
				// NumberUtil.Val parses with '.' as the decimal separator, and the cast truncates
				// toward zero, so "7.9" becomes 7. A decimal cast to int or short throws
				// OverflowException when the value is out of range. Main catches that exception
				// and returns exit code 1.
				aP1_VELRANEXCodigo = (int)(NumberUtil.Val( (string) args[1], "."));
			}
			else
			{
				aP1_VELRANEXCodigo = 0;
			}
			if ( 2 < args.Length )
			{
				// The year, month and day are not checked here. They go unchanged into YMDToD when
				// the first window date is built.
				aP2_ano = (short)(NumberUtil.Val( (string) args[2], "."));
			}
			else
			{
				aP2_ano = 0;
			}
			if ( 3 < args.Length )
			{
				aP3_Mes = (short)(NumberUtil.Val( (string) args[3], "."));
			}
			else
			{
				aP3_Mes = 0;
			}
			if ( 4 < args.Length )
			{
				aP4_Dia = (short)(NumberUtil.Val( (string) args[4], "."));
			}
			else
			{
				aP4_Dia = 0;
			}
			if ( 5 < args.Length )
			{
				// Meses counts the extra months. The month loop runs j = 0..Meses inclusive, so 0
				// gives one window and 2 gives three consecutive monthly windows.
				aP5_Meses = (short)(NumberUtil.Val( (string) args[5], "."));
			}
			else
			{
				aP5_Meses = 0;
			}
			// execute can rewrite its ref arguments, for example by replacing the group ID with
			// the trimmed stored value. The command line discards those results and only returns
			// the exit code.
			execute(ref aP0_VELRANEXGrupoID, ref aP1_VELRANEXCodigo, ref aP2_ano, ref aP3_Mes, ref aP4_Dia, ref aP5_Meses);
			return GX.GXRuntime.ExitCode;
		}

		/// <summary>
		/// Standalone constructor. It creates and owns a new context and loads every configured
		/// data store. IsMain is therefore true, and cleanup will close this instance's
		/// connections.
		/// </summary>
		public renvitroccs( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			// Five data stores are looked up by name. In this class only the default store gets
			// cursors; initialize gives the other four providers with no cursors.
			dsSytaVia = context.GetDataStore("SytaVia");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");

			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Constructor for calls from another GeneXus object. It reuses the caller's context and
		/// connections. IsMain false stops cleanup from closing connections that the caller still
		/// uses.
		/// </summary>
		public renvitroccs( GeneXus.Application.IGxContext context )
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
		/// Synchronous entry. It stores the ref parameters in AV fields, resets working state with
		/// initialize, runs executePrivate, then writes the fields back. Callers therefore see
		/// values changed during the run, such as the defaults applied for an empty group ID or the
		/// code taken from the last file-import row.
		/// </summary>
		public void execute( ref string aP0_VELRANEXGrupoID ,
		                     ref int aP1_VELRANEXCodigo ,
		                     ref short aP2_ano ,
		                     ref short aP3_Mes ,
		                     ref short aP4_Dia ,
		                     ref short aP5_Meses )
		{
			this.AV24VELRANEXGrupoID = aP0_VELRANEXGrupoID;
			this.AV20VELRANEXCodigo = aP1_VELRANEXCodigo;
			this.AV89ano = aP2_ano;
			this.AV88Mes = aP3_Mes;
			this.AV87Dia = aP4_Dia;
			this.AV90Meses = aP5_Meses;
			// initialize runs after the parameters are stored, but it does not touch the six
			// parameter fields, so the inputs survive the reset.
			initialize();
			executePrivate();
			aP0_VELRANEXGrupoID=this.AV24VELRANEXGrupoID;
			aP1_VELRANEXCodigo=this.AV20VELRANEXCodigo;
			aP2_ano=this.AV89ano;
			aP3_Mes=this.AV88Mes;
			aP4_Dia=this.AV87Dia;
			aP5_Meses=this.AV90Meses;
		}

		/// <summary>
		/// Function-style variant. The month count it passes is the class field aP5_Meses, not a
		/// caller argument. It returns AV90Meses as it stands after the run.
		/// </summary>
		public short executeUdp( ref string aP0_VELRANEXGrupoID ,
		                         ref int aP1_VELRANEXCodigo ,
		                         ref short aP2_ano ,
		                         ref short aP3_Mes ,
		                         ref short aP4_Dia )
		{
			execute(ref aP0_VELRANEXGrupoID, ref aP1_VELRANEXCodigo, ref aP2_ano, ref aP3_Mes, ref aP4_Dia, ref aP5_Meses);
			return AV90Meses ;
		}

		/// <summary>
		/// Runs the job on a new instance. That instance gets the parameters and this context's
		/// submit configuration, then initialize, and Submit is given executePrivateCatch with the
		/// instance as state. The ref parameters are then set from this instance's own fields, not
		/// from the submitted instance.
		/// </summary>
		public void executeSubmit( ref string aP0_VELRANEXGrupoID ,
		                           ref int aP1_VELRANEXCodigo ,
		                           ref short aP2_ano ,
		                           ref short aP3_Mes ,
		                           ref short aP4_Dia ,
		                           ref short aP5_Meses )
		{
			renvitroccs objrenvitroccs;
			objrenvitroccs = new renvitroccs();
			objrenvitroccs.AV24VELRANEXGrupoID = aP0_VELRANEXGrupoID;
			objrenvitroccs.AV20VELRANEXCodigo = aP1_VELRANEXCodigo;
			objrenvitroccs.AV89ano = aP2_ano;
			objrenvitroccs.AV88Mes = aP3_Mes;
			objrenvitroccs.AV87Dia = aP4_Dia;
			objrenvitroccs.AV90Meses = aP5_Meses;
			objrenvitroccs.context.SetSubmitInitialConfig(context);
			objrenvitroccs.initialize();
			Submit( executePrivateCatch,objrenvitroccs);
			aP0_VELRANEXGrupoID=this.AV24VELRANEXGrupoID;
			aP1_VELRANEXCodigo=this.AV20VELRANEXCodigo;
			aP2_ano=this.AV89ano;
			aP3_Mes=this.AV88Mes;
			aP4_Dia=this.AV87Dia;
			aP5_Meses=this.AV90Meses;
		}

		/// <summary>
		/// Submit callback. It runs executePrivate on the instance passed as state. Any exception
		/// is written to the event log and console and is not rethrown, so a failure ends only that
		/// submitted run.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((renvitroccs)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				Console.WriteLine(e.ToString());
			}
		}

		/// <summary>
		/// Main job. It reads the group row for the fixed country and the group ID, copies its
		/// connection settings into AV fields, and for each window j = 0..AV90Meses computes the
		/// window dates as strings. It then runs the branch for the stored group ID. A set
		/// returnInSub after any subroutine ends the run early through cleanup. Otherwise the group
		/// cursor is closed and cleanup runs at the end.
		/// </summary>
		void executePrivate( )
		{
			// The country is fixed here whatever the caller passed, and it is the first filter of
			// every cursor below. initialize sets the same value.
			AV72tbCountry = "CL";
			// An empty or blank group ID switches to a built-in job: a fixed group ID, a fixed
			// code, a start on day 1 of month 1 of a fixed year, and 12 extra months, which gives
			// 13 windows. In this case all six parameters are overwritten, including any the
			// caller did pass.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV24VELRANEXGrupoID), "") == 0 )
			{
				AV89ano = 2025;
				AV88Mes = 1;
				AV87Dia = 1;
				AV90Meses = 12;
				AV24VELRANEXGrupoID = "AUTOSYSTEM";
				AV20VELRANEXCodigo = 29119;
			}
			/* Using cursor P008C2 */
			pr_default.execute(0, new Object[] {AV72tbCountry, AV24VELRANEXGrupoID});
			// Cursor 0 reads the group row for the country and group ID. Status 101 is the
			// runtime's end-of-data status. An unknown group ID therefore skips the loop and goes
			// straight to close and cleanup.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The fetched row sits in element 0 of the P008C2 arrays that initialize bound to
				// cursor 0. Each value and its flag are copied into A fields before the inner
				// cursors reuse the shared code and business-code fields.
				A2VELRANEXGrupoID = P008C2_A2VELRANEXGrupoID[0];
				A1tbCountry = P008C2_A1tbCountry[0];
				A454VELRANEXGrupoEstado = P008C2_A454VELRANEXGrupoEstado[0];
				n454VELRANEXGrupoEstado = P008C2_n454VELRANEXGrupoEstado[0];
				A445VELRANEXGrupoHost = P008C2_A445VELRANEXGrupoHost[0];
				n445VELRANEXGrupoHost = P008C2_n445VELRANEXGrupoHost[0];
				A447VELRANEXGrupoPort = P008C2_A447VELRANEXGrupoPort[0];
				n447VELRANEXGrupoPort = P008C2_n447VELRANEXGrupoPort[0];
				A452VELRANEXGrupoSecurity = P008C2_A452VELRANEXGrupoSecurity[0];
				n452VELRANEXGrupoSecurity = P008C2_n452VELRANEXGrupoSecurity[0];
				A446VELRANEXGrupoBase = P008C2_A446VELRANEXGrupoBase[0];
				n446VELRANEXGrupoBase = P008C2_n446VELRANEXGrupoBase[0];
				A449VELRANEXGrupoUser = P008C2_A449VELRANEXGrupoUser[0];
				n449VELRANEXGrupoUser = P008C2_n449VELRANEXGrupoUser[0];
				A450VELRANEXGrupoPasswd = P008C2_A450VELRANEXGrupoPasswd[0];
				n450VELRANEXGrupoPasswd = P008C2_n450VELRANEXGrupoPasswd[0];
				A453VELRANEXGrupoURL = P008C2_A453VELRANEXGrupoURL[0];
				n453VELRANEXGrupoURL = P008C2_n453VELRANEXGrupoURL[0];
				A448VELRANEXGrupoToken = P008C2_A448VELRANEXGrupoToken[0];
				n448VELRANEXGrupoToken = P008C2_n448VELRANEXGrupoToken[0];
				A451VELRANEXGrupoExecute = P008C2_A451VELRANEXGrupoExecute[0];
				n451VELRANEXGrupoExecute = P008C2_n451VELRANEXGrupoExecute[0];
				// OV72tbCountry keeps the country in use before the row's own value replaces it.
				OV72tbCountry = AV72tbCountry;
				AV72tbCountry = A1tbCountry;
				// AV24 now holds the trimmed stored group ID, which execute returns to the caller.
				// The host, base, user, password, URL template, token and execute path are trimmed
				// because the subroutines concatenate them or put them into templates.
				AV24VELRANEXGrupoID = StringUtil.Trim( A2VELRANEXGrupoID);
				AV23VELRANEXGrupoHost = StringUtil.Trim( A445VELRANEXGrupoHost);
				// Port and security are copied as numbers. A port of 0 later makes S121 keep the
				// location's configured port.
				AV26VELRANEXGrupoPort = A447VELRANEXGrupoPort;
				AV27VELRANEXGrupoSecurity = A452VELRANEXGrupoSecurity;
				AV21VELRANEXGrupoBase = StringUtil.Trim( A446VELRANEXGrupoBase);
				AV30VELRANEXGrupoUser = StringUtil.Trim( A449VELRANEXGrupoUser);
				AV25VELRANEXGrupoPasswd = StringUtil.Trim( A450VELRANEXGrupoPasswd);
				AV29VELRANEXGrupoURL = StringUtil.Trim( A453VELRANEXGrupoURL);
				AV28VELRANEXGrupoToken = StringUtil.Trim( A448VELRANEXGrupoToken);
				AV22VELRANEXGrupoExecute = StringUtil.Trim( A451VELRANEXGrupoExecute);
				// Base date for all windows. Each window is offset from this date by j months,
				// rather than from the previous window, so a month-end never shifts the following
				// start dates.
				AV93FechaIni = context.localUtil.YMDToD( (int)(AV89ano), (int)(AV88Mes), (int)(AV87Dia));
				AV57j = 0;
				// Inclusive bound, so AV90Meses = 0 still runs one window and a negative count
				// runs none. AV57j is a short, like AV90Meses.
				while ( AV57j <= AV90Meses )
				{
					// Window start is the base date plus j months, and window end is the last day
					// of that month. Example: base on day 1 of month 11, j = 2 gives a start on
					// day 1 of month 1 of the next year and an end on day 31. A base day of 15
					// starts every window mid-month, while the end is still month-end.
					AV37FechaInicial = DateTimeUtil.AddMth( AV93FechaIni, (int)(AV57j));
					AV36FechaFinal = DateTimeUtil.DateEndOfMonth( AV37FechaInicial);
					// FF and FI are the window end and start as dd-mm-yyyy, with day and month
					// zero-padded to two digits and the year unpadded. FFa and FIa below are the
					// same dates as yyyy-mm-dd. Example: day 5 of month 3 of year Y gives FI
					// "05-03-Y" and FIa "Y-03-05". Each subroutine picks the format its service
					// expects.
					AV38FF = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV36FechaFinal)), 10, 0)), 2, "0")+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV36FechaFinal)), 10, 0)), 2, "0")+"-"+StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV36FechaFinal)), 10, 0));
					AV40FI = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV37FechaInicial)), 10, 0)), 2, "0")+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV37FechaInicial)), 10, 0)), 2, "0")+"-"+StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV37FechaInicial)), 10, 0));
					AV39FFa = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV36FechaFinal)), 10, 0))+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV36FechaFinal)), 10, 0)), 2, "0")+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV36FechaFinal)), 10, 0)), 2, "0");
					AV41FIa = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV37FechaInicial)), 10, 0))+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV37FechaInicial)), 10, 0)), 2, "0")+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV37FechaInicial)), 10, 0)), 2, "0");
					context.StatusMessage( AV40FI+" "+AV38FF);
					// The branch is chosen from the group row's stored ID, not the caller's
					// argument. A group ID that matches no branch, or matches an empty branch,
					// does nothing in a window, but the month loop still runs every window.
					if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "AUTOPRO") == 0 )
					{
						context.StatusMessage( "VELRANEXGrupoID ="+AV24VELRANEXGrupoID);
						// dynParam gives cursor 1 the values it needs to build its conditional
						// filter. execute then binds country, group ID and AV20VELRANEXCodigo as
						// the cursor's parameters.
						pr_default.dynParam(1, new Object[]{ new Object[]{
						                                     AV20VELRANEXCodigo ,
						                                     A305VELRANEXBusinessCode ,
						                                     A3VELRANEXCodigo ,
						                                     A1tbCountry ,
						                                     A2VELRANEXGrupoID } ,
						                                     new int[]{
						                                     3, 10, 3
						                                     }
						});
						/* Using cursor P008C3 */
						pr_default.execute(1, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV20VELRANEXCodigo});
						// One pass per code row of the group. The code's business code, user and
						// password are trimmed into AV fields, then S161 runs twice for the
						// current window: first the sales payload, then the detail payload.
						while ( (pr_default.getStatus(1) != 101) )
						{
							A3VELRANEXCodigo = P008C3_A3VELRANEXCodigo[0];
							A305VELRANEXBusinessCode = P008C3_A305VELRANEXBusinessCode[0];
							n305VELRANEXBusinessCode = P008C3_n305VELRANEXBusinessCode[0];
							A307VELRANEXUsername = P008C3_A307VELRANEXUsername[0];
							n307VELRANEXUsername = P008C3_n307VELRANEXUsername[0];
							A306VELRANEXPassword = P008C3_A306VELRANEXPassword[0];
							n306VELRANEXPassword = P008C3_n306VELRANEXPassword[0];
							context.StatusMessage( StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0));
							AV17BusinessCode = StringUtil.Trim( A305VELRANEXBusinessCode);
							AV15apiUsername = StringUtil.Trim( A307VELRANEXUsername);
							AV14apipwd = StringUtil.Trim( A306VELRANEXPassword);
							// AV83VarJson is both the payload name placed into the URL template
							// and the key S161 uses to choose how to parse the reply, so it must
							// be set before each call.
							AV83VarJson = "integration_service_sales";
							S161 ();
							// A set returnInSub ends the whole run: this inner cursor is closed,
							// and cleanup closes connections for a standalone instance and exits.
							// The same pattern follows every subroutine call below.
							if (returnInSub) 
							{
								pr_default.close(1);
								cleanup();
								if (true) return;
							}
							AV83VarJson = "integration_service_sales_detail";
							S161 ();
							if (returnInSub) 
							{
								pr_default.close(1);
								cleanup();
								if (true) return;
							}
							// readNext advances to the next code row. getStatus reports 101 once
							// no row is left.
							pr_default.readNext(1);
						}
						// Closing the cursor lets the next month window reopen it with fresh
						// parameters.
						pr_default.close(1);
					}
					else if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "AUTOSYSTEM") == 0 )
					{
						context.StatusMessage( "VELRANEXGrupoID ="+AV24VELRANEXGrupoID);
						// Same pattern on cursor 2, but each code calls S111. S111 uses the SOAP
						// service rather than a URL template and makes both the sales and the
						// detail call itself.
						pr_default.dynParam(2, new Object[]{ new Object[]{
						                                     AV20VELRANEXCodigo ,
						                                     A305VELRANEXBusinessCode ,
						                                     A3VELRANEXCodigo ,
						                                     A1tbCountry ,
						                                     A2VELRANEXGrupoID } ,
						                                     new int[]{
						                                     3, 10, 3
						                                     }
						});
						/* Using cursor P008C4 */
						pr_default.execute(2, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV20VELRANEXCodigo});
						while ( (pr_default.getStatus(2) != 101) )
						{
							A3VELRANEXCodigo = P008C4_A3VELRANEXCodigo[0];
							A305VELRANEXBusinessCode = P008C4_A305VELRANEXBusinessCode[0];
							n305VELRANEXBusinessCode = P008C4_n305VELRANEXBusinessCode[0];
							A307VELRANEXUsername = P008C4_A307VELRANEXUsername[0];
							n307VELRANEXUsername = P008C4_n307VELRANEXUsername[0];
							A306VELRANEXPassword = P008C4_A306VELRANEXPassword[0];
							n306VELRANEXPassword = P008C4_n306VELRANEXPassword[0];
							context.StatusMessage( StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0));
							AV17BusinessCode = StringUtil.Trim( A305VELRANEXBusinessCode);
							AV15apiUsername = StringUtil.Trim( A307VELRANEXUsername);
							AV14apipwd = StringUtil.Trim( A306VELRANEXPassword);
							S111 ();
							if (returnInSub) 
							{
								pr_default.close(2);
								cleanup();
								if (true) return;
							}
							pr_default.readNext(2);
						}
						pr_default.close(2);
					}
					else if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "QUITER") == 0 )
					{
						context.StatusMessage( "VELRANEXGrupoID ="+AV24VELRANEXGrupoID);
						// Cursor 3 returns a folder name for each code instead of credentials.
						// S181 downloads and imports CSV files under that folder.
						pr_default.dynParam(3, new Object[]{ new Object[]{
						                                     AV20VELRANEXCodigo ,
						                                     A305VELRANEXBusinessCode ,
						                                     A3VELRANEXCodigo ,
						                                     A1tbCountry ,
						                                     A2VELRANEXGrupoID } ,
						                                     new int[]{
						                                     3, 10, 3
						                                     }
						});
						/* Using cursor P008C5 */
						pr_default.execute(3, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV20VELRANEXCodigo});
						while ( (pr_default.getStatus(3) != 101) )
						{
							A3VELRANEXCodigo = P008C5_A3VELRANEXCodigo[0];
							A305VELRANEXBusinessCode = P008C5_A305VELRANEXBusinessCode[0];
							n305VELRANEXBusinessCode = P008C5_n305VELRANEXBusinessCode[0];
							A455VELRANEXCarpeta = P008C5_A455VELRANEXCarpeta[0];
							n455VELRANEXCarpeta = P008C5_n455VELRANEXCarpeta[0];
							context.StatusMessage( StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0));
							AV18VELRANEXBusinessCode = A305VELRANEXBusinessCode;
							AV19VELRANEXCarpeta = A455VELRANEXCarpeta;
							// AV20VELRANEXCodigo takes each row's code because S181 builds file
							// names from it. Later windows therefore bind the last fetched code to
							// this cursor, and execute returns that code to the caller.
							AV20VELRANEXCodigo = A3VELRANEXCodigo;
							AV83VarJson = "Ordenes_Reparacion";
							S181 ();
							if (returnInSub) 
							{
								pr_default.close(3);
								cleanup();
								if (true) return;
							}
							pr_default.readNext(3);
						}
						pr_default.close(3);
					}
					else if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "SIGA") == 0 )
					{
						context.StatusMessage( "VELRANEXGrupoID ="+AV24VELRANEXGrupoID);
						// Cursor 4: for each code, S141 first fetches the sales payload and then
						// the sales-detail payload for the window, with yyyy-mm-dd dates.
						pr_default.dynParam(4, new Object[]{ new Object[]{
						                                     AV20VELRANEXCodigo ,
						                                     A305VELRANEXBusinessCode ,
						                                     A3VELRANEXCodigo ,
						                                     A1tbCountry ,
						                                     A2VELRANEXGrupoID } ,
						                                     new int[]{
						                                     3, 10, 3
						                                     }
						});
						/* Using cursor P008C6 */
						pr_default.execute(4, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV20VELRANEXCodigo});
						while ( (pr_default.getStatus(4) != 101) )
						{
							A3VELRANEXCodigo = P008C6_A3VELRANEXCodigo[0];
							A305VELRANEXBusinessCode = P008C6_A305VELRANEXBusinessCode[0];
							n305VELRANEXBusinessCode = P008C6_n305VELRANEXBusinessCode[0];
							A307VELRANEXUsername = P008C6_A307VELRANEXUsername[0];
							n307VELRANEXUsername = P008C6_n307VELRANEXUsername[0];
							A306VELRANEXPassword = P008C6_A306VELRANEXPassword[0];
							n306VELRANEXPassword = P008C6_n306VELRANEXPassword[0];
							context.StatusMessage( "VELRANEXCodigo:"+StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0));
							AV17BusinessCode = StringUtil.Trim( A305VELRANEXBusinessCode);
							AV15apiUsername = StringUtil.Trim( A307VELRANEXUsername);
							AV14apipwd = StringUtil.Trim( A306VELRANEXPassword);
							AV83VarJson = "JsonServiceSales";
							S141 ();
							if (returnInSub) 
							{
								pr_default.close(4);
								cleanup();
								if (true) return;
							}
							AV83VarJson = "JsonServiceSalesDetail";
							S141 ();
							if (returnInSub) 
							{
								pr_default.close(4);
								cleanup();
								if (true) return;
							}
							pr_default.readNext(4);
						}
						pr_default.close(4);
					}
					else if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "OBVADOR") == 0 )
					{
						/* Using cursor P008C7 */
						pr_default.execute(5, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
						// Cursor 5 has no dynParam and binds only country and group ID. Every code
						// of the group is processed whatever AV20VELRANEXCodigo holds.
						while ( (pr_default.getStatus(5) != 101) )
						{
							A305VELRANEXBusinessCode = P008C7_A305VELRANEXBusinessCode[0];
							n305VELRANEXBusinessCode = P008C7_n305VELRANEXBusinessCode[0];
							A3VELRANEXCodigo = P008C7_A3VELRANEXCodigo[0];
							A307VELRANEXUsername = P008C7_A307VELRANEXUsername[0];
							n307VELRANEXUsername = P008C7_n307VELRANEXUsername[0];
							A306VELRANEXPassword = P008C7_A306VELRANEXPassword[0];
							n306VELRANEXPassword = P008C7_n306VELRANEXPassword[0];
							context.StatusMessage( "VELRANEXCodigo:"+StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0));
							AV17BusinessCode = StringUtil.Trim( A305VELRANEXBusinessCode);
							AV15apiUsername = StringUtil.Trim( A307VELRANEXUsername);
							AV14apipwd = StringUtil.Trim( A306VELRANEXPassword);
							// This branch fetches only the service-sales payload for each code.
							AV83VarJson = "ServiceSales";
							S151 ();
							if (returnInSub) 
							{
								pr_default.close(5);
								cleanup();
								if (true) return;
							}
							pr_default.readNext(5);
						}
						pr_default.close(5);
					}
					else if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "SAP") == 0 )
					{
					}
					else if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "NETCAR") == 0 )
					{
						context.StatusMessage( "VELRANEXGrupoID ="+AV24VELRANEXGrupoID);
						pr_default.dynParam(6, new Object[]{ new Object[]{
						                                     AV20VELRANEXCodigo ,
						                                     A305VELRANEXBusinessCode ,
						                                     A3VELRANEXCodigo ,
						                                     A1tbCountry ,
						                                     A2VELRANEXGrupoID } ,
						                                     new int[]{
						                                     3, 10, 3
						                                     }
						});
						/* Using cursor P008C8 */
						pr_default.execute(6, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV20VELRANEXCodigo});
						// Cursor 6 reads only the code and business code. S191 takes its
						// credential and token from the group row, not from the code row.
						while ( (pr_default.getStatus(6) != 101) )
						{
							A3VELRANEXCodigo = P008C8_A3VELRANEXCodigo[0];
							A305VELRANEXBusinessCode = P008C8_A305VELRANEXBusinessCode[0];
							n305VELRANEXBusinessCode = P008C8_n305VELRANEXBusinessCode[0];
							AV83VarJson = "integration_service_sales";
							S191 ();
							if (returnInSub) 
							{
								pr_default.close(6);
								cleanup();
								if (true) return;
							}
							pr_default.readNext(6);
						}
						pr_default.close(6);
					}
					else if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "ZALVENO") == 0 )
					{
						context.StatusMessage( "VELRANEXGrupoID ="+AV24VELRANEXGrupoID);
						pr_default.dynParam(7, new Object[]{ new Object[]{
						                                     AV20VELRANEXCodigo ,
						                                     A305VELRANEXBusinessCode ,
						                                     A3VELRANEXCodigo ,
						                                     A1tbCountry ,
						                                     A2VELRANEXGrupoID } ,
						                                     new int[]{
						                                     3, 10, 3
						                                     }
						});
						/* Using cursor P008C9 */
						pr_default.execute(7, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV20VELRANEXCodigo});
						// Cursor 7: for each code, S201 fetches the stock payload. S201 fills its
						// template with the group row's user and password, so the code's
						// credentials read here are not used in that URL.
						while ( (pr_default.getStatus(7) != 101) )
						{
							A3VELRANEXCodigo = P008C9_A3VELRANEXCodigo[0];
							A305VELRANEXBusinessCode = P008C9_A305VELRANEXBusinessCode[0];
							n305VELRANEXBusinessCode = P008C9_n305VELRANEXBusinessCode[0];
							A307VELRANEXUsername = P008C9_A307VELRANEXUsername[0];
							n307VELRANEXUsername = P008C9_n307VELRANEXUsername[0];
							A306VELRANEXPassword = P008C9_A306VELRANEXPassword[0];
							n306VELRANEXPassword = P008C9_n306VELRANEXPassword[0];
							context.StatusMessage( StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0));
							AV17BusinessCode = StringUtil.Trim( A305VELRANEXBusinessCode);
							AV15apiUsername = StringUtil.Trim( A307VELRANEXUsername);
							AV14apipwd = StringUtil.Trim( A306VELRANEXPassword);
							AV83VarJson = "stock_repuestos";
							S201 ();
							if (returnInSub) 
							{
								pr_default.close(7);
								cleanup();
								if (true) return;
							}
							pr_default.readNext(7);
						}
						pr_default.close(7);
					}
					else if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "CROSS") == 0 )
					{
					}
					else if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "SGAUTOS") == 0 )
					{
						context.StatusMessage( "VELRANEXGrupoID ="+AV24VELRANEXGrupoID);
						pr_default.dynParam(8, new Object[]{ new Object[]{
						                                     AV20VELRANEXCodigo ,
						                                     A305VELRANEXBusinessCode ,
						                                     A3VELRANEXCodigo ,
						                                     A1tbCountry ,
						                                     A2VELRANEXGrupoID } ,
						                                     new int[]{
						                                     3, 10, 3
						                                     }
						});
						/* Using cursor P008C10 */
						pr_default.execute(8, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV20VELRANEXCodigo});
						// Cursor 8: for each code, S171 runs for the sales payload and then the
						// detail payload, with dd-mm-yyyy dates in the URL.
						while ( (pr_default.getStatus(8) != 101) )
						{
							A3VELRANEXCodigo = P008C10_A3VELRANEXCodigo[0];
							A305VELRANEXBusinessCode = P008C10_A305VELRANEXBusinessCode[0];
							n305VELRANEXBusinessCode = P008C10_n305VELRANEXBusinessCode[0];
							A307VELRANEXUsername = P008C10_A307VELRANEXUsername[0];
							n307VELRANEXUsername = P008C10_n307VELRANEXUsername[0];
							A306VELRANEXPassword = P008C10_A306VELRANEXPassword[0];
							n306VELRANEXPassword = P008C10_n306VELRANEXPassword[0];
							context.StatusMessage( StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0));
							AV17BusinessCode = StringUtil.Trim( A305VELRANEXBusinessCode);
							AV15apiUsername = StringUtil.Trim( A307VELRANEXUsername);
							AV14apipwd = StringUtil.Trim( A306VELRANEXPassword);
							AV83VarJson = "integration_service_sales";
							S171 ();
							if (returnInSub) 
							{
								pr_default.close(8);
								cleanup();
								if (true) return;
							}
							AV83VarJson = "integration_service_sales_detail";
							S171 ();
							if (returnInSub) 
							{
								pr_default.close(8);
								cleanup();
								if (true) return;
							}
							pr_default.readNext(8);
						}
						pr_default.close(8);
					}
					else if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "NORDAFEN") == 0 )
					{
						// This branch has no code cursor. S211 runs three times per window with
						// different endpoint suffixes. On abort it closes cursor 0, the only
						// cursor open at that point.
						context.StatusMessage( "VELRANEXGrupoID ="+AV24VELRANEXGrupoID);
						AV83VarJson = "ot";
						S211 ();
						if (returnInSub) 
						{
							pr_default.close(0);
							cleanup();
							if (true) return;
						}
						AV83VarJson = "stockrep";
						S211 ();
						if (returnInSub) 
						{
							pr_default.close(0);
							cleanup();
							if (true) return;
						}
						AV83VarJson = "vtarep";
						S211 ();
						if (returnInSub) 
						{
							pr_default.close(0);
							cleanup();
							if (true) return;
						}
					}
					// Next window. The loop ends once AV57j passes AV90Meses.
					AV57j = (short)(AV57j+1);
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// The unconditional break above stops after the first group row, so at most one group
			// is processed per run. Cursor 0 is then closed and cleanup ends the job.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// SOAP path. It builds a host-plus-base label for error messages, sets the process TLS
		/// protocols and configures the service location. It calls the sales operation with the
		/// code's credentials and the dd-mm-yyyy window, stores the result through a procedure and
		/// checks for SOAP errors, then repeats these steps for the detail operation.
		/// </summary>
		protected void S111( )
		{
			/* 'EJECUTAR_SERVICE_SALES' Routine */
			returnInSub = false;
			AV59LocName = StringUtil.Trim( AV23VELRANEXGrupoHost)+StringUtil.Trim( AV21VELRANEXGrupoBase);
			// ServicePointManager.SecurityProtocol is a process-wide .NET setting, so this also
			// applies to every later HTTP call in the same process, including calls from other
			// subroutines.
			System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

			// S121 runs before each operation and reapplies the group's host, base, port and
			// security to the named location.
			S121 ();
			if (returnInSub) return;
			context.StatusMessage( "Integration_Service_Sales");
			AV74tns_Integration_Service_Sales = AV86ws_integracion_pritazo.integration_service_sales(AV15apiUsername,  AV14apipwd,  AV40FI,  AV38FF);
			// GXt_int1 is a by-ref argument set to 1 before each call, because the called
			// procedure may change it.
			GXt_int1 = 1;
			new pintegration_service_sales_pritazo(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV74tns_Integration_Service_Sales, ref  GXt_int1) ;
			// S131 only reports errors. It writes a status message for a nonzero SOAP error but
			// leaves returnInSub false, so the detail call still runs after a failed sales call.
			S131 ();
			if (returnInSub) return;
			S121 ();
			if (returnInSub) return;
			context.StatusMessage( "Integration_Service_Sales_Detail");
			AV75tns_Integration_Service_Sales_Detail = AV86ws_integracion_pritazo.integration_service_sales_detail(AV15apiUsername,  AV14apipwd,  AV40FI,  AV38FF);
			GXt_int1 = 1;
			new pintegration_service_sales_detail_pritazo(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV75tns_Integration_Service_Sales_Detail, ref  GXt_int1) ;
			S131 ();
			if (returnInSub) return;
			S131 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Gets the named SOAP location and overwrites its base URL, host and security with the
		/// group row's values. Port is applied only when nonzero, so 0 keeps the location's
		/// configured port. CancelOnError and Timeout are set to fixed values on every call.
		/// </summary>
		protected void S121( )
		{
			/* 'CONFIGURATIONWS_INTEGRACION_PRITAZO' Routine */
			returnInSub = false;
			AV58location = (GeneXus.Utils.GxLocation)(SoapParm.getlocation( context, "ws_integracion_pritazo"));
			AV58location.BaseUrl = StringUtil.Trim( AV21VELRANEXGrupoBase);
			AV58location.Host = StringUtil.Trim( AV23VELRANEXGrupoHost);
			if ( ! ( 0 == AV26VELRANEXGrupoPort ) )
			{
				AV58location.Port = (int)(AV26VELRANEXGrupoPort);
			}
			AV58location.Secure = AV27VELRANEXGrupoSecurity;
			AV58location.CancelOnError = 2;
			AV58location.Timeout = 120;
		}

		/// <summary>
		/// Reads the last SOAP error code from the context; 0 means success and nothing happens. A
		/// nonzero code selects one of three messages: the code for an unknown location, a positive
		/// context error flag (both of these with the SOAP error text), or an unknown host. Each
		/// message includes AV59LocName, which S111 sets before calling here.
		/// </summary>
		protected void S131( )
		{
			/* 'CHEQUEO_ERRORES_SOAP' Routine */
			returnInSub = false;
			AV33errormsg = "";
			AV32Error = context.GetSoapErr();
			if ( AV32Error != 0 )
			{
				if ( AV32Error == -20007 )
				{
					AV33errormsg = StringUtil.Trim( StringUtil.Str( (decimal)(AV32Error), 6, 0))+" Unknown error to set a web service, unknown location:"+AV59LocName+StringUtil.NewLine( )+context.GetSoapErrMsg();
				}
				else if ( context.Gx_err > 0 )
				{
					AV33errormsg = StringUtil.Trim( StringUtil.Str( (decimal)(AV32Error), 6, 0))+" Unknown error to set a web service:"+AV59LocName+StringUtil.NewLine( )+context.GetSoapErrMsg();
				}
				else
				{
					AV33errormsg = StringUtil.Trim( StringUtil.Str( (decimal)(AV32Error), 6, 0))+" Error from unknown host to set a web service:"+AV59LocName;
				}
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV33errormsg)) ) )
				{
					context.StatusMessage( AV33errormsg);
				}
			}
		}

		/// <summary>
		/// GET path using the group's URL template. Placeholders are filled in order with the
		/// payload name, business code, user, password, and the yyyy-mm-dd window start and end.
		/// The reply is parsed into the object that matches AV83VarJson and passed to its storing
		/// procedure. A name with no branch leaves the reply unparsed.
		/// </summary>
		protected void S141( )
		{
			/* 'EJECUTAR_SIGA' Routine */
			returnInSub = false;
			context.StatusMessage( AV83VarJson);
			System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
			AV82url = StringUtil.Format( AV29VELRANEXGrupoURL, AV83VarJson, AV17BusinessCode, AV15apiUsername, AV14apipwd, AV41FIa, AV39FFa, "", "", "");
			// The single client instance sends the request. ToString then yields the response body
			// that the branches below parse.
			AV43HttpClient.Execute("GET", AV82url);
			AV61response = AV43HttpClient.ToString();
			if ( StringUtil.StrCmp(AV83VarJson, "JsonVehicleQuote") == 0 )
			{
				AV70SIGA_Vehicle_Quote.FromJSonString(AV61response, null);
				new pintegration_vehicle_quote_siga(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV70SIGA_Vehicle_Quote) ;
			}
			else if ( StringUtil.StrCmp(AV83VarJson, "JsonVehicleSales") == 0 )
			{
				AV71SIGA_Vehicle_Sales.FromJSonString(AV61response, null);
				new pintegration_vehicle_sales_siga(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV71SIGA_Vehicle_Sales) ;
			}
			else if ( StringUtil.StrCmp(AV83VarJson, "JsonServiceSales") == 0 )
			{
				AV64SIGA_Service_Sales.FromJSonString(AV61response, null);
				new pintegration_service_sales_siga(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV64SIGA_Service_Sales) ;
			}
			else if ( StringUtil.StrCmp(AV83VarJson, "JsonServiceSalesDetail") == 0 )
			{
				AV65SIGA_Service_Sales_Detail.FromJSonString(AV61response, null);
				new pintegration_service_sales_detail_siga(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV65SIGA_Service_Sales_Detail) ;
			}
			else if ( StringUtil.StrCmp(AV83VarJson, "JsonSparePartsSales") == 0 )
			{
				AV66SIGA_Spare_Parts_Sales.FromJSonString(AV61response, null);
				new pintegration_spare_parts_sales_siga(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV66SIGA_Spare_Parts_Sales) ;
			}
			else if ( StringUtil.StrCmp(AV83VarJson, "JsonSparePartsSalesDetail") == 0 )
			{
				AV67SIGA_Spare_Parts_Sales_Detail.FromJSonString(AV61response, null);
				new pintegration_spare_parts_sales_detail_siga(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV67SIGA_Spare_Parts_Sales_Detail) ;
			}
			else if ( StringUtil.StrCmp(AV83VarJson, "JsonStockSpareParts") == 0 )
			{
				AV68SIGA_Stock_Spare_Parts.FromJSonString(AV61response, null);
				new pintegration_stock_spare_parts_siga(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV68SIGA_Stock_Spare_Parts) ;
			}
			else if ( StringUtil.StrCmp(AV83VarJson, "JsonStockVehicle") == 0 )
			{
				AV69SIGA_Stock_Vehicle.FromJSonString(AV61response, null);
				new pintegration_stock_vehicle_siga(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV69SIGA_Stock_Vehicle) ;
			}
		}

		/// <summary>
		/// GET path with only the payload name and the yyyy-mm-dd window start and end in the
		/// template. It authenticates with the group's token in an Apim-Key header. The
		/// service-sales reply is parsed into a collection, and its item count is reported before
		/// the collection is stored.
		/// </summary>
		protected void S151( )
		{
			/* 'EJECUTAR_OBVADOR' Routine */
			returnInSub = false;
			context.StatusMessage( AV83VarJson);
			System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
			AV82url = StringUtil.Format( AV29VELRANEXGrupoURL, AV83VarJson, AV41FIa, AV39FFa, "", "", "", "", "", "");
			AV43HttpClient.AddHeader("Apim-Key", StringUtil.Trim( AV28VELRANEXGrupoToken));
			AV43HttpClient.Execute("GET", AV82url);
			AV61response = AV43HttpClient.ToString();
			if ( StringUtil.StrCmp(AV83VarJson, "ServiceSales") == 0 )
			{
				AV98Sdt_obvador_servicesales.FromJSonString(AV61response, null);
				// Str with length 9 and no decimals formats the item count for the progress
				// message.
				context.StatusMessage( "Cantidad "+StringUtil.Str( (decimal)(AV98Sdt_obvador_servicesales.Count), 9, 0));
				new pintegration_service_sales_obvador(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV98Sdt_obvador_servicesales) ;
			}
		}

		/// <summary>
		/// GET path. The template is filled with the payload name, business code, user, password,
		/// the window start and end from DToC with '-' as separator, and a fixed status word.
		/// Unlike S141, S151, S171 and S201, this routine does not set SecurityProtocol itself.
		/// </summary>
		protected void S161( )
		{
			/* 'EJECUTAR_PRITAZO' Routine */
			returnInSub = false;
			AV82url = StringUtil.Format( AV29VELRANEXGrupoURL, AV83VarJson, AV17BusinessCode, AV15apiUsername, AV14apipwd, context.localUtil.DToC( AV37FechaInicial, 0, "-"), context.localUtil.DToC( AV36FechaFinal, 0, "-"), "Facturados", "", "");
			AV43HttpClient.Execute("GET", AV82url);
			AV61response = AV43HttpClient.ToString();
			// The payload name is reported after the request returns, and the reply is then parsed
			// by that name.
			context.StatusMessage( AV83VarJson);
			if ( StringUtil.StrCmp(AV83VarJson, "integration_vehicle_quote") == 0 )
			{
				AV53Integration_Vehicle_Quote_AP.FromJSonString(AV61response, null);
				new pintegration_vehicle_quote_ap(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV53Integration_Vehicle_Quote_AP) ;
			}
			else if ( StringUtil.StrCmp(AV83VarJson, "integration_vehicle_sales") == 0 )
			{
				AV55Integration_Vehicle_Sales_AP.FromJSonString(AV61response, null);
				new pintegration_vehicle_sales_ap(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV55Integration_Vehicle_Sales_AP) ;
			}
			else if ( StringUtil.StrCmp(AV83VarJson, "integration_service_sales") == 0 )
			{
				AV45Integration_Service_Sales_AP.FromJSonString(AV61response, null);
				new pintegration_service_sales_ap(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV45Integration_Service_Sales_AP) ;
			}
			else if ( StringUtil.StrCmp(AV83VarJson, "integration_service_sales_detail") == 0 )
			{
				AV46Integration_Service_Sales_Detail_AP.FromJSonString(AV61response, null);
				new pintegration_service_sales_detail_ap(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV46Integration_Service_Sales_Detail_AP) ;
			}
			else if ( StringUtil.StrCmp(AV83VarJson, "integration_spare_parts_sales") == 0 )
			{
				AV8Integration_Spare_Parts_Sales_AP.FromJSonString(AV61response, null);
				new pintegration_spare_parts_sales_ap(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV8Integration_Spare_Parts_Sales_AP) ;
			}
			else if ( StringUtil.StrCmp(AV83VarJson, "integration_spare_parts_sales_detail") == 0 )
			{
				AV49Integration_Spare_Parts_Sales_Detail_AP.FromJSonString(AV61response, null);
				new pintegration_spare_parts_sales_detail_ap(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV49Integration_Spare_Parts_Sales_Detail_AP) ;
			}
			else if ( StringUtil.StrCmp(AV83VarJson, "integration_stock_spare_parts") == 0 )
			{
				AV9Integration_Stock_Spare_Parts_AP.FromJSonString(AV61response, null);
				new pintegration_stock_spare_parts_ap(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV9Integration_Stock_Spare_Parts_AP) ;
			}
			else if ( StringUtil.StrCmp(AV83VarJson, "integration_stock_vehicle") == 0 )
			{
				AV11Integration_Stock_Vehicle_AP.FromJSonString(AV61response, null);
				new pintegration_stock_vehicle_ap(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV11Integration_Stock_Vehicle_AP) ;
			}
		}

		/// <summary>
		/// GET path. The template is filled with the payload name, user, password and the
		/// dd-mm-yyyy window. The business code is not part of this URL. The reply is parsed into
		/// the collection that matches AV83VarJson and passed to its storing procedure.
		/// </summary>
		protected void S171( )
		{
			/* 'EJECUTAR_SGAUTOS' Routine */
			returnInSub = false;
			System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
			AV82url = StringUtil.Format( AV29VELRANEXGrupoURL, AV83VarJson, AV15apiUsername, AV14apipwd, AV40FI, AV38FF, "", "", "", "");
			context.StatusMessage( AV83VarJson);
			AV43HttpClient.Execute("GET", AV82url);
			AV61response = AV43HttpClient.ToString();
			if ( StringUtil.StrCmp(AV83VarJson, "integration_vehicle_quote") == 0 )
			{
				AV54Integration_Vehicle_QuoteSG.FromJSonString(AV61response, null);
				new pintegration_vehicle_quotesg(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV54Integration_Vehicle_QuoteSG) ;
			}
			else if ( StringUtil.StrCmp(AV83VarJson, "integration_vehicle_sales") == 0 )
			{
				AV56Integration_Vehicle_SalesSG.FromJSonString(AV61response, null);
				new pintegration_vehicle_salessg(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV56Integration_Vehicle_SalesSG) ;
			}
			else if ( StringUtil.StrCmp(AV83VarJson, "integration_service_sales") == 0 )
			{
				AV48Integration_Service_SalesSG.FromJSonString(AV61response, null);
				new pintegration_service_salessg(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV48Integration_Service_SalesSG) ;
			}
			else if ( StringUtil.StrCmp(AV83VarJson, "integration_service_sales_detail") == 0 )
			{
				AV47Integration_Service_Sales_DetailSG.FromJSonString(AV61response, null);
				new pintegration_service_sales_detailsg(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV47Integration_Service_Sales_DetailSG) ;
			}
			else if ( StringUtil.StrCmp(AV83VarJson, "integration_spare_parts_sales") == 0 )
			{
				AV51Integration_Spare_Parts_SalesSG.FromJSonString(AV61response, null);
				new pintegration_spare_parts_salessg(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV51Integration_Spare_Parts_SalesSG) ;
			}
			else if ( StringUtil.StrCmp(AV83VarJson, "integration_spare_parts_sales_detail") == 0 )
			{
				AV50Integration_Spare_Parts_Sales_DetailSG.FromJSonString(AV61response, null);
				new pintegration_spare_parts_sales_detailsg(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV50Integration_Spare_Parts_Sales_DetailSG) ;
			}
			else if ( StringUtil.StrCmp(AV83VarJson, "integration_stock_spare_parts") == 0 )
			{
				AV10Integration_Stock_Spare_PartsSG.FromJSonString(AV61response, null);
				new pintegration_stock_spare_partssg(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV10Integration_Stock_Spare_PartsSG) ;
			}
			else if ( StringUtil.StrCmp(AV83VarJson, "integration_stock_vehicle") == 0 )
			{
				AV52Integration_Stock_VehicleSG.FromJSonString(AV61response, null);
				new pintegration_stock_vehiclesg(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV52Integration_Stock_VehicleSG) ;
			}
		}

		/// <summary>
		/// CSV path for one code. For each day of the window it writes an SFTP script (open, cd,
		/// get, exit), runs a batch file, and checks whether the expected CSV arrived in a local
		/// yyyymm folder. A file that arrived is imported by the procedure for AV83VarJson. The
		/// data stores are then committed, and the file is renamed with .ERR if the import returned
		/// a message, otherwise .OK.
		/// </summary>
		protected void S181( )
		{
			/* 'EJECUTAR_QUITER' Routine */
			returnInSub = false;
			// The code's folder name is appended to a fixed root on drive E, and the folder is
			// created if it is missing.
			AV92directory.Source = "E:\\quiter\\"+StringUtil.Trim( AV19VELRANEXCarpeta);
			if ( ! AV92directory.Exists() )
			{
				AV92directory.Create();
			}
			AV35fecha = AV37FechaInicial;
			// The day loop compares dates without their time part and includes the window's last
			// day, so a 30-day month gives at most 30 passes.
			while ( DateTimeUtil.ResetTime( AV35fecha) <= DateTimeUtil.ResetTime( AV36FechaFinal) )
			{
				// AV34FEC is yyyymmdd with zero-padded month and day. For example, day 7 of month
				// 3 of year Y gives "Y0307".
				AV34FEC = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV35fecha)), 10, 0))+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV35fecha)), 10, 0)), 2, "0")+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV35fecha)), 10, 0)), 2, "0");
				// The destination is the code folder plus a yyyymm subfolder, created if missing,
				// so all files of one month share one folder.
				AV94destino = "E:\\quiter\\"+StringUtil.Trim( AV19VELRANEXCarpeta)+"\\"+StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV35fecha)), 10, 0))+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV35fecha)), 10, 0)), 2, "0");
				AV92directory.Source = StringUtil.Trim( AV94destino);
				if ( ! AV92directory.Exists() )
				{
					AV92directory.Create();
				}
				// File name pattern payload_yyyymmdd_code.csv. For example, payload
				// Ordenes_Reparacion, day 7 of month 3 of year Y and code 15 give
				// "Ordenes_Reparacion_Y0307_15.csv". Str with 6 digits is trimmed, so the code is
				// not padded.
				AV97nombre = StringUtil.Trim( AV83VarJson)+"_"+StringUtil.Trim( AV34FEC)+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV20VELRANEXCodigo), 6, 0))+".csv";
				// The script file is rewritten for each day. dfwptxt writes text and dfwnext ends
				// the current line, so the script holds one command per line in the order the
				// batch expects.
				AV44i = context.FileIOInstance.dfwopen( (string)("E:\\Quiter\\keys\\winsftp_quiter.txt"), "", "", 1024, "window-1252");
				AV44i = context.FileIOInstance.dfwnext();
				AV44i = context.FileIOInstance.dfwptxt( (string)("open sftp://dms_user@sftp.dealer-files.example:10022/ -hostkey=\"<HOST_KEY_FINGERPRINT>\" -privatekey=\"E:\\Quiter\\keys\\SFTP_QUITER_CL_PRIVATE.ppk\" -rawsettings AuthKI=0"), 0);
				AV44i = context.FileIOInstance.dfwnext();
				AV44i = context.FileIOInstance.dfwnext();
				// Double quotes are removed from the folder name before it goes inside the quoted
				// remote path of the cd command.
				AV73texto = "cd \"files/"+StringUtil.StrReplace( StringUtil.Trim( AV19VELRANEXCarpeta), "\"", "")+"/\"";
				AV44i = context.FileIOInstance.dfwptxt( (string)(AV73texto), 0);
				AV44i = context.FileIOInstance.dfwnext();
				// get copies the remote file of the day's name into the local yyyymm folder under
				// the same name. The destination also has double quotes removed before being
				// quoted.
				AV73texto = "get \""+StringUtil.Trim( AV97nombre)+"\" \""+StringUtil.StrReplace( StringUtil.Trim( AV94destino), "\"", "")+"\\"+StringUtil.Trim( AV97nombre)+"\"";
				AV44i = context.FileIOInstance.dfwptxt( AV73texto, 0);
				AV44i = context.FileIOInstance.dfwnext();
				AV44i = context.FileIOInstance.dfwptxt( (string)("exit"), 0);
				AV44i = context.FileIOInstance.dfwnext();
				AV44i = context.FileIOInstance.dfwclose();
				// Runs the batch that uses the script just written. Its return value lands in
				// AV44i and is not examined, so success is judged only by the file check below.
				AV44i = (short)(GXUtil.Shell( (string)("E:\\Quiter\\keys\\winsftp_quiter.bat"), 2, 0));
				// The local path is rebuilt from the same parts as destino and nombre. It must
				// equal the get target above, or the existence check fails for a file that did
				// arrive.
				AV42file = "E:\\quiter\\"+StringUtil.Trim( AV19VELRANEXCarpeta)+"\\"+StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV35fecha)), 10, 0))+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV35fecha)), 10, 0)), 2, "0")+"\\"+StringUtil.Trim( AV83VarJson)+"_"+StringUtil.Trim( AV34FEC)+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV20VELRANEXCodigo), 6, 0))+".csv";
				AV96ok = 0;
				AV16archivo.Source = AV42file;
				if ( AV16archivo.Exists() )
				{
					AV96ok = 1;
				}
				if ( AV96ok == 1 )
				{
					context.StatusMessage( StringUtil.Trim( AV42file)+" OK "+StringUtil.Trim( AV18VELRANEXBusinessCode));
					context.StatusMessage( "&VarJson:"+AV83VarJson);
					// Each payload name maps to one import procedure that receives country, group
					// ID, code and file path and returns a message in Gx_msg. The caller in this
					// class sets Ordenes_Reparacion, whose procedure also takes a by-ref flag set
					// to 1.
					if ( StringUtil.StrCmp(AV83VarJson, "Inventario_Piezas") == 0 )
					{
						new pqui_inventario_piezas(context ).execute(  AV72tbCountry,  AV24VELRANEXGrupoID,  AV20VELRANEXCodigo,  AV42file, out  Gx_msg) ;
					}
					else if ( StringUtil.StrCmp(AV83VarJson, "Cotizacion_Vehiculo") == 0 )
					{
						new pqui_cotizacion_vehiculo(context ).execute(  AV72tbCountry,  AV24VELRANEXGrupoID,  AV20VELRANEXCodigo,  AV42file, out  Gx_msg) ;
					}
					else if ( StringUtil.StrCmp(AV83VarJson, "Inventario_vehiculos") == 0 )
					{
						new pqui_inventario_vehiculos(context ).execute(  AV72tbCountry,  AV24VELRANEXGrupoID,  AV20VELRANEXCodigo,  AV42file, out  Gx_msg) ;
					}
					else if ( StringUtil.StrCmp(AV83VarJson, "Ordenes_Reparacion") == 0 )
					{
						GXt_int1 = 1;
						new pqui_ordenes_reparacion(context ).execute(  AV72tbCountry,  AV24VELRANEXGrupoID,  AV20VELRANEXCodigo,  AV42file, out  Gx_msg, ref  GXt_int1) ;
					}
					else if ( StringUtil.StrCmp(AV83VarJson, "Ventas_Mostrador") == 0 )
					{
						new pqui_ventas_mostrador(context ).execute(  AV72tbCountry,  AV24VELRANEXGrupoID,  AV20VELRANEXCodigo,  AV42file, out  Gx_msg) ;
					}
					else if ( StringUtil.StrCmp(AV83VarJson, "Ventas_VNVO") == 0 )
					{
						new pqui_ventas_vnvo(context ).execute(  AV72tbCountry,  AV24VELRANEXGrupoID,  AV20VELRANEXCodigo,  AV42file, out  Gx_msg) ;
					}
					// A commit after each file keeps its import even if a later day or code fails.
					context.CommitDataStores("tareajsonccs",pr_default);
					// A non-empty Gx_msg marks the file .ERR, otherwise .OK. The suffix is
					// appended to the full name, for example "..._15.csv.OK".
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_msg)) ) )
					{
						context.StatusMessage( Gx_msg);
						AV42file = StringUtil.Trim( AV42file)+".ERR";
						AV16archivo.Rename(AV42file);
					}
					else
					{
						AV42file = StringUtil.Trim( AV42file)+".OK";
						AV16archivo.Rename(AV42file);
					}
				}
				else
				{
					context.StatusMessage( StringUtil.Trim( AV42file)+" NO Existe "+StringUtil.Trim( AV18VELRANEXBusinessCode));
				}
				// Once the date is past today, fecha jumps to the window end plus one, and the
				// increment below adds one more day, so the loop stops. Example: today is day 10
				// and the window ends on day 31. Day 11 is still processed, then fecha becomes day
				// 33 and the condition fails.
				if ( DateTimeUtil.ResetTime( AV35fecha) > DateTimeUtil.ResetTime( Gx_date) )
				{
					AV35fecha = DateTimeUtil.DAdd( AV36FechaFinal ,1);
				}
				AV35fecha = DateTimeUtil.DAdd( AV35fecha ,1);
			}
		}

		/// <summary>
		/// POST path. It builds a JSON body by concatenation with the group's token and user
		/// credential, the payload name and the dd-mm-yyyy window dates. It adds charset and
		/// content-type headers, attaches the body and posts to a fixed endpoint. The reply is
		/// parsed by AV83VarJson into the matching collection and passed to its storing procedure.
		/// </summary>
		protected void S191( )
		{
			/* 'EJECUTAR_NETCAR' Routine */
			returnInSub = false;
			context.StatusMessage( AV83VarJson);
			AV31cuerpo = "";
			AV31cuerpo = AV31cuerpo + "{" + StringUtil.NewLine( );
			AV31cuerpo = AV31cuerpo + "    \"token\":\"" + StringUtil.Trim( AV28VELRANEXGrupoToken) + "\"," + StringUtil.NewLine( );
			AV31cuerpo = AV31cuerpo + "    \"credencial\": \"" + StringUtil.Trim( AV30VELRANEXGrupoUser) + "\"," + StringUtil.NewLine( );
			AV31cuerpo = AV31cuerpo + "    \"servicio\": \"" + StringUtil.Trim( AV83VarJson) + "\"," + StringUtil.NewLine( );
			AV31cuerpo = AV31cuerpo + "    \"fechaEntregaDesde\":\"" + StringUtil.Trim( AV40FI) + "\"," + StringUtil.NewLine( );
			// The end date is the last member, so it has no trailing comma. A tab and a newline
			// follow the closing brace.
			AV31cuerpo = AV31cuerpo + "    \"fechaEntregaHasta\":\"" + AV38FF + "\"" + StringUtil.NewLine( );
			AV31cuerpo = AV31cuerpo + "}\t" + StringUtil.NewLine( );
			AV43HttpClient.AddHeader("charset", "utf-8");
			AV43HttpClient.AddHeader("Content-Type", "application/json");
			AV43HttpClient.AddString(AV31cuerpo);
			// AV82url is built here from host, base and execute path; the Execute call below uses
			// its own literal endpoint.
			AV82url = StringUtil.Trim( AV23VELRANEXGrupoHost)+StringUtil.Trim( AV21VELRANEXGrupoBase)+StringUtil.Trim( AV22VELRANEXGrupoExecute);
			AV43HttpClient.Execute("POST", "http://bi.netcar.cl/integracion/services");
			AV61response = AV43HttpClient.ToString();
			if ( StringUtil.StrCmp(AV83VarJson, "Vehicle_Quote") == 0 )
			{
				AV84Vehicle_Quote_NetCar.FromJSonString(AV61response, null);
				new pintegration_vehicle_quote_netcar(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV84Vehicle_Quote_NetCar) ;
			}
			else if ( StringUtil.StrCmp(AV83VarJson, "Vehicle_Sales") == 0 )
			{
				AV85Vehicle_Sales_NetCar.FromJSonString(AV61response, null);
				new pintegration_vehicle_sales_netcar(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV85Vehicle_Sales_NetCar) ;
			}
			else if ( StringUtil.StrCmp(AV83VarJson, "integration_service_sales") == 0 )
			{
				AV63ServiceSales_NetCar.FromJSonString(AV61response, null);
				new pintegration_service_sales_netcar(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV63ServiceSales_NetCar) ;
			}
			else if ( StringUtil.StrCmp(AV83VarJson, "Services_Sales_Details") == 0 )
			{
				AV62Services_Sales_Details_NetCar.FromJSonString(AV61response, null);
				new pintegration_services_sales_details_netcar(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV62Services_Sales_Details_NetCar) ;
			}
			else if ( StringUtil.StrCmp(AV83VarJson, "Spare_Parts_Sales") == 0 )
			{
				AV13Spare_Parts_Sales_NetCar.FromJSonString(AV61response, null);
				new pintegration_spare_parts_sales_netcar(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV13Spare_Parts_Sales_NetCar) ;
			}
			else if ( StringUtil.StrCmp(AV83VarJson, "Spare_Parts_Sales_Detail") == 0 )
			{
				AV12Spare_Parts_Sales_Detail_NetCar.FromJSonString(AV61response, null);
				new pintegration_spare_parts_sales_detail_netcar(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV12Spare_Parts_Sales_Detail_NetCar) ;
			}
			else if ( StringUtil.StrCmp(AV83VarJson, "Stock_Spare_Parts") == 0 )
			{
				// For Stock_Spare_Parts the routine returns with nothing parsed, the same result
				// as the empty Stock_Vehicle branch after it.
				return  ;
			}
			else if ( StringUtil.StrCmp(AV83VarJson, "Stock_Vehicle") == 0 )
			{
			}
		}

		/// <summary>
		/// GET path. The template is filled with the payload name, the dd-mm-yyyy window and the
		/// group row's user and password, and the client timeout is set to 120. A nonzero client
		/// error code is reported with its description, but the body is still read and written in
		/// full as a status message. For stock_repuestos it is then parsed and stored.
		/// </summary>
		protected void S201( )
		{
			/* 'EJECUTAR_ZALVENO' Routine */
			returnInSub = false;
			context.StatusMessage( AV83VarJson);
			AV82url = StringUtil.Format( AV29VELRANEXGrupoURL, AV83VarJson, AV40FI, AV38FF, StringUtil.Trim( AV30VELRANEXGrupoUser), StringUtil.Trim( AV25VELRANEXGrupoPasswd), "", "", "", "");
			System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
			AV43HttpClient.Timeout = 120;
			AV43HttpClient.Execute("GET", AV82url);
			if ( AV43HttpClient.ErrCode != 0 )
			{
				context.StatusMessage( "ErrDescription: "+AV43HttpClient.ErrDescription);
			}
			AV61response = AV43HttpClient.ToString();
			context.StatusMessage( AV61response);
			if ( StringUtil.StrCmp(AV83VarJson, "stock_repuestos") == 0 )
			{
				AV91stock_repuestos_zalveno.FromJSonString(AV61response, null);
				new pintegration_stock_repuestos_zalveno(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV91stock_repuestos_zalveno) ;
			}
		}

		/// <summary>
		/// GET path. The URL is host, base and execute path with the payload name appended. The
		/// token goes in a "token" header, and AV31cuerpo, which only S191 fills, is added as
		/// content. Only the "ot" reply is parsed and stored; the other two names the caller passes
		/// are fetched and reported only through the URL message.
		/// </summary>
		protected void S211( )
		{
			/* 'EJECUTAR_NORDAFEN' Routine */
			returnInSub = false;
			context.StatusMessage( "&VarJson = "+AV83VarJson);
			AV43HttpClient.AddHeader("token", StringUtil.Trim( AV28VELRANEXGrupoToken));
			AV43HttpClient.AddString(AV31cuerpo);
			// No separators are inserted, so the stored parts must carry their own slashes. For
			// example, host "h", base "/b/", execute "e/" and payload "ot" give "h/b/e/ot".
			AV82url = StringUtil.Trim( AV23VELRANEXGrupoHost)+StringUtil.Trim( AV21VELRANEXGrupoBase)+StringUtil.Trim( AV22VELRANEXGrupoExecute)+AV83VarJson;
			context.StatusMessage( "&url = "+AV82url);
			AV43HttpClient.Execute("GET", AV82url);
			AV61response = AV43HttpClient.ToString();
			if ( StringUtil.StrCmp(AV83VarJson, "ot") == 0 )
			{
				AV95Ordenes_Reparacion_Nordafen.FromJSonString(AV61response, null);
				new pqui_ordenes_reparacion_nordafen(context ).execute( ref  AV72tbCountry, ref  AV24VELRANEXGrupoID, ref  AV95Ordenes_Reparacion_Nordafen) ;
			}
		}

		/// <summary>
		/// Shared exit for every path. CloseOpenCursors has no body, connections are closed only
		/// for a standalone instance, and ExitApp ends the procedure. executePrivate returns right
		/// after every call to cleanup.
		/// </summary>
		public override void cleanup( )
		{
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
		/// Resets all working state and builds the cursor plumbing. Each P008C* array has one
		/// element: the provider writes the current row into element 0, and executePrivate reads it
		/// after each fetch. Collections, SDTs, the HTTP client and the file helpers are created
		/// once per run and reused by every window and code.
		/// </summary>
		public override void initialize( )
		{
			// The country is set here and set again at the start of executePrivate.
			AV72tbCountry = "CL";
			scmdbuf = "";
			P008C2_A2VELRANEXGrupoID = new String[] {""} ;
			P008C2_A1tbCountry = new String[] {""} ;
			P008C2_A454VELRANEXGrupoEstado = new short[1] ;
			P008C2_n454VELRANEXGrupoEstado = new bool[] {false} ;
			P008C2_A445VELRANEXGrupoHost = new String[] {""} ;
			P008C2_n445VELRANEXGrupoHost = new bool[] {false} ;
			P008C2_A447VELRANEXGrupoPort = new int[1] ;
			P008C2_n447VELRANEXGrupoPort = new bool[] {false} ;
			P008C2_A452VELRANEXGrupoSecurity = new short[1] ;
			P008C2_n452VELRANEXGrupoSecurity = new bool[] {false} ;
			P008C2_A446VELRANEXGrupoBase = new String[] {""} ;
			P008C2_n446VELRANEXGrupoBase = new bool[] {false} ;
			P008C2_A449VELRANEXGrupoUser = new String[] {""} ;
			P008C2_n449VELRANEXGrupoUser = new bool[] {false} ;
			P008C2_A450VELRANEXGrupoPasswd = new String[] {""} ;
			P008C2_n450VELRANEXGrupoPasswd = new bool[] {false} ;
			P008C2_A453VELRANEXGrupoURL = new String[] {""} ;
			P008C2_n453VELRANEXGrupoURL = new bool[] {false} ;
			P008C2_A448VELRANEXGrupoToken = new String[] {""} ;
			P008C2_n448VELRANEXGrupoToken = new bool[] {false} ;
			P008C2_A451VELRANEXGrupoExecute = new String[] {""} ;
			P008C2_n451VELRANEXGrupoExecute = new bool[] {false} ;
			A2VELRANEXGrupoID = "";
			A1tbCountry = "";
			A445VELRANEXGrupoHost = "";
			A446VELRANEXGrupoBase = "";
			A449VELRANEXGrupoUser = "";
			A450VELRANEXGrupoPasswd = "";
			A453VELRANEXGrupoURL = "";
			A448VELRANEXGrupoToken = "";
			A451VELRANEXGrupoExecute = "";
			OV72tbCountry = "";
			AV23VELRANEXGrupoHost = "";
			AV21VELRANEXGrupoBase = "";
			AV30VELRANEXGrupoUser = "";
			AV25VELRANEXGrupoPasswd = "";
			AV29VELRANEXGrupoURL = "";
			AV28VELRANEXGrupoToken = "";
			AV22VELRANEXGrupoExecute = "";
			AV93FechaIni = DateTime.MinValue;
			AV37FechaInicial = DateTime.MinValue;
			AV36FechaFinal = DateTime.MinValue;
			AV38FF = "";
			AV40FI = "";
			AV39FFa = "";
			AV41FIa = "";
			A305VELRANEXBusinessCode = "";
			P008C3_A1tbCountry = new String[] {""} ;
			P008C3_A2VELRANEXGrupoID = new String[] {""} ;
			P008C3_A3VELRANEXCodigo = new int[1] ;
			P008C3_A305VELRANEXBusinessCode = new String[] {""} ;
			P008C3_n305VELRANEXBusinessCode = new bool[] {false} ;
			P008C3_A307VELRANEXUsername = new String[] {""} ;
			P008C3_n307VELRANEXUsername = new bool[] {false} ;
			P008C3_A306VELRANEXPassword = new String[] {""} ;
			P008C3_n306VELRANEXPassword = new bool[] {false} ;
			A307VELRANEXUsername = "";
			A306VELRANEXPassword = "";
			AV17BusinessCode = "";
			AV15apiUsername = "";
			AV14apipwd = "";
			AV83VarJson = "";
			P008C4_A1tbCountry = new String[] {""} ;
			P008C4_A2VELRANEXGrupoID = new String[] {""} ;
			P008C4_A3VELRANEXCodigo = new int[1] ;
			P008C4_A305VELRANEXBusinessCode = new String[] {""} ;
			P008C4_n305VELRANEXBusinessCode = new bool[] {false} ;
			P008C4_A307VELRANEXUsername = new String[] {""} ;
			P008C4_n307VELRANEXUsername = new bool[] {false} ;
			P008C4_A306VELRANEXPassword = new String[] {""} ;
			P008C4_n306VELRANEXPassword = new bool[] {false} ;
			P008C5_A1tbCountry = new String[] {""} ;
			P008C5_A2VELRANEXGrupoID = new String[] {""} ;
			P008C5_A3VELRANEXCodigo = new int[1] ;
			P008C5_A305VELRANEXBusinessCode = new String[] {""} ;
			P008C5_n305VELRANEXBusinessCode = new bool[] {false} ;
			P008C5_A455VELRANEXCarpeta = new String[] {""} ;
			P008C5_n455VELRANEXCarpeta = new bool[] {false} ;
			A455VELRANEXCarpeta = "";
			AV18VELRANEXBusinessCode = "";
			AV19VELRANEXCarpeta = "";
			P008C6_A1tbCountry = new String[] {""} ;
			P008C6_A2VELRANEXGrupoID = new String[] {""} ;
			P008C6_A3VELRANEXCodigo = new int[1] ;
			P008C6_A305VELRANEXBusinessCode = new String[] {""} ;
			P008C6_n305VELRANEXBusinessCode = new bool[] {false} ;
			P008C6_A307VELRANEXUsername = new String[] {""} ;
			P008C6_n307VELRANEXUsername = new bool[] {false} ;
			P008C6_A306VELRANEXPassword = new String[] {""} ;
			P008C6_n306VELRANEXPassword = new bool[] {false} ;
			P008C7_A1tbCountry = new String[] {""} ;
			P008C7_A2VELRANEXGrupoID = new String[] {""} ;
			P008C7_A305VELRANEXBusinessCode = new String[] {""} ;
			P008C7_n305VELRANEXBusinessCode = new bool[] {false} ;
			P008C7_A3VELRANEXCodigo = new int[1] ;
			P008C7_A307VELRANEXUsername = new String[] {""} ;
			P008C7_n307VELRANEXUsername = new bool[] {false} ;
			P008C7_A306VELRANEXPassword = new String[] {""} ;
			P008C7_n306VELRANEXPassword = new bool[] {false} ;
			P008C8_A1tbCountry = new String[] {""} ;
			P008C8_A2VELRANEXGrupoID = new String[] {""} ;
			P008C8_A3VELRANEXCodigo = new int[1] ;
			P008C8_A305VELRANEXBusinessCode = new String[] {""} ;
			P008C8_n305VELRANEXBusinessCode = new bool[] {false} ;
			P008C9_A1tbCountry = new String[] {""} ;
			P008C9_A2VELRANEXGrupoID = new String[] {""} ;
			P008C9_A3VELRANEXCodigo = new int[1] ;
			P008C9_A305VELRANEXBusinessCode = new String[] {""} ;
			P008C9_n305VELRANEXBusinessCode = new bool[] {false} ;
			P008C9_A307VELRANEXUsername = new String[] {""} ;
			P008C9_n307VELRANEXUsername = new bool[] {false} ;
			P008C9_A306VELRANEXPassword = new String[] {""} ;
			P008C9_n306VELRANEXPassword = new bool[] {false} ;
			P008C10_A1tbCountry = new String[] {""} ;
			P008C10_A2VELRANEXGrupoID = new String[] {""} ;
			P008C10_A3VELRANEXCodigo = new int[1] ;
			P008C10_A305VELRANEXBusinessCode = new String[] {""} ;
			P008C10_n305VELRANEXBusinessCode = new bool[] {false} ;
			P008C10_A307VELRANEXUsername = new String[] {""} ;
			P008C10_n307VELRANEXUsername = new bool[] {false} ;
			P008C10_A306VELRANEXPassword = new String[] {""} ;
			P008C10_n306VELRANEXPassword = new bool[] {false} ;
			AV59LocName = "";
			// The two SOAP result collections are created empty and receive the return values of
			// the service operations in S111.
			AV74tns_Integration_Service_Sales = new GXBaseCollection<Sdttns_Integration_Service_Sales>( context, "tns_Integration_Service_Sales", "http://localhost/webservices/");
			AV86ws_integracion_pritazo = new Sdtws_integracion_pritazo(context);
			AV75tns_Integration_Service_Sales_Detail = new GXBaseCollection<Sdttns_Integration_Service_Sales_Detail>( context, "tns_Integration_Service_Sales_Detail", "http://localhost/webservices/");
			AV58location = new GeneXus.Utils.GxLocation();
			AV33errormsg = "";
			AV82url = "";
			AV43HttpClient = new GxHttpClient( context);
			AV61response = "";
			AV70SIGA_Vehicle_Quote = new SdtSIGA_Vehicle_Quote(context);
			AV71SIGA_Vehicle_Sales = new SdtSIGA_Vehicle_Sales(context);
			AV64SIGA_Service_Sales = new SdtSIGA_Service_Sales(context);
			AV65SIGA_Service_Sales_Detail = new SdtSIGA_Service_Sales_Detail(context);
			AV66SIGA_Spare_Parts_Sales = new SdtSIGA_Spare_Parts_Sales(context);
			AV67SIGA_Spare_Parts_Sales_Detail = new SdtSIGA_Spare_Parts_Sales_Detail(context);
			AV68SIGA_Stock_Spare_Parts = new SdtSIGA_Stock_Spare_Parts(context);
			AV69SIGA_Stock_Vehicle = new SdtSIGA_Stock_Vehicle(context);
			AV98Sdt_obvador_servicesales = new GXBaseCollection<SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem>( context, "Sdt_ObvaDor_ServiceSalesItem", "IntegracionVELRANEX");
			AV53Integration_Vehicle_Quote_AP = new GXBaseCollection<SdtIntegration_Vehicle_Quote_AP_Integration_Vehicle_Quote_APItem>( context, "Integration_Vehicle_Quote_APItem", "IntegracionVELRANEX");
			AV55Integration_Vehicle_Sales_AP = new GXBaseCollection<SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem>( context, "Integration_Vehicle_Sales_APItem", "IntegracionVELRANEX");
			AV45Integration_Service_Sales_AP = new GXBaseCollection<SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem>( context, "Integration_Service_Sales_APItem", "IntegracionVELRANEX");
			AV46Integration_Service_Sales_Detail_AP = new GXBaseCollection<SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem>( context, "Integration_Service_Sales_Detail_APItem", "IntegracionVELRANEX");
			AV8Integration_Spare_Parts_Sales_AP = new GXBaseCollection<SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem>( context, "Integration_Spare_Parts_Sales_APItem", "IntegracionVELRANEX");
			AV49Integration_Spare_Parts_Sales_Detail_AP = new GXBaseCollection<SdtIntegration_Spare_Parts_Sales_Detail_AP_Integration_Spare_Parts_Sales_Detail_APItem>( context, "Integration_Spare_Parts_Sales_Detail_APItem", "IntegracionVELRANEX");
			AV9Integration_Stock_Spare_Parts_AP = new GXBaseCollection<SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem>( context, "Integration_Stock_Spare_Parts_APItem", "IntegracionVELRANEX");
			AV11Integration_Stock_Vehicle_AP = new GXBaseCollection<SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem>( context, "Integration_Stock_Vehicle_APItem", "IntegracionVELRANEX");
			AV54Integration_Vehicle_QuoteSG = new GXBaseCollection<SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem>( context, "Integration_Vehicle_QuoteSGItem", "IntegracionVELRANEX");
			AV56Integration_Vehicle_SalesSG = new GXBaseCollection<SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem>( context, "Integration_Vehicle_SalesSGItem", "IntegracionVELRANEX");
			AV48Integration_Service_SalesSG = new GXBaseCollection<SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem>( context, "Integration_Service_SalesSGItem", "IntegracionVELRANEX");
			AV47Integration_Service_Sales_DetailSG = new GXBaseCollection<SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem>( context, "Integration_Service_Sales_DetailSGItem", "IntegracionVELRANEX");
			AV51Integration_Spare_Parts_SalesSG = new GXBaseCollection<Sdtintegration_spare_parts_salesSG_integration_spare_parts_salesSGItem>( context, "integration_spare_parts_salesSGItem", "IntegracionVELRANEX");
			AV50Integration_Spare_Parts_Sales_DetailSG = new GXBaseCollection<SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem>( context, "Integration_Spare_Parts_Sales_DetailSGItem", "IntegracionVELRANEX");
			AV10Integration_Stock_Spare_PartsSG = new GXBaseCollection<SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem>( context, "Integration_Stock_Spare_PartsSGItem", "IntegracionVELRANEX");
			AV52Integration_Stock_VehicleSG = new GXBaseCollection<SdtIntegration_Stock_VehicleSG_SGItem>( context, "SGItem", "IntegracionVELRANEX");
			// The directory and file helpers are created at the application's physical path. S181
			// then points them at absolute paths through Source.
			AV92directory = new GxDirectory(context.GetPhysicalPath());
			AV35fecha = DateTime.MinValue;
			AV34FEC = "";
			AV94destino = "";
			AV97nombre = "";
			AV73texto = "";
			AV42file = "";
			AV16archivo = new GxFile(context.GetPhysicalPath());
			Gx_msg = "";
			Gx_date = DateTime.MinValue;
			AV31cuerpo = "";
			AV84Vehicle_Quote_NetCar = new GXBaseCollection<SdtVehicle_Quote_NetCar_Vehicle_Quote_NetCarItem>( context, "Vehicle_Quote_NetCarItem", "IntegracionVELRANEX");
			AV85Vehicle_Sales_NetCar = new GXBaseCollection<SdtVehicle_Sales_NetCar_Vehicle_Sales_NetCarItem>( context, "Vehicle_Sales_NetCarItem", "IntegracionVELRANEX");
			AV63ServiceSales_NetCar = new GXBaseCollection<SdtServiceSalesNetcar_ServiceSalesNetcarItem>( context, "ServiceSalesNetcarItem", "IntegracionVELRANEX");
			AV62Services_Sales_Details_NetCar = new GXBaseCollection<SdtServices_Sales_Details_NetCar_Services_Sales_Details_NetCarItem>( context, "Services_Sales_Details_NetCarItem", "IntegracionVELRANEX");
			AV13Spare_Parts_Sales_NetCar = new GXBaseCollection<SdtSpare_Parts_Sales_NetCar_Spare_Parts_Sales_NetCarItem>( context, "Spare_Parts_Sales_NetCarItem", "IntegracionVELRANEX");
			AV12Spare_Parts_Sales_Detail_NetCar = new GXBaseCollection<SdtSpare_Parts_Sales_Detail_NetCar_Spare_Parts_Sales_Detail_NetCarItem>( context, "Spare_Parts_Sales_Detail_NetCarItem", "IntegracionVELRANEX");
			AV91stock_repuestos_zalveno = new Sdtstock_repuestos_zalveno(context);
			AV95Ordenes_Reparacion_Nordafen = new GXBaseCollection<SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem>( context, "Ordenes_Reparacion_NordafenItem", "IntegracionVELRANEX");
			// Providers for the four other data stores have no cursor entries.
			pr_sytavia = new DataStoreProvider(context, new renvitroccs__sytavia(),
				new Object[][] {
				}
			);
			pr_azure = new DataStoreProvider(context, new renvitroccs__azure(),
				new Object[][] {
				}
			);
			pr_acta = new DataStoreProvider(context, new renvitroccs__acta(),
				new Object[][] {
				}
			);
			pr_gam = new DataStoreProvider(context, new renvitroccs__gam(),
				new Object[][] {
				}
			);
			// The position in this Object[][] is the cursor number passed to pr_default.execute:
			// entry 0 reads the group row, entries 1 to 8 read the codes of one branch each.
			// Within an entry, the arrays follow the column order of the cursor definition in
			// renvitroccs__default. Reordering or dropping one shifts every later column into the
			// wrong field.
			pr_default = new DataStoreProvider(context, new renvitroccs__default(),
				new Object[][] {
					new Object[] {
					P008C2_A2VELRANEXGrupoID, P008C2_A1tbCountry, P008C2_A454VELRANEXGrupoEstado, P008C2_n454VELRANEXGrupoEstado, P008C2_A445VELRANEXGrupoHost, P008C2_n445VELRANEXGrupoHost, P008C2_A447VELRANEXGrupoPort, P008C2_n447VELRANEXGrupoPort, P008C2_A452VELRANEXGrupoSecurity, P008C2_n452VELRANEXGrupoSecurity,
					P008C2_A446VELRANEXGrupoBase, P008C2_n446VELRANEXGrupoBase, P008C2_A449VELRANEXGrupoUser, P008C2_n449VELRANEXGrupoUser, P008C2_A450VELRANEXGrupoPasswd, P008C2_n450VELRANEXGrupoPasswd, P008C2_A453VELRANEXGrupoURL, P008C2_n453VELRANEXGrupoURL, P008C2_A448VELRANEXGrupoToken, P008C2_n448VELRANEXGrupoToken,
					P008C2_A451VELRANEXGrupoExecute, P008C2_n451VELRANEXGrupoExecute
					}
					,
					new Object[] {
					P008C3_A1tbCountry, P008C3_A2VELRANEXGrupoID, P008C3_A3VELRANEXCodigo, P008C3_A305VELRANEXBusinessCode, P008C3_n305VELRANEXBusinessCode, P008C3_A307VELRANEXUsername, P008C3_n307VELRANEXUsername, P008C3_A306VELRANEXPassword, P008C3_n306VELRANEXPassword
					}
					,
					new Object[] {
					P008C4_A1tbCountry, P008C4_A2VELRANEXGrupoID, P008C4_A3VELRANEXCodigo, P008C4_A305VELRANEXBusinessCode, P008C4_n305VELRANEXBusinessCode, P008C4_A307VELRANEXUsername, P008C4_n307VELRANEXUsername, P008C4_A306VELRANEXPassword, P008C4_n306VELRANEXPassword
					}
					,
					new Object[] {
					P008C5_A1tbCountry, P008C5_A2VELRANEXGrupoID, P008C5_A3VELRANEXCodigo, P008C5_A305VELRANEXBusinessCode, P008C5_n305VELRANEXBusinessCode, P008C5_A455VELRANEXCarpeta, P008C5_n455VELRANEXCarpeta
					}
					,
					new Object[] {
					P008C6_A1tbCountry, P008C6_A2VELRANEXGrupoID, P008C6_A3VELRANEXCodigo, P008C6_A305VELRANEXBusinessCode, P008C6_n305VELRANEXBusinessCode, P008C6_A307VELRANEXUsername, P008C6_n307VELRANEXUsername, P008C6_A306VELRANEXPassword, P008C6_n306VELRANEXPassword
					}
					,
					new Object[] {
					P008C7_A1tbCountry, P008C7_A2VELRANEXGrupoID, P008C7_A305VELRANEXBusinessCode, P008C7_n305VELRANEXBusinessCode, P008C7_A3VELRANEXCodigo, P008C7_A307VELRANEXUsername, P008C7_n307VELRANEXUsername, P008C7_A306VELRANEXPassword, P008C7_n306VELRANEXPassword
					}
					,
					new Object[] {
					P008C8_A1tbCountry, P008C8_A2VELRANEXGrupoID, P008C8_A3VELRANEXCodigo, P008C8_A305VELRANEXBusinessCode, P008C8_n305VELRANEXBusinessCode
					}
					,
					new Object[] {
					P008C9_A1tbCountry, P008C9_A2VELRANEXGrupoID, P008C9_A3VELRANEXCodigo, P008C9_A305VELRANEXBusinessCode, P008C9_n305VELRANEXBusinessCode, P008C9_A307VELRANEXUsername, P008C9_n307VELRANEXUsername, P008C9_A306VELRANEXPassword, P008C9_n306VELRANEXPassword
					}
					,
					new Object[] {
					P008C10_A1tbCountry, P008C10_A2VELRANEXGrupoID, P008C10_A3VELRANEXCodigo, P008C10_A305VELRANEXBusinessCode, P008C10_n305VELRANEXBusinessCode, P008C10_A307VELRANEXUsername, P008C10_n307VELRANEXUsername, P008C10_A306VELRANEXPassword, P008C10_n306VELRANEXPassword
					}
				}
			);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			// Today's date, read when initialize runs. S181 compares each day against it to stop
			// after the first day past today.
			Gx_date = DateTimeUtil.Today( context);
			// Clears the context error flag that S131 tests before choosing its message.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Year, month and day of the first window start. AV90Meses below is the count of extra
		/// months, so windows run from 0 to AV90Meses.
		/// </summary>
		private short AV89ano ;
		private short AV88Mes ;
		private short AV87Dia ;
		private short AV90Meses ;
		/// <summary>
		/// The group's state column is copied from the row, and no branch or subroutine reads it.
		/// </summary>
		private short A454VELRANEXGrupoEstado ;
		private short A452VELRANEXGrupoSecurity ;
		/// <summary>
		/// Security value of the group row, passed to the SOAP location's Secure setting by S121.
		/// </summary>
		private short AV27VELRANEXGrupoSecurity ;
		/// <summary>
		/// Month offset of the current window, from 0 to AV90Meses inclusive.
		/// </summary>
		private short AV57j ;
		/// <summary>
		/// Receives the return values of the file-write calls and the shell call in S181. Nothing
		/// reads it afterwards.
		/// </summary>
		private short AV44i ;
		/// <summary>
		/// 1 when the expected CSV exists locally after the download in S181, otherwise 0.
		/// </summary>
		private short AV96ok ;
		/// <summary>
		/// By-ref flag passed to some storing and import procedures. It is reset to 1 before each
		/// call.
		/// </summary>
		private short GXt_int1 ;
		/// <summary>
		/// Code filter for the inner cursors. The caller or the defaults supply it, and the
		/// file-import branch overwrites it with each row's code.
		/// </summary>
		private int AV20VELRANEXCodigo ;
		private int A447VELRANEXGrupoPort ;
		/// <summary>
		/// Group port copied from the row. 0 means S121 leaves the location's port unchanged.
		/// </summary>
		private int AV26VELRANEXGrupoPort ;
		private int A3VELRANEXCodigo ;
		/// <summary>
		/// Last SOAP error code read by S131. 0 means no error.
		/// </summary>
		private int AV32Error ;
		/// <summary>
		/// Group ID: first the input, then the trimmed stored value. execute returns it, and every
		/// storing procedure receives it by ref.
		/// </summary>
		private String AV24VELRANEXGrupoID ;
		private String AV72tbCountry ;
		private String scmdbuf ;
		private String A2VELRANEXGrupoID ;
		private String A1tbCountry ;
		private String A445VELRANEXGrupoHost ;
		private String A446VELRANEXGrupoBase ;
		private String A449VELRANEXGrupoUser ;
		private String A450VELRANEXGrupoPasswd ;
		private String A453VELRANEXGrupoURL ;
		private String A448VELRANEXGrupoToken ;
		private String A451VELRANEXGrupoExecute ;
		/// <summary>
		/// Country held before the row's value replaced AV72tbCountry.
		/// </summary>
		private String OV72tbCountry ;
		private String AV23VELRANEXGrupoHost ;
		private String AV21VELRANEXGrupoBase ;
		private String AV30VELRANEXGrupoUser ;
		private String AV25VELRANEXGrupoPasswd ;
		/// <summary>
		/// URL template of the group, filled by StringUtil.Format in S141, S151, S161, S171 and
		/// S201.
		/// </summary>
		private String AV29VELRANEXGrupoURL ;
		private String AV28VELRANEXGrupoToken ;
		/// <summary>
		/// Path suffix appended after host and base by S191 and S211.
		/// </summary>
		private String AV22VELRANEXGrupoExecute ;
		/// <summary>
		/// Window end and start as dd-mm-yyyy (FF, FI) and yyyy-mm-dd (FFa, FIa). They are
		/// recomputed at the start of each month window.
		/// </summary>
		private String AV38FF ;
		private String AV40FI ;
		private String AV39FFa ;
		private String AV41FIa ;
		private String A305VELRANEXBusinessCode ;
		private String A307VELRANEXUsername ;
		private String A306VELRANEXPassword ;
		/// <summary>
		/// Trimmed business code and credentials of the current code row, read by the URL-template
		/// subroutines.
		/// </summary>
		private String AV17BusinessCode ;
		private String AV15apiUsername ;
		private String AV14apipwd ;
		/// <summary>
		/// Name of the payload to fetch. It fills the first template placeholder or URL suffix and
		/// selects the parsing branch in every subroutine.
		/// </summary>
		private String AV83VarJson ;
		private String A455VELRANEXCarpeta ;
		/// <summary>
		/// Business code and folder of the current row in the file-import branch. The business code
		/// appears only in S181's status messages.
		/// </summary>
		private String AV18VELRANEXBusinessCode ;
		private String AV19VELRANEXCarpeta ;
		/// <summary>
		/// Host-plus-base label set by S111 and used only in S131's error messages.
		/// </summary>
		private String AV59LocName ;
		private String AV33errormsg ;
		private String AV34FEC ;
		private String AV94destino ;
		private String AV73texto ;
		/// <summary>
		/// Message returned by the CSV import procedures. A non-empty value makes S181 rename the
		/// file with .ERR.
		/// </summary>
		private String Gx_msg ;
		private DateTime AV93FechaIni ;
		private DateTime AV37FechaInicial ;
		private DateTime AV36FechaFinal ;
		private DateTime AV35fecha ;
		private DateTime Gx_date ;
		/// <summary>
		/// Flags filled by the cursors alongside each nullable column and copied with the value.
		/// </summary>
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
		private bool n305VELRANEXBusinessCode ;
		private bool n307VELRANEXUsername ;
		private bool n306VELRANEXPassword ;
		/// <summary>
		/// Checked after every subroutine call. When true, the run closes the open cursor and ends
		/// through cleanup. Each subroutine sets it to false on entry.
		/// </summary>
		private bool returnInSub ;
		private bool n455VELRANEXCarpeta ;
		/// <summary>
		/// Body of the last HTTP reply, shared by all HTTP subroutines and overwritten on each
		/// request.
		/// </summary>
		private String AV61response ;
		/// <summary>
		/// JSON request body built by S191. Both S191 and S211 attach it to the request.
		/// </summary>
		private String AV31cuerpo ;
		private String AV82url ;
		private String AV97nombre ;
		private String AV42file ;
		/// <summary>
		/// Data stores looked up by name in both constructors.
		/// </summary>
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Fields named like execute's parameters. Of these, only aP5_Meses is read, by executeUdp.
		/// </summary>
		private String aP0_VELRANEXGrupoID ;
		private int aP1_VELRANEXCodigo ;
		private short aP2_ano ;
		private short aP3_Mes ;
		private short aP4_Dia ;
		private short aP5_Meses ;
		/// <summary>
		/// One HTTP client for the whole run, reused by S141, S151, S161, S171, S191, S201 and
		/// S211. Headers and content are added to this same instance.
		/// </summary>
		private GxHttpClient AV43HttpClient ;
		private GxDirectory AV92directory ;
		private GxFile AV16archivo ;
		/// <summary>
		/// SOAP location that S121 reconfigures before each service call in S111.
		/// </summary>
		private GeneXus.Utils.GxLocation AV58location ;
		/// <summary>
		/// Provider for the nine cursors executePrivate opens. The cursor number selects the entry
		/// bound in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private IDataStoreProvider pr_sytavia ;
		private IDataStoreProvider pr_azure ;
		private IDataStoreProvider pr_acta ;
		private IDataStoreProvider pr_gam ;
		/// <summary>
		/// Row buffers for cursor 0: one element each, with a flag array beside each nullable
		/// column.
		/// </summary>
		private String[] P008C2_A2VELRANEXGrupoID ;
		private String[] P008C2_A1tbCountry ;
		private short[] P008C2_A454VELRANEXGrupoEstado ;
		private bool[] P008C2_n454VELRANEXGrupoEstado ;
		private String[] P008C2_A445VELRANEXGrupoHost ;
		private bool[] P008C2_n445VELRANEXGrupoHost ;
		private int[] P008C2_A447VELRANEXGrupoPort ;
		private bool[] P008C2_n447VELRANEXGrupoPort ;
		private short[] P008C2_A452VELRANEXGrupoSecurity ;
		private bool[] P008C2_n452VELRANEXGrupoSecurity ;
		private String[] P008C2_A446VELRANEXGrupoBase ;
		private bool[] P008C2_n446VELRANEXGrupoBase ;
		private String[] P008C2_A449VELRANEXGrupoUser ;
		private bool[] P008C2_n449VELRANEXGrupoUser ;
		private String[] P008C2_A450VELRANEXGrupoPasswd ;
		private bool[] P008C2_n450VELRANEXGrupoPasswd ;
		private String[] P008C2_A453VELRANEXGrupoURL ;
		private bool[] P008C2_n453VELRANEXGrupoURL ;
		private String[] P008C2_A448VELRANEXGrupoToken ;
		private bool[] P008C2_n448VELRANEXGrupoToken ;
		private String[] P008C2_A451VELRANEXGrupoExecute ;
		private bool[] P008C2_n451VELRANEXGrupoExecute ;
		/// <summary>
		/// Row buffers for cursors 1 to 8, laid out the same way. P008C5 carries the folder instead
		/// of credentials, and P008C8 has only code and business code.
		/// </summary>
		private String[] P008C3_A1tbCountry ;
		private String[] P008C3_A2VELRANEXGrupoID ;
		private int[] P008C3_A3VELRANEXCodigo ;
		private String[] P008C3_A305VELRANEXBusinessCode ;
		private bool[] P008C3_n305VELRANEXBusinessCode ;
		private String[] P008C3_A307VELRANEXUsername ;
		private bool[] P008C3_n307VELRANEXUsername ;
		private String[] P008C3_A306VELRANEXPassword ;
		private bool[] P008C3_n306VELRANEXPassword ;
		private String[] P008C4_A1tbCountry ;
		private String[] P008C4_A2VELRANEXGrupoID ;
		private int[] P008C4_A3VELRANEXCodigo ;
		private String[] P008C4_A305VELRANEXBusinessCode ;
		private bool[] P008C4_n305VELRANEXBusinessCode ;
		private String[] P008C4_A307VELRANEXUsername ;
		private bool[] P008C4_n307VELRANEXUsername ;
		private String[] P008C4_A306VELRANEXPassword ;
		private bool[] P008C4_n306VELRANEXPassword ;
		private String[] P008C5_A1tbCountry ;
		private String[] P008C5_A2VELRANEXGrupoID ;
		private int[] P008C5_A3VELRANEXCodigo ;
		private String[] P008C5_A305VELRANEXBusinessCode ;
		private bool[] P008C5_n305VELRANEXBusinessCode ;
		private String[] P008C5_A455VELRANEXCarpeta ;
		private bool[] P008C5_n455VELRANEXCarpeta ;
		private String[] P008C6_A1tbCountry ;
		private String[] P008C6_A2VELRANEXGrupoID ;
		private int[] P008C6_A3VELRANEXCodigo ;
		private String[] P008C6_A305VELRANEXBusinessCode ;
		private bool[] P008C6_n305VELRANEXBusinessCode ;
		private String[] P008C6_A307VELRANEXUsername ;
		private bool[] P008C6_n307VELRANEXUsername ;
		private String[] P008C6_A306VELRANEXPassword ;
		private bool[] P008C6_n306VELRANEXPassword ;
		private String[] P008C7_A1tbCountry ;
		private String[] P008C7_A2VELRANEXGrupoID ;
		private String[] P008C7_A305VELRANEXBusinessCode ;
		private bool[] P008C7_n305VELRANEXBusinessCode ;
		private int[] P008C7_A3VELRANEXCodigo ;
		private String[] P008C7_A307VELRANEXUsername ;
		private bool[] P008C7_n307VELRANEXUsername ;
		private String[] P008C7_A306VELRANEXPassword ;
		private bool[] P008C7_n306VELRANEXPassword ;
		private String[] P008C8_A1tbCountry ;
		private String[] P008C8_A2VELRANEXGrupoID ;
		private int[] P008C8_A3VELRANEXCodigo ;
		private String[] P008C8_A305VELRANEXBusinessCode ;
		private bool[] P008C8_n305VELRANEXBusinessCode ;
		private String[] P008C9_A1tbCountry ;
		private String[] P008C9_A2VELRANEXGrupoID ;
		private int[] P008C9_A3VELRANEXCodigo ;
		private String[] P008C9_A305VELRANEXBusinessCode ;
		private bool[] P008C9_n305VELRANEXBusinessCode ;
		private String[] P008C9_A307VELRANEXUsername ;
		private bool[] P008C9_n307VELRANEXUsername ;
		private String[] P008C9_A306VELRANEXPassword ;
		private bool[] P008C9_n306VELRANEXPassword ;
		private String[] P008C10_A1tbCountry ;
		private String[] P008C10_A2VELRANEXGrupoID ;
		private int[] P008C10_A3VELRANEXCodigo ;
		private String[] P008C10_A305VELRANEXBusinessCode ;
		private bool[] P008C10_n305VELRANEXBusinessCode ;
		private String[] P008C10_A307VELRANEXUsername ;
		private bool[] P008C10_n307VELRANEXUsername ;
		private String[] P008C10_A306VELRANEXPassword ;
		private bool[] P008C10_n306VELRANEXPassword ;
		/// <summary>
		/// Results of the two SOAP operations called in S111, passed by ref to their storing
		/// procedures.
		/// </summary>
		private GXBaseCollection<Sdttns_Integration_Service_Sales> AV74tns_Integration_Service_Sales ;
		private GXBaseCollection<Sdttns_Integration_Service_Sales_Detail> AV75tns_Integration_Service_Sales_Detail ;
		/// <summary>
		/// SOAP client object. S111 calls its two operations after S121 has set up the named
		/// location.
		/// </summary>
		private Sdtws_integracion_pritazo AV86ws_integracion_pritazo ;
		/// <summary>
		/// Collections that receive parsed JSON replies, one per payload type and source. Each is
		/// filled only in the subroutine branch for its payload name.
		/// </summary>
		private GXBaseCollection<SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem> AV98Sdt_obvador_servicesales ;
		private GXBaseCollection<SdtIntegration_Vehicle_Quote_AP_Integration_Vehicle_Quote_APItem> AV53Integration_Vehicle_Quote_AP ;
		private GXBaseCollection<SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem> AV55Integration_Vehicle_Sales_AP ;
		private GXBaseCollection<SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem> AV45Integration_Service_Sales_AP ;
		private GXBaseCollection<SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem> AV46Integration_Service_Sales_Detail_AP ;
		private GXBaseCollection<SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem> AV8Integration_Spare_Parts_Sales_AP ;
		private GXBaseCollection<SdtIntegration_Spare_Parts_Sales_Detail_AP_Integration_Spare_Parts_Sales_Detail_APItem> AV49Integration_Spare_Parts_Sales_Detail_AP ;
		private GXBaseCollection<SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem> AV9Integration_Stock_Spare_Parts_AP ;
		private GXBaseCollection<SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem> AV11Integration_Stock_Vehicle_AP ;
		private GXBaseCollection<SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem> AV54Integration_Vehicle_QuoteSG ;
		private GXBaseCollection<SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem> AV56Integration_Vehicle_SalesSG ;
		private GXBaseCollection<SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem> AV48Integration_Service_SalesSG ;
		private GXBaseCollection<SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem> AV47Integration_Service_Sales_DetailSG ;
		private GXBaseCollection<Sdtintegration_spare_parts_salesSG_integration_spare_parts_salesSGItem> AV51Integration_Spare_Parts_SalesSG ;
		private GXBaseCollection<SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem> AV50Integration_Spare_Parts_Sales_DetailSG ;
		private GXBaseCollection<SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem> AV10Integration_Stock_Spare_PartsSG ;
		private GXBaseCollection<SdtIntegration_Stock_VehicleSG_SGItem> AV52Integration_Stock_VehicleSG ;
		private GXBaseCollection<SdtVehicle_Quote_NetCar_Vehicle_Quote_NetCarItem> AV84Vehicle_Quote_NetCar ;
		private GXBaseCollection<SdtVehicle_Sales_NetCar_Vehicle_Sales_NetCarItem> AV85Vehicle_Sales_NetCar ;
		private GXBaseCollection<SdtServiceSalesNetcar_ServiceSalesNetcarItem> AV63ServiceSales_NetCar ;
		private GXBaseCollection<SdtServices_Sales_Details_NetCar_Services_Sales_Details_NetCarItem> AV62Services_Sales_Details_NetCar ;
		private GXBaseCollection<SdtSpare_Parts_Sales_NetCar_Spare_Parts_Sales_NetCarItem> AV13Spare_Parts_Sales_NetCar ;
		private GXBaseCollection<SdtSpare_Parts_Sales_Detail_NetCar_Spare_Parts_Sales_Detail_NetCarItem> AV12Spare_Parts_Sales_Detail_NetCar ;
		private Sdtstock_repuestos_zalveno AV91stock_repuestos_zalveno ;
		private GXBaseCollection<SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem> AV95Ordenes_Reparacion_Nordafen ;
		/// <summary>
		/// Single-object types, not collections, filled by S141 and passed by ref to their storing
		/// procedures.
		/// </summary>
		private SdtSIGA_Vehicle_Quote AV70SIGA_Vehicle_Quote ;
		private SdtSIGA_Vehicle_Sales AV71SIGA_Vehicle_Sales ;
		private SdtSIGA_Service_Sales AV64SIGA_Service_Sales ;
		private SdtSIGA_Service_Sales_Detail AV65SIGA_Service_Sales_Detail ;
		private SdtSIGA_Spare_Parts_Sales AV66SIGA_Spare_Parts_Sales ;
		private SdtSIGA_Spare_Parts_Sales_Detail AV67SIGA_Spare_Parts_Sales_Detail ;
		private SdtSIGA_Stock_Spare_Parts AV68SIGA_Stock_Spare_Parts ;
		private SdtSIGA_Stock_Vehicle AV69SIGA_Stock_Vehicle ;
	}

}
