/*
 * Builds a semicolon-separated CSV of logged responses and emails it as an attachment.
 * executePrivate runs five steps in a fixed order: S111 creates and opens the file, S131 writes
 * the header, S141 writes one line per row, S151 closes the file and S161 sends the mail. Each
 * step resets the shared flag returnInSub, and a set flag makes executePrivate clean up and stop.
 * The rows come from GARNEREN: rows with a non-empty INT_SFLOG, an empty INT_SFID and, when the
 * day offset is non-zero, a close date later than today plus that offset. The __default helper
 * builds that SQL and copies each fetched row into one-element buffer arrays.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class asalesforceenvioerrorlog_gallaren : GeneXus.Procedure.GXProcedure
	{
		GeneXus.Data.IGxDataStore dsActa;
		GeneXus.Data.IGxDataStore dsGAM;
		GeneXus.Data.IGxDataStore dsDefault;
		public static int Main( string[] args )
		{
			try
			{
				GeneXus.Configuration.Config.ParseArgs(ref args);
				return new asalesforceenvioerrorlog_gallaren().executeCmdLine(args);
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				Console.WriteLine( e.ToString() );
				// Any exception from argument parsing or the run is logged and printed, and the
				// process exits with 1.
				return 1;
			}
		}

		public int executeCmdLine( string[] args )
		{
			short aP0_Dias;
			// The first argument is parsed with "." as the decimal separator and cast to short.
			// With no argument the offset is 0, which executePrivate later turns into -7.
			if (0 < args.Length )
				aP0_Dias = (short)(NumberUtil.Val( args[0], "."));
			else
				aP0_Dias = 0;

			execute(aP0_Dias);
			return GX.GXRuntime.ExitCode;
		}

		/// <summary>
		/// A standalone instance loads its own data stores and sets IsMain, so cleanup also closes
		/// the connections.
		/// </summary>
		public asalesforceenvioerrorlog_gallaren( )
		{
			context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Runs inside a caller's context. IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public asalesforceenvioerrorlog_gallaren( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( short aP0_Dias )
		{
			this.AV8Dias = aP0_Dias;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the procedure in the background: a fresh instance takes the caller's submit
		/// configuration and executes on a thread pool thread.
		/// </summary>
		public void executeSubmit( short aP0_Dias )
		{
			asalesforceenvioerrorlog_gallaren objasalesforceenvioerrorlog_gallaren;
			objasalesforceenvioerrorlog_gallaren = new asalesforceenvioerrorlog_gallaren();
			objasalesforceenvioerrorlog_gallaren.AV8Dias = aP0_Dias;
			objasalesforceenvioerrorlog_gallaren.context.SetSubmitInitialConfig(context);
			objasalesforceenvioerrorlog_gallaren.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objasalesforceenvioerrorlog_gallaren);
		}

		/// <summary>
		/// Runs on the pool thread, so an exception is logged and printed here rather than passed
		/// back to executeSubmit.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((asalesforceenvioerrorlog_gallaren)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				Console.WriteLine( e.ToString() );
			}
		}

		void executePrivate( )
		{
			// An offset of 0 becomes -7, so the query always includes the date filter. For
			// example, 0 selects rows closed after today minus 7 days, and 3 selects rows closed
			// after today plus 3 days.
			if ( AV8Dias == 0 )
			{
				AV8Dias = -7;
			}
			S111 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			S131 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			S141 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			S151 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			S161 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			cleanup();
		}

		protected void S111( )
		{
			returnInSub = false;
			// The random value is scaled by 10000 and truncated to give the file name suffix. For
			// example, 0.4321 gives 4321 and the file "SalesForceErrorLog-4321.csv".
			AV9Random = (int)(NumberUtil.Random( )*10000);
			AV10Filename = "PublicTempStorage\\SalesForceErrorLog-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV9Random), 8, 0)) + ".csv";
			AV11TextFile.Source = AV10Filename;
			AV11TextFile.Create();
			// The error check runs after Create and again after OpenWrite, so a failure at either
			// point stops the run before anything is written.
			S121 ();
			if (returnInSub) return;
			AV11TextFile.OpenWrite("");
			S121 ();
			if (returnInSub) return;
		}

		protected void S121( )
		{
			returnInSub = false;
			// On a file error the file name is cleared, the file is closed, the error text goes to
			// the HTTP response, and returnInSub makes every caller up to executePrivate stop.
			if ( AV11TextFile.ErrCode != 0 )
			{
				AV10Filename = "";
				AV12ErrorMessage = AV11TextFile.ErrDescription;
				AV11TextFile.Close();
				AV13HttpResponse.AddString(AV12ErrorMessage);
				returnInSub = true;
				if (true) return;
			}
		}

		protected void S131( )
		{
			returnInSub = false;
			AV14TextFileLine = "";
			// The header has a trailing separator after each of its three column titles.
			AV14TextFileLine = AV14TextFileLine + "Fecha";
			AV14TextFileLine = AV14TextFileLine + ";";
			AV14TextFileLine = AV14TextFileLine + "Enviado ";
			AV14TextFileLine = AV14TextFileLine + ";";
			AV14TextFileLine = AV14TextFileLine + "Respuesta ";
			AV14TextFileLine = AV14TextFileLine + ";";
			AV11TextFile.WriteLine(AV14TextFileLine);
		}

		protected void S141( )
		{
			returnInSub = false;
			// The constraint values go in the order that getDynamicStatement casts them. The
			// execute call that follows passes @Gx_date and then @AV8Dias, matching the order of
			// the parameter definitions.
			pr_default.dynParam(0, new Object[]{ new Object[]{
				AV8Dias, A437INT_OT_FechaCierre, Gx_date, A1268INT_SFLOG, A1269INT_SFID },
				new int[]{ 2, 8, 10, 8, 10, 10 }
			});
			/* Using cursor P00CE2 */
			pr_default.execute(0, new Object[] {Gx_date, AV8Dias});
			// Reads rows one at a time until the cursor status is 101. Each readNext refills the
			// P00CE2 buffers, and the loop copies them into the A fields.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1269INT_SFID = P00CE2_A1269INT_SFID[0];
				n1269INT_SFID = P00CE2_n1269INT_SFID[0];
				A1268INT_SFLOG = P00CE2_A1268INT_SFLOG[0];
				n1268INT_SFLOG = P00CE2_n1268INT_SFLOG[0];
				A437INT_OT_FechaCierre = P00CE2_A437INT_OT_FechaCierre[0];
				n437INT_OT_FechaCierre = P00CE2_n437INT_OT_FechaCierre[0];
				A416INT_Numero = P00CE2_A416INT_Numero[0];
				A2VELRANEXGrupoID = P00CE2_A2VELRANEXGrupoID[0];
				A1tbCountry = P00CE2_A1tbCountry[0];
				A3VELRANEXCodigo = P00CE2_A3VELRANEXCodigo[0];
				A968INT_Agente = P00CE2_A968INT_Agente[0];
				A544INT_TipoDocto = P00CE2_A544INT_TipoDocto[0];
				A545INT_Rut = P00CE2_A545INT_Rut[0];
				// Shows the group ID and number of the row being exported as a progress message.
				context.StatusMessage( A2VELRANEXGrupoID + " " + A416INT_Numero );
				AV14TextFileLine = "";
				AV15INT_SFLOG = StringUtil.Trim( A1268INT_SFLOG);
				// Semicolons are removed from the log first so its text cannot create extra
				// columns. Newlines then become separators, so each line of the log becomes a
				// column.
				AV15INT_SFLOG = StringUtil.StringReplace( AV15INT_SFLOG, ";", "");
				AV15INT_SFLOG = StringUtil.StringReplace( AV15INT_SFLOG, StringUtil.NewLine( ), ";");
				// Removes a "Respuesta:" label that stood alone on its line. For example,
				// "Enviado\nRespuesta:\nOK" becomes "Enviado;Respuesta:;OK" and then "Enviado;OK".
				AV15INT_SFLOG = StringUtil.StringReplace( AV15INT_SFLOG, "Respuesta:;", "");
				// The close date goes first, formatted with the 99/99/9999 mask, followed by the
				// cleaned log columns.
				AV14TextFileLine = AV14TextFileLine + context.localUtil.Format( A437INT_OT_FechaCierre, "99/99/9999");
				AV14TextFileLine = AV14TextFileLine + ";";
				AV14TextFileLine = AV14TextFileLine + AV15INT_SFLOG;
				AV11TextFile.WriteLine(AV14TextFileLine);
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		protected void S151( )
		{
			returnInSub = false;
			AV11TextFile.Close();
			// A failed close is reported through S121, so no mail is sent in that case.
			S121 ();
			if (returnInSub) return;
		}

		protected void S161( )
		{
			returnInSub = false;
			// Clears the attachments so that only this run's file is attached.
			AV16mailMsg.Attachments.Clear();
			AV16mailMsg.Attachments.Add(AV10Filename);
			GXt_int1 = 2;
			GXt_char2 = "";
			// The mail message, the two temporaries and AV17error are passed by reference to
			// penviocorreos, which sends the message.
			new penviocorreos(context ).execute(  ref  GXt_int1, ref  AV16mailMsg, ref  GXt_char2, ref  AV17error) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18MensajeE)) )
			{
				context.StatusMessage( "Correo Enviado");
			}
			else
			{
				context.StatusMessage( AV18MensajeE);
			}
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only a standalone instance closes the connections, because an embedded one shares
			// its caller's context.
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV10Filename = "";
			// The file object is rooted at the application's physical path, which is where the
			// relative PublicTempStorage name is resolved.
			AV11TextFile = new GxFile( context.GetPhysicalPath( ));
			AV12ErrorMessage = "";
			AV13HttpResponse = new GeneXus.Http.Server.GxHttpResponse( context);
			AV14TextFileLine = "";
			scmdbuf = "";
			A437INT_OT_FechaCierre = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			A1268INT_SFLOG = "";
			A1269INT_SFID = "";
			// One-element buffers that getResults fills for each fetched row. Their order in the
			// pr_default array below must match the buf indexes used in getResults.
			P00CE2_A1269INT_SFID = new string[] {""} ;
			P00CE2_n1269INT_SFID = new bool[] {false} ;
			P00CE2_A1268INT_SFLOG = new string[] {""} ;
			P00CE2_n1268INT_SFLOG = new bool[] {false} ;
			P00CE2_A437INT_OT_FechaCierre = new DateTime[] {DateTime.MinValue} ;
			P00CE2_n437INT_OT_FechaCierre = new bool[] {false} ;
			P00CE2_A416INT_Numero = new string[] {""} ;
			P00CE2_A2VELRANEXGrupoID = new string[] {""} ;
			P00CE2_A1tbCountry = new string[] {""} ;
			P00CE2_A3VELRANEXCodigo = new int[1] ;
			P00CE2_A968INT_Agente = new int[1] ;
			P00CE2_A544INT_TipoDocto = new string[] {""} ;
			P00CE2_A545INT_Rut = new string[] {""} ;
			A416INT_Numero = "";
			A2VELRANEXGrupoID = "";
			A1tbCountry = "";
			A544INT_TipoDocto = "";
			A545INT_Rut = "";
			AV15INT_SFLOG = "";
			AV16mailMsg = new GeneXus.Mail.GXMailMessage();
			GXt_char2 = "";
			AV17error = "";
			AV18MensajeE = "";
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new asalesforceenvioerrorlog_gallaren__default(),
				new Object[][] {
					new Object[] {
					P00CE2_A1269INT_SFID, P00CE2_n1269INT_SFID, P00CE2_A1268INT_SFLOG, P00CE2_n1268INT_SFLOG, P00CE2_A437INT_OT_FechaCierre, P00CE2_n437INT_OT_FechaCierre, P00CE2_A416INT_Numero, P00CE2_A2VELRANEXGrupoID, P00CE2_A1tbCountry, P00CE2_A3VELRANEXCodigo,
					P00CE2_A968INT_Agente, P00CE2_A544INT_TipoDocto, P00CE2_A545INT_Rut
					}
				}
			);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			// Gx_date is today's date. The query adds the day offset to it in SQL.
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short AV8Dias ;
		private short GXt_int1 ;
		private int AV9Random ;
		private int A3VELRANEXCodigo ;
		private int A968INT_Agente ;
		private String scmdbuf ;
		private String A1269INT_SFID ;
		private String A416INT_Numero ;
		private String A2VELRANEXGrupoID ;
		private String A1tbCountry ;
		private String A544INT_TipoDocto ;
		private String A545INT_Rut ;
		private String GXt_char2 ;
		private String AV17error ;
		private DateTime A437INT_OT_FechaCierre ;
		private DateTime Gx_date ;
		private bool returnInSub ;
		private bool n1269INT_SFID ;
		private bool n1268INT_SFLOG ;
		private bool n437INT_OT_FechaCierre ;
		private String AV14TextFileLine ;
		private String A1268INT_SFLOG ;
		private String AV15INT_SFLOG ;
		private String AV10Filename ;
		private String AV12ErrorMessage ;
		private String AV18MensajeE ;
		private IDataStoreProvider pr_default ;
		private String[] P00CE2_A1269INT_SFID ;
		private bool[] P00CE2_n1269INT_SFID ;
		private String[] P00CE2_A1268INT_SFLOG ;
		private bool[] P00CE2_n1268INT_SFLOG ;
		private DateTime[] P00CE2_A437INT_OT_FechaCierre ;
		private bool[] P00CE2_n437INT_OT_FechaCierre ;
		private String[] P00CE2_A416INT_Numero ;
		private String[] P00CE2_A2VELRANEXGrupoID ;
		private String[] P00CE2_A1tbCountry ;
		private int[] P00CE2_A3VELRANEXCodigo ;
		private int[] P00CE2_A968INT_Agente ;
		private String[] P00CE2_A544INT_TipoDocto ;
		private String[] P00CE2_A545INT_Rut ;
		private GeneXus.Http.Server.GxHttpResponse AV13HttpResponse ;
		private GeneXus.Mail.GXMailMessage AV16mailMsg ;
		private GxFile AV11TextFile ;
	}

	public class asalesforceenvioerrorlog_gallaren__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Builds the cursor's SQL at run time from the constraint values and returns the statement
		/// text together with an array of two shorts.
		/// </summary>
		protected Object[] conditional_P00CE2(GeneXus.Application.IGxContext context, short AV8Dias ,
													DateTime A437INT_OT_FechaCierre ,
													DateTime Gx_date ,
													String A1268INT_SFLOG ,
													String A1269INT_SFID )
		{
			String scmdbuf;
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			short[] GXv_int3 ;
			GXv_int3 = new short [2] ;
			Object[] GXv_Object4 ;
			GXv_Object4 = new Object [2] ;
			scmdbuf = "SELECT [INT_SFID], [INT_SFLOG], [INT_OT_FechaCierre], [INT_Numero], [VELRANEXGrupoID], [tbCountry], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Rut] FROM [GARNEREN]";
			// Every query requires a non-empty log and an empty SFID.
			AddWhere(sWhereString, "([INT_SFLOG] <> '')");
			AddWhere(sWhereString, "([INT_SFID] = '')");
			// The date clause is added only for a non-zero offset.
			if ( ! (0==AV8Dias) )
			{
				AddWhere(sWhereString, "([INT_OT_FechaCierre] > DATEADD( dd,( @AV8Dias), @Gx_date))");
			}
			else
			{
				// When the clause that uses the parameters is left out, both entries of GXv_int3
				// are set to 1, one entry for each declared parameter.
				GXv_int3[0] = 1;
				GXv_int3[1] = 1;
			}
			// The WHERE text built by AddWhere is appended, so the filters are combined ahead of
			// the ORDER BY.
			scmdbuf = scmdbuf + sWhereString;
			// Rows are written to the CSV in close-date order, with SFID and log text breaking
			// ties.
			scmdbuf = scmdbuf + " ORDER BY [INT_OT_FechaCierre], [INT_SFID], [INT_SFLOG]";
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		/// <summary>
		/// Cursor 0 is built by conditional_P00CE2. Any other cursor number falls back to the base
		/// implementation.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
													   GeneXus.Application.IGxContext context ,
													   Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_P00CE2(context, (short)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Returns a single for-each cursor over def[0], so the cursor number 0 used by the
		/// procedure refers to P00CE2.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// def is static, so every instance shares it, and it is filled once on the first call to
		/// cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Parameter definitions in the order @Gx_date and then @AV8Dias, the same order as
				// the values the procedure passes to execute.
				Object[] prmP00CE2;
				prmP00CE2 = new Object[] {
				new ParDef("@Gx_date",GXType.Date,8,0) ,
				new ParDef("@AV8Dias",GXType.Int16,4,0)
				};
				def = new CursorDef[] {
					new CursorDef("P00CE2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00CE2, 100,GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
										 IFieldGetter rslt ,
										 Object[] buf )
		{
			// Copies result columns 1 to 10 into buf slots 0 to 12 in query column order. Only the
			// first three columns also get null flags, so buf 1, 3 and 5 hold wasNull results.
			switch ( cursor )
			{
					case 0 :
						((String[])buf[0])[0] = rslt.getString(1, 40);
						((bool[])buf[1])[0] = rslt.wasNull(1);
						((String[])buf[2])[0] = rslt.getLongVarchar(2);
						((bool[])buf[3])[0] = rslt.wasNull(2);
						((DateTime[])buf[4])[0] = rslt.getGXDate(3);
						((bool[])buf[5])[0] = rslt.wasNull(3);
						((String[])buf[6])[0] = rslt.getString(4, 10);
						((String[])buf[7])[0] = rslt.getString(5, 20);
						((String[])buf[8])[0] = rslt.getString(6, 3);
						((int[])buf[9])[0] = rslt.getInt(7);
						((int[])buf[10])[0] = rslt.getInt(8);
						((String[])buf[11])[0] = rslt.getString(9, 3);
						((String[])buf[12])[0] = rslt.getString(10, 10);
						return;
			}
		}

	}

}
