/*
 * Exports the rows of cursor 0 as a semicolon-separated CSV download for the grid whose state is
 * kept under the OTAbiertasWW session keys. executePrivate checks one functionality permission and
 * then runs a fixed chain of routines. S111 creates and opens a randomly named text file, and S201
 * restores sort order and column filters, calling S131 for up to three dynamic filters. S141
 * writes the title line from the column selector, S161 runs the filtered query and writes one line
 * per row, and S191 closes the file and attaches it to the HTTP response. The routines pass
 * everything through instance fields and signal an abort by setting returnInSub, which each caller
 * checks after every call.
 */
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Utils;
using GeneXus.Web;
using System;
using GeneXus.Http.Server;
using System.Web.SessionState;
using GeneXus.Http;
namespace GeneXus.Programs {
	/// <summary>
	/// Implements IRequiresSessionState so that ASP.NET gives the request session access; S141 and
	/// S201 read the column selector and the grid state from the session, and without that access
	/// those reads could not see what the grid page stored. One instance serves one run: initialize
	/// resets every field, and the routines then fill them in a fixed order, so an instance is not
	/// meant to be shared between concurrent requests.
	/// </summary>
	public class otabiertaswwexportcsv : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// HTTP entry point. It makes sure an encrypted session cookie exists, derives GXKey from
		/// it, reads the first request parameter once, runs the export only when no web error is
		/// pending, and always finishes with cleanup, which also closes connections when this
		/// instance owns its context.
		/// </summary>
		public override void webExecute( )
		{
			context.SetDefaultTheme("WorkWithPlusTheme");
			initialize();
			// When the GX_SESSION_ID cookie is missing or blank, a new one is issued holding the
			// encryption key encrypted with the server key; the cookie is marked secure according
			// to context.GetHttpSecure. The decryption on the next line therefore always has a
			// cookie to read, including on the first request of a session.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			// GXKey is the cookie value decrypted with the server key, so it holds the same
			// encryption key that was stored when the cookie was issued.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// Parameters are read only when nGotPars is still zero; the first one is kept in
			// gxfirstwebparm and the JavaScript-output flag is captured at the same point.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				toggleJsOutput = isJsOutputEnabled( );
			}
			// A nonzero GxWebError skips the export entirely but still lets cleanup run on the
			// next line, so connections are released on both paths.
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// Stand-alone constructor: it builds its own GxContext, loads the data stores and sets
		/// IsMain to true, which makes cleanup close the connections this instance opened.
		/// </summary>
		public otabiertaswwexportcsv( )
		{
			context = new GxContext();
			// The data stores must be loaded into the new context before the GetDataStore lookups
			// below; the injected-context constructor skips this step because its caller's context
			// is expected to have them already.
			DataStoreUtil.LoadDataStores(context);
			dsSytaVia = context.GetDataStore("SytaVia");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Constructor for use from another program: it reuses the caller's context and sets IsMain
		/// to false, so cleanup leaves the caller's connections open. No theme is set here, unlike
		/// the stand-alone constructor.
		/// </summary>
		public otabiertaswwexportcsv( IGxContext context )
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
		/// In-process entry: initialize must run first because executePrivate reads the file
		/// object, grid state and cursor provider that initialize creates.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the export on a fresh instance with its own context, copying the submit settings
		/// from this context, so the caller's fields are not touched by the background run.
		/// </summary>
		public void executeSubmit( )
		{
			otabiertaswwexportcsv objotabiertaswwexportcsv;
			objotabiertaswwexportcsv = new otabiertaswwexportcsv();
			// The submit configuration is copied before initialize so that the new instance's
			// objects are built against the configured context.
			objotabiertaswwexportcsv.context.SetSubmitInitialConfig(context);
			objotabiertaswwexportcsv.initialize();
			// Submit hands the prepared instance to executePrivateCatch as its state object; the
			// export then runs through that wrapper rather than directly.
			Submit( executePrivateCatch,objotabiertaswwexportcsv);
		}

		/// <summary>
		/// Wrapper for submitted runs: it casts the state object back to this class and runs
		/// executePrivate on that instance, not on the one that called executeSubmit.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((otabiertaswwexportcsv)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log under the "Design" category and then
				// rethrown with throw; so the original stack trace is kept for whoever observes
				// the submitted task.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Main routine. Nothing is written unless the functionality key "otabiertasww_Execute" is
		/// authorized. The routines run in a dependency order: the file must be open before the
		/// title line, the grid state must be loaded before the query uses its filters and sort,
		/// and the column selector built in S141 is reused by S161. After each step a true
		/// returnInSub ends the run through cleanup.
		/// </summary>
		void executePrivate( )
		{
			// The authorization call fills an out parameter, so the result goes through the
			// GXt_boolean1 temporary and is then copied into AV8IsAuthorized; the preset value on
			// this line is overwritten by the call.
			GXt_boolean1 = AV8IsAuthorized;
			new GeneXus.Programs.wwpbaseobjects.secgamisauthbyfunctionalitykey(context ).execute( "otabiertasww_Execute", out  GXt_boolean1) ;
			AV8IsAuthorized = GXt_boolean1;
			// When not authorized, no file is created and nothing is added to the response;
			// control falls through to the redirect check and cleanup below.
			if ( AV8IsAuthorized )
			{
				new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
				// S111 runs first because every later routine writes to AV11TextFile; if creating
				// or opening the file fails, S121 has already sent the error text and set
				// returnInSub, so the run stops here.
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// S201 must precede S161: it sets AV29OrderedBy, AV30OrderedDsc, every TF filter
				// and, through S131, the dynamic filter fields that S161 copies into the query
				// parameters.
				S201 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// S141 writes the title line and also leaves AV16ColumnsSelector sorted by order;
				// S161 walks the same collection, so titles and values line up column for column.
				S141 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				S161 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// S191 closes the file and only on success adds the download headers and the file
				// to the response.
				S191 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			// A redirect requested while running is carried out here and wjLoc is cleared so it is
			// not repeated; S121 does the same on its own error path.
			if (context.WillRedirect())
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		/// <summary>
		/// Creates the output file. The name gets a random number so that separate runs write to
		/// different files; both the create and the open are checked by S121, which sends the error
		/// text and sets returnInSub when ErrCode is nonzero.
		/// </summary>
		protected void S111( )
		{
			/* 'OPEN WRITE' Routine */
			returnInSub = false;
			// Scales the random value by 10000 and truncates it with the int cast; for example
			// 0.4237 becomes 4237.
			AV14Random = (int)(NumberUtil.Random( )*10000);
			// Str gives a fixed-width text of 8 digits with no decimals, and Trim removes its
			// padding; with AV14Random = 4237 the name becomes "OTAbiertasWWExportCSV-4237.csv".
			AV12Filename = "OTAbiertasWWExportCSV-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14Random), 8, 0)) + ".csv";
			AV11TextFile.Source = AV12Filename;
			// Create and OpenWrite are checked separately, so an error is caught at the step that
			// caused it and the second step is never tried after a failed first one.
			AV11TextFile.Create();
			S121 ();
			if (returnInSub) return;
			AV11TextFile.OpenWrite("");
			S121 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Reads up to three dynamic filters from AV68GridState into three parallel sets of fields:
		/// a selector, an operator and one value field per selector kind. A selector that matches
		/// none of the listed names leaves every value field at the default set by initialize, and
		/// the operator stays unset too.
		/// </summary>
		protected void S131( )
		{
			/* 'GET CURRENT GRID SEARCH FILTERS' Routine */
			returnInSub = false;
			// Dynamic filters are numbered from 1 in the collection; with no filters at all the
			// whole routine does nothing, and every dynamic-filter field keeps its initialize
			// default.
			if ( AV68GridState.gxTpr_Dynamicfilters.Count >= 1 )
			{
				AV66GridStateDynamicFilter = ((SdtWWPGridState_DynamicFilter)AV68GridState.gxTpr_Dynamicfilters.Item(1));
				AV31DynamicFiltersSelector1 = AV66GridStateDynamicFilter.gxTpr_Selected;
				// Only the value field for the matched selector is set; the others of that slot
				// keep their defaults. For example, a first filter with selector "OTAGENTE" sets
				// AV32DynamicFiltersOperator1 and AV34OTAgente1 and leaves AV35OTNumero1 empty.
				if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
				{
					AV32DynamicFiltersOperator1 = AV66GridStateDynamicFilter.gxTpr_Operator;
					AV132VELRANEXGrupoID1 = AV66GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "OTAGENTE") == 0 )
				{
					AV32DynamicFiltersOperator1 = AV66GridStateDynamicFilter.gxTpr_Operator;
					AV34OTAgente1 = AV66GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "OTHDL") == 0 )
				{
					AV32DynamicFiltersOperator1 = AV66GridStateDynamicFilter.gxTpr_Operator;
					// The HDL value is parsed with "." as the decimal separator and then cast to
					// int, which truncates toward zero; "12.7" becomes 12, and a blank value
					// yields 0 if Val returns 0 for it.
					AV33OTHDL1 = (int)(NumberUtil.Val( AV66GridStateDynamicFilter.gxTpr_Value, "."));
				}
				else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "OTNUMERO") == 0 )
				{
					AV32DynamicFiltersOperator1 = AV66GridStateDynamicFilter.gxTpr_Operator;
					AV35OTNumero1 = AV66GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "OTTIPO") == 0 )
				{
					AV32DynamicFiltersOperator1 = AV66GridStateDynamicFilter.gxTpr_Operator;
					AV38OTTipo1 = AV66GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "OTMARCA") == 0 )
				{
					AV32DynamicFiltersOperator1 = AV66GridStateDynamicFilter.gxTpr_Operator;
					AV39OTMarca1 = AV66GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "OTVIN") == 0 )
				{
					AV32DynamicFiltersOperator1 = AV66GridStateDynamicFilter.gxTpr_Operator;
					AV40OTVIN1 = AV66GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "OTPATENTE") == 0 )
				{
					AV32DynamicFiltersOperator1 = AV66GridStateDynamicFilter.gxTpr_Operator;
					AV41OTPatente1 = AV66GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "OTRUTCLIENTE") == 0 )
				{
					AV32DynamicFiltersOperator1 = AV66GridStateDynamicFilter.gxTpr_Operator;
					AV118OTRutCliente1 = AV66GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "OTNOMBRECLIENTE") == 0 )
				{
					AV32DynamicFiltersOperator1 = AV66GridStateDynamicFilter.gxTpr_Operator;
					AV119OTNombreCliente1 = AV66GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "OT_FECHACARGA") == 0 )
				{
					AV32DynamicFiltersOperator1 = AV66GridStateDynamicFilter.gxTpr_Operator;
					// The date selector is the only one that reads both Value and Valueto, giving
					// a from/to range; both are converted with CToD using format code 2, the same
					// code used for the other date filters in S201.
					AV126OT_FechaCarga1 = context.localUtil.CToD( AV66GridStateDynamicFilter.gxTpr_Value, 2);
					AV127OT_FechaCarga_To1 = context.localUtil.CToD( AV66GridStateDynamicFilter.gxTpr_Valueto, 2);
				}
				// The second slot is read only when at least two filters exist;
				// AV42DynamicFiltersEnabled2 is set only here, so with one filter it stays false
				// and S161 passes false for the second slot.
				if ( AV68GridState.gxTpr_Dynamicfilters.Count >= 2 )
				{
					// The enabled flag is set before the selector is examined, so an unrecognised
					// second selector still counts as enabled, with empty values.
					AV42DynamicFiltersEnabled2 = true;
					AV66GridStateDynamicFilter = ((SdtWWPGridState_DynamicFilter)AV68GridState.gxTpr_Dynamicfilters.Item(2));
					AV43DynamicFiltersSelector2 = AV66GridStateDynamicFilter.gxTpr_Selected;
					if ( StringUtil.StrCmp(AV43DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
					{
						AV44DynamicFiltersOperator2 = AV66GridStateDynamicFilter.gxTpr_Operator;
						AV133VELRANEXGrupoID2 = AV66GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector2, "OTAGENTE") == 0 )
					{
						AV44DynamicFiltersOperator2 = AV66GridStateDynamicFilter.gxTpr_Operator;
						AV46OTAgente2 = AV66GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector2, "OTHDL") == 0 )
					{
						AV44DynamicFiltersOperator2 = AV66GridStateDynamicFilter.gxTpr_Operator;
						AV45OTHDL2 = (int)(NumberUtil.Val( AV66GridStateDynamicFilter.gxTpr_Value, "."));
					}
					else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector2, "OTNUMERO") == 0 )
					{
						AV44DynamicFiltersOperator2 = AV66GridStateDynamicFilter.gxTpr_Operator;
						AV47OTNumero2 = AV66GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector2, "OTTIPO") == 0 )
					{
						AV44DynamicFiltersOperator2 = AV66GridStateDynamicFilter.gxTpr_Operator;
						AV50OTTipo2 = AV66GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector2, "OTMARCA") == 0 )
					{
						AV44DynamicFiltersOperator2 = AV66GridStateDynamicFilter.gxTpr_Operator;
						AV51OTMarca2 = AV66GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector2, "OTVIN") == 0 )
					{
						AV44DynamicFiltersOperator2 = AV66GridStateDynamicFilter.gxTpr_Operator;
						AV52OTVIN2 = AV66GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector2, "OTPATENTE") == 0 )
					{
						AV44DynamicFiltersOperator2 = AV66GridStateDynamicFilter.gxTpr_Operator;
						AV53OTPatente2 = AV66GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector2, "OTRUTCLIENTE") == 0 )
					{
						AV44DynamicFiltersOperator2 = AV66GridStateDynamicFilter.gxTpr_Operator;
						AV120OTRutCliente2 = AV66GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector2, "OTNOMBRECLIENTE") == 0 )
					{
						AV44DynamicFiltersOperator2 = AV66GridStateDynamicFilter.gxTpr_Operator;
						AV121OTNombreCliente2 = AV66GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV43DynamicFiltersSelector2, "OT_FECHACARGA") == 0 )
					{
						AV44DynamicFiltersOperator2 = AV66GridStateDynamicFilter.gxTpr_Operator;
						AV128OT_FechaCarga2 = context.localUtil.CToD( AV66GridStateDynamicFilter.gxTpr_Value, 2);
						AV129OT_FechaCarga_To2 = context.localUtil.CToD( AV66GridStateDynamicFilter.gxTpr_Valueto, 2);
					}
					// The third slot is nested inside the second, so it is read only when the
					// collection holds three or more items; any items past the third are ignored.
					if ( AV68GridState.gxTpr_Dynamicfilters.Count >= 3 )
					{
						// As with slot two, the flag is raised before the selector is checked; the
						// first slot has no such flag, and S161 receives only its selector and
						// operator.
						AV54DynamicFiltersEnabled3 = true;
						AV66GridStateDynamicFilter = ((SdtWWPGridState_DynamicFilter)AV68GridState.gxTpr_Dynamicfilters.Item(3));
						AV55DynamicFiltersSelector3 = AV66GridStateDynamicFilter.gxTpr_Selected;
						if ( StringUtil.StrCmp(AV55DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
						{
							AV56DynamicFiltersOperator3 = AV66GridStateDynamicFilter.gxTpr_Operator;
							AV134VELRANEXGrupoID3 = AV66GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV55DynamicFiltersSelector3, "OTAGENTE") == 0 )
						{
							AV56DynamicFiltersOperator3 = AV66GridStateDynamicFilter.gxTpr_Operator;
							AV58OTAgente3 = AV66GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV55DynamicFiltersSelector3, "OTHDL") == 0 )
						{
							AV56DynamicFiltersOperator3 = AV66GridStateDynamicFilter.gxTpr_Operator;
							AV57OTHDL3 = (int)(NumberUtil.Val( AV66GridStateDynamicFilter.gxTpr_Value, "."));
						}
						else if ( StringUtil.StrCmp(AV55DynamicFiltersSelector3, "OTNUMERO") == 0 )
						{
							AV56DynamicFiltersOperator3 = AV66GridStateDynamicFilter.gxTpr_Operator;
							AV59OTNumero3 = AV66GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV55DynamicFiltersSelector3, "OTTIPO") == 0 )
						{
							AV56DynamicFiltersOperator3 = AV66GridStateDynamicFilter.gxTpr_Operator;
							AV62OTTipo3 = AV66GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV55DynamicFiltersSelector3, "OTMARCA") == 0 )
						{
							AV56DynamicFiltersOperator3 = AV66GridStateDynamicFilter.gxTpr_Operator;
							AV63OTMarca3 = AV66GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV55DynamicFiltersSelector3, "OTVIN") == 0 )
						{
							AV56DynamicFiltersOperator3 = AV66GridStateDynamicFilter.gxTpr_Operator;
							AV64OTVIN3 = AV66GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV55DynamicFiltersSelector3, "OTPATENTE") == 0 )
						{
							AV56DynamicFiltersOperator3 = AV66GridStateDynamicFilter.gxTpr_Operator;
							AV65OTPatente3 = AV66GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV55DynamicFiltersSelector3, "OTRUTCLIENTE") == 0 )
						{
							AV56DynamicFiltersOperator3 = AV66GridStateDynamicFilter.gxTpr_Operator;
							AV122OTRutCliente3 = AV66GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV55DynamicFiltersSelector3, "OTNOMBRECLIENTE") == 0 )
						{
							AV56DynamicFiltersOperator3 = AV66GridStateDynamicFilter.gxTpr_Operator;
							AV123OTNombreCliente3 = AV66GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV55DynamicFiltersSelector3, "OT_FECHACARGA") == 0 )
						{
							AV56DynamicFiltersOperator3 = AV66GridStateDynamicFilter.gxTpr_Operator;
							AV130OT_FechaCarga3 = context.localUtil.CToD( AV66GridStateDynamicFilter.gxTpr_Value, 2);
							AV131OT_FechaCarga_To3 = context.localUtil.CToD( AV66GridStateDynamicFilter.gxTpr_Valueto, 2);
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds and writes the title line. The column set comes from the session when the grid
		/// page stored one; otherwise S151 builds the defaults and merges the user's saved layout.
		/// Only visible columns are written, in ascending Order, and AV16ColumnsSelector is left
		/// sorted for S161 to walk again.
		/// </summary>
		protected void S141( )
		{
			/* 'WRITE COLUMN TITLES' Routine */
			returnInSub = false;
			AV15TextFileLine = "";
			// The session value is read twice, once for the test and once for the copy; an empty
			// string means no selector is stored and the defaults from S151 are used instead.
			if ( StringUtil.StrCmp(AV20Session.Get("OTAbiertasWWColumnsSelector"), "") != 0 )
			{
				AV19ColumnsSelectorXML = AV20Session.Get("OTAbiertasWWColumnsSelector");
				// The session XML replaces the collection created in initialize; if it is
				// malformed, the collection's contents depend on FromXml and this routine does not
				// check for that.
				AV16ColumnsSelector.FromXml(AV19ColumnsSelectorXML, null, "", "");
			}
			else
			{
				S151 ();
				if (returnInSub) return;
			}
			// Sorting by "Order" fixes the column sequence for both the title line and each data
			// line, because S161 iterates the same sorted collection.
			AV16ColumnsSelector.gxTpr_Columns.Sort("Order");
			AV139GXV1 = 1;
			// The collection is 1-based, so the counter runs from 1 to Count inclusive; with an
			// empty collection the loop body never runs.
			while ( AV139GXV1 <= AV16ColumnsSelector.gxTpr_Columns.Count )
			{
				AV18ColumnsSelector_Column = ((SdtWWPColumnsSelector_Column)AV16ColumnsSelector.gxTpr_Columns.Item(AV139GXV1));
				if ( AV18ColumnsSelector_Column.gxTpr_Isvisible )
				{
					// Each visible title is prefixed with ";" and any ";" inside it becomes ",",
					// so a title cannot split into two fields. With visible titles "Sistema" and
					// "HDL" the line becomes ";Sistema;HDL".
					AV15TextFileLine = AV15TextFileLine + ";" + StringUtil.StringReplace( AV18ColumnsSelector_Column.gxTpr_Displayname, ";", ",");
				}
				AV139GXV1 = (int)(AV139GXV1+1);
			}
			// When no column is visible, the line is empty and no title line is written at all.
			if ( StringUtil.Len( AV15TextFileLine) > 0 )
			{
				// The substring starts at position 2, dropping the leading separator, so
				// ";Sistema;HDL" is written as "Sistema;HDL".
				AV11TextFile.WriteLine(StringUtil.Substring( AV15TextFileLine, 2, -1));
			}
		}

		/// <summary>
		/// Writes one CSV line per row returned by cursor 0. It copies all filters into the
		/// Otabiertaswwds fields, registers them with dynParam, builds the "%"-padded pattern
		/// copies, opens the cursor and reads rows until its status is 101. For each row the
		/// visible columns are appended in selector order; the cursor is closed on every exit path
		/// shown in this routine.
		/// </summary>
		protected void S161( )
		{
			/* 'WRITE DATA' Routine */
			returnInSub = false;
			// These copies freeze the dynamic and TF filter values into the fields that the cursor
			// parameters are built from; each one pairs with the field named after it, for example
			// AV141 with AV31DynamicFiltersSelector1.
			AV141Otabiertaswwds_1_dynamicfiltersselector1 = AV31DynamicFiltersSelector1;
			AV142Otabiertaswwds_2_dynamicfiltersoperator1 = AV32DynamicFiltersOperator1;
			AV143Otabiertaswwds_3_ccsgrupoid1 = AV132VELRANEXGrupoID1;
			AV144Otabiertaswwds_4_otagente1 = AV34OTAgente1;
			AV145Otabiertaswwds_5_othdl1 = AV33OTHDL1;
			AV146Otabiertaswwds_6_otnumero1 = AV35OTNumero1;
			AV147Otabiertaswwds_7_ottipo1 = AV38OTTipo1;
			AV148Otabiertaswwds_8_otmarca1 = AV39OTMarca1;
			AV149Otabiertaswwds_9_otvin1 = AV40OTVIN1;
			AV150Otabiertaswwds_10_otpatente1 = AV41OTPatente1;
			AV151Otabiertaswwds_11_otrutcliente1 = AV118OTRutCliente1;
			AV152Otabiertaswwds_12_otnombrecliente1 = AV119OTNombreCliente1;
			AV153Otabiertaswwds_13_ot_fechacarga1 = AV126OT_FechaCarga1;
			AV154Otabiertaswwds_14_ot_fechacarga_to1 = AV127OT_FechaCarga_To1;
			AV155Otabiertaswwds_15_dynamicfiltersenabled2 = AV42DynamicFiltersEnabled2;
			AV156Otabiertaswwds_16_dynamicfiltersselector2 = AV43DynamicFiltersSelector2;
			AV157Otabiertaswwds_17_dynamicfiltersoperator2 = AV44DynamicFiltersOperator2;
			AV158Otabiertaswwds_18_ccsgrupoid2 = AV133VELRANEXGrupoID2;
			AV159Otabiertaswwds_19_otagente2 = AV46OTAgente2;
			AV160Otabiertaswwds_20_othdl2 = AV45OTHDL2;
			AV161Otabiertaswwds_21_otnumero2 = AV47OTNumero2;
			AV162Otabiertaswwds_22_ottipo2 = AV50OTTipo2;
			AV163Otabiertaswwds_23_otmarca2 = AV51OTMarca2;
			AV164Otabiertaswwds_24_otvin2 = AV52OTVIN2;
			AV165Otabiertaswwds_25_otpatente2 = AV53OTPatente2;
			AV166Otabiertaswwds_26_otrutcliente2 = AV120OTRutCliente2;
			AV167Otabiertaswwds_27_otnombrecliente2 = AV121OTNombreCliente2;
			AV168Otabiertaswwds_28_ot_fechacarga2 = AV128OT_FechaCarga2;
			AV169Otabiertaswwds_29_ot_fechacarga_to2 = AV129OT_FechaCarga_To2;
			AV170Otabiertaswwds_30_dynamicfiltersenabled3 = AV54DynamicFiltersEnabled3;
			AV171Otabiertaswwds_31_dynamicfiltersselector3 = AV55DynamicFiltersSelector3;
			AV172Otabiertaswwds_32_dynamicfiltersoperator3 = AV56DynamicFiltersOperator3;
			AV173Otabiertaswwds_33_ccsgrupoid3 = AV134VELRANEXGrupoID3;
			AV174Otabiertaswwds_34_otagente3 = AV58OTAgente3;
			AV175Otabiertaswwds_35_othdl3 = AV57OTHDL3;
			AV176Otabiertaswwds_36_otnumero3 = AV59OTNumero3;
			AV177Otabiertaswwds_37_ottipo3 = AV62OTTipo3;
			AV178Otabiertaswwds_38_otmarca3 = AV63OTMarca3;
			AV179Otabiertaswwds_39_otvin3 = AV64OTVIN3;
			AV180Otabiertaswwds_40_otpatente3 = AV65OTPatente3;
			AV181Otabiertaswwds_41_otrutcliente3 = AV122OTRutCliente3;
			AV182Otabiertaswwds_42_otnombrecliente3 = AV123OTNombreCliente3;
			AV183Otabiertaswwds_43_ot_fechacarga3 = AV130OT_FechaCarga3;
			AV184Otabiertaswwds_44_ot_fechacarga_to3 = AV131OT_FechaCarga_To3;
			// From here the column filters restored by S201 are copied: a text filter pairs with
			// its _Sel field, and a numeric or date filter pairs with its _To field.
			AV185Otabiertaswwds_45_tfccsgrupoid = AV135TFCCSGrupoID;
			AV186Otabiertaswwds_46_tfccsgrupoid_sel = AV136TFCCSGrupoID_Sel;
			AV187Otabiertaswwds_47_tfothdl = AV70TFOTHDL;
			AV188Otabiertaswwds_48_tfothdl_to = AV71TFOTHDL_To;
			AV189Otabiertaswwds_49_tfotagente = AV72TFOTAgente;
			AV190Otabiertaswwds_50_tfotagente_sel = AV73TFOTAgente_Sel;
			AV191Otabiertaswwds_51_tfotnumero = AV74TFOTNumero;
			AV192Otabiertaswwds_52_tfotnumero_sel = AV75TFOTNumero_Sel;
			AV193Otabiertaswwds_53_tfotfechaenvio = AV76TFOTFechaEnvio;
			AV194Otabiertaswwds_54_tfotfechaenvio_to = AV77TFOTFechaEnvio_To;
			AV195Otabiertaswwds_55_tfotfechaingreso = AV78TFOTFechaIngreso;
			AV196Otabiertaswwds_56_tfotfechaingreso_to = AV79TFOTFechaIngreso_To;
			AV197Otabiertaswwds_57_tfotnombretaller = AV80TFOTNombreTaller;
			AV198Otabiertaswwds_58_tfotnombretaller_sel = AV81TFOTNombreTaller_Sel;
			AV199Otabiertaswwds_59_tfotmarca = AV82TFOTMarca;
			AV200Otabiertaswwds_60_tfotmarca_sel = AV83TFOTMarca_Sel;
			AV201Otabiertaswwds_61_tfotvin = AV84TFOTVIN;
			AV202Otabiertaswwds_62_tfotvin_sel = AV85TFOTVIN_Sel;
			AV203Otabiertaswwds_63_tfotpatente = AV86TFOTPatente;
			AV204Otabiertaswwds_64_tfotpatente_sel = AV87TFOTPatente_Sel;
			AV205Otabiertaswwds_65_tfotkilometraje = AV88TFOTKilometraje;
			AV206Otabiertaswwds_66_tfotkilometraje_to = AV89TFOTKilometraje_To;
			AV207Otabiertaswwds_67_tfottipo = AV90TFOTTipo;
			AV208Otabiertaswwds_68_tfottipo_sel = AV91TFOTTipo_Sel;
			AV209Otabiertaswwds_69_tfotrutcliente = AV92TFOTRutCliente;
			AV210Otabiertaswwds_70_tfotrutcliente_sel = AV93TFOTRutCliente_Sel;
			AV211Otabiertaswwds_71_tfotnombrecliente = AV124TFOTNombreCliente;
			AV212Otabiertaswwds_72_tfotnombrecliente_sel = AV125TFOTNombreCliente_Sel;
			AV213Otabiertaswwds_73_tfotnombreasesor = AV94TFOTNombreAsesor;
			AV214Otabiertaswwds_74_tfotnombreasesor_sel = AV95TFOTNombreAsesor_Sel;
			AV215Otabiertaswwds_75_tfot_tgt_aak = AV96TFOT_TGT_AaK;
			AV216Otabiertaswwds_76_tfot_tgt_aak_to = AV97TFOT_TGT_AaK_To;
			AV217Otabiertaswwds_77_tfot_tgt_motor = AV98TFOT_TGT_Motor;
			AV218Otabiertaswwds_78_tfot_tgt_motor_sel = AV99TFOT_TGT_Motor_Sel;
			AV219Otabiertaswwds_79_tfot_tgt_modelo = AV100TFOT_TGT_Modelo;
			AV220Otabiertaswwds_80_tfot_tgt_modelo_sel = AV101TFOT_TGT_Modelo_Sel;
			AV221Otabiertaswwds_81_tfot_tgt_codigomodelo = AV102TFOT_TGT_CodigoModelo;
			AV222Otabiertaswwds_82_tfot_tgt_codigomodelo_sel = AV103TFOT_TGT_CodigoModelo_Sel;
			AV223Otabiertaswwds_83_tfot_tgt_color = AV104TFOT_TGT_Color;
			AV224Otabiertaswwds_84_tfot_tgt_color_sel = AV105TFOT_TGT_Color_Sel;
			AV225Otabiertaswwds_85_tfot_tgt_comision = AV106TFOT_TGT_Comision;
			AV226Otabiertaswwds_86_tfot_tgt_comision_sel = AV107TFOT_TGT_Comision_Sel;
			AV227Otabiertaswwds_87_tfot_tgt_grupo = AV108TFOT_TGT_Grupo;
			AV228Otabiertaswwds_88_tfot_tgt_grupo_sel = AV109TFOT_TGT_Grupo_Sel;
			AV229Otabiertaswwds_89_tfot_tgt_version = AV110TFOT_TGT_Version;
			AV230Otabiertaswwds_90_tfot_tgt_version_sel = AV111TFOT_TGT_Version_Sel;
			AV231Otabiertaswwds_91_tfot_tgt_vfabfab = AV112TFOT_TGT_VFABFAB;
			AV232Otabiertaswwds_92_tfot_tgt_vfabfab_sel = AV113TFOT_TGT_VFABFAB_Sel;
			AV233Otabiertaswwds_93_tfot_fechacarga = AV114TFOT_FechaCarga;
			AV234Otabiertaswwds_94_tfot_fechacarga_to = AV115TFOT_FechaCarga_To;
			AV235Otabiertaswwds_95_tfot_horacarga = AV116TFOT_HoraCarga;
			AV236Otabiertaswwds_96_tfot_horacarga_sel = AV117TFOT_HoraCarga_Sel;
			// dynParam hands cursor 0 the full list of filter values, the current row fields and
			// the sort settings, together with an integer array; in the value list each _Sel field
			// comes before its text filter. The order of this list must stay in step with cursor 0
			// as registered in initialize, because the values are matched by position.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV141Otabiertaswwds_1_dynamicfiltersselector1 ,
			                                     AV142Otabiertaswwds_2_dynamicfiltersoperator1 ,
			                                     AV143Otabiertaswwds_3_ccsgrupoid1 ,
			                                     AV144Otabiertaswwds_4_otagente1 ,
			                                     AV145Otabiertaswwds_5_othdl1 ,
			                                     AV146Otabiertaswwds_6_otnumero1 ,
			                                     AV147Otabiertaswwds_7_ottipo1 ,
			                                     AV148Otabiertaswwds_8_otmarca1 ,
			                                     AV149Otabiertaswwds_9_otvin1 ,
			                                     AV150Otabiertaswwds_10_otpatente1 ,
			                                     AV151Otabiertaswwds_11_otrutcliente1 ,
			                                     AV152Otabiertaswwds_12_otnombrecliente1 ,
			                                     AV153Otabiertaswwds_13_ot_fechacarga1 ,
			                                     AV154Otabiertaswwds_14_ot_fechacarga_to1 ,
			                                     AV155Otabiertaswwds_15_dynamicfiltersenabled2 ,
			                                     AV156Otabiertaswwds_16_dynamicfiltersselector2 ,
			                                     AV157Otabiertaswwds_17_dynamicfiltersoperator2 ,
			                                     AV158Otabiertaswwds_18_ccsgrupoid2 ,
			                                     AV159Otabiertaswwds_19_otagente2 ,
			                                     AV160Otabiertaswwds_20_othdl2 ,
			                                     AV161Otabiertaswwds_21_otnumero2 ,
			                                     AV162Otabiertaswwds_22_ottipo2 ,
			                                     AV163Otabiertaswwds_23_otmarca2 ,
			                                     AV164Otabiertaswwds_24_otvin2 ,
			                                     AV165Otabiertaswwds_25_otpatente2 ,
			                                     AV166Otabiertaswwds_26_otrutcliente2 ,
			                                     AV167Otabiertaswwds_27_otnombrecliente2 ,
			                                     AV168Otabiertaswwds_28_ot_fechacarga2 ,
			                                     AV169Otabiertaswwds_29_ot_fechacarga_to2 ,
			                                     AV170Otabiertaswwds_30_dynamicfiltersenabled3 ,
			                                     AV171Otabiertaswwds_31_dynamicfiltersselector3 ,
			                                     AV172Otabiertaswwds_32_dynamicfiltersoperator3 ,
			                                     AV173Otabiertaswwds_33_ccsgrupoid3 ,
			                                     AV174Otabiertaswwds_34_otagente3 ,
			                                     AV175Otabiertaswwds_35_othdl3 ,
			                                     AV176Otabiertaswwds_36_otnumero3 ,
			                                     AV177Otabiertaswwds_37_ottipo3 ,
			                                     AV178Otabiertaswwds_38_otmarca3 ,
			                                     AV179Otabiertaswwds_39_otvin3 ,
			                                     AV180Otabiertaswwds_40_otpatente3 ,
			                                     AV181Otabiertaswwds_41_otrutcliente3 ,
			                                     AV182Otabiertaswwds_42_otnombrecliente3 ,
			                                     AV183Otabiertaswwds_43_ot_fechacarga3 ,
			                                     AV184Otabiertaswwds_44_ot_fechacarga_to3 ,
			                                     AV186Otabiertaswwds_46_tfccsgrupoid_sel ,
			                                     AV185Otabiertaswwds_45_tfccsgrupoid ,
			                                     AV187Otabiertaswwds_47_tfothdl ,
			                                     AV188Otabiertaswwds_48_tfothdl_to ,
			                                     AV190Otabiertaswwds_50_tfotagente_sel ,
			                                     AV189Otabiertaswwds_49_tfotagente ,
			                                     AV192Otabiertaswwds_52_tfotnumero_sel ,
			                                     AV191Otabiertaswwds_51_tfotnumero ,
			                                     AV193Otabiertaswwds_53_tfotfechaenvio ,
			                                     AV194Otabiertaswwds_54_tfotfechaenvio_to ,
			                                     AV195Otabiertaswwds_55_tfotfechaingreso ,
			                                     AV196Otabiertaswwds_56_tfotfechaingreso_to ,
			                                     AV198Otabiertaswwds_58_tfotnombretaller_sel ,
			                                     AV197Otabiertaswwds_57_tfotnombretaller ,
			                                     AV200Otabiertaswwds_60_tfotmarca_sel ,
			                                     AV199Otabiertaswwds_59_tfotmarca ,
			                                     AV202Otabiertaswwds_62_tfotvin_sel ,
			                                     AV201Otabiertaswwds_61_tfotvin ,
			                                     AV204Otabiertaswwds_64_tfotpatente_sel ,
			                                     AV203Otabiertaswwds_63_tfotpatente ,
			                                     AV205Otabiertaswwds_65_tfotkilometraje ,
			                                     AV206Otabiertaswwds_66_tfotkilometraje_to ,
			                                     AV208Otabiertaswwds_68_tfottipo_sel ,
			                                     AV207Otabiertaswwds_67_tfottipo ,
			                                     AV210Otabiertaswwds_70_tfotrutcliente_sel ,
			                                     AV209Otabiertaswwds_69_tfotrutcliente ,
			                                     AV212Otabiertaswwds_72_tfotnombrecliente_sel ,
			                                     AV211Otabiertaswwds_71_tfotnombrecliente ,
			                                     AV214Otabiertaswwds_74_tfotnombreasesor_sel ,
			                                     AV213Otabiertaswwds_73_tfotnombreasesor ,
			                                     AV215Otabiertaswwds_75_tfot_tgt_aak ,
			                                     AV216Otabiertaswwds_76_tfot_tgt_aak_to ,
			                                     AV218Otabiertaswwds_78_tfot_tgt_motor_sel ,
			                                     AV217Otabiertaswwds_77_tfot_tgt_motor ,
			                                     AV220Otabiertaswwds_80_tfot_tgt_modelo_sel ,
			                                     AV219Otabiertaswwds_79_tfot_tgt_modelo ,
			                                     AV222Otabiertaswwds_82_tfot_tgt_codigomodelo_sel ,
			                                     AV221Otabiertaswwds_81_tfot_tgt_codigomodelo ,
			                                     AV224Otabiertaswwds_84_tfot_tgt_color_sel ,
			                                     AV223Otabiertaswwds_83_tfot_tgt_color ,
			                                     AV226Otabiertaswwds_86_tfot_tgt_comision_sel ,
			                                     AV225Otabiertaswwds_85_tfot_tgt_comision ,
			                                     AV228Otabiertaswwds_88_tfot_tgt_grupo_sel ,
			                                     AV227Otabiertaswwds_87_tfot_tgt_grupo ,
			                                     AV230Otabiertaswwds_90_tfot_tgt_version_sel ,
			                                     AV229Otabiertaswwds_89_tfot_tgt_version ,
			                                     AV232Otabiertaswwds_92_tfot_tgt_vfabfab_sel ,
			                                     AV231Otabiertaswwds_91_tfot_tgt_vfabfab ,
			                                     AV233Otabiertaswwds_93_tfot_fechacarga ,
			                                     AV234Otabiertaswwds_94_tfot_fechacarga_to ,
			                                     AV236Otabiertaswwds_96_tfot_horacarga_sel ,
			                                     AV235Otabiertaswwds_95_tfot_horacarga ,
			                                     A2VELRANEXGrupoID ,
			                                     A1381OTAgente ,
			                                     A1380OTHDL ,
			                                     A1382OTNumero ,
			                                     A1390OTTipo ,
			                                     A1386OTMarca ,
			                                     A1387OTVIN ,
			                                     A1388OTPatente ,
			                                     A1391OTRutCliente ,
			                                     A1404OTNombreCliente ,
			                                     A1402OT_FechaCarga ,
			                                     A1383OTFechaEnvio ,
			                                     A1384OTFechaIngreso ,
			                                     A1385OTNombreTaller ,
			                                     A1389OTKilometraje ,
			                                     A1392OTNombreAsesor ,
			                                     A1393OT_TGT_AaK ,
			                                     A1394OT_TGT_Motor ,
			                                     A1395OT_TGT_Modelo ,
			                                     A1396OT_TGT_CodigoModelo ,
			                                     A1397OT_TGT_Color ,
			                                     A1398OT_TGT_Comision ,
			                                     A1399OT_TGT_Grupo ,
			                                     A1400OT_TGT_Version ,
			                                     A1401OT_TGT_VFABFAB ,
			                                     A1403OT_HoraCarga ,
			                                     AV29OrderedBy ,
			                                     AV30OrderedDsc } ,
			                                     new int[]{
			                                     2, 3, 8, 8, 10, 2, 3, 8, 8, 10, 2, 3, 8, 8, 3, 3, 8, 8, 8, 8,
			                                     4, 4, 8, 8, 8, 8, 10, 3, 10, 10, 10, 10, 10, 10, 8, 10, 8, 10, 8, 10,
			                                     10, 4, 10, 10, 8, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 2, 10
			                                     }
			});
			// Text filters are right-trimmed and padded with "%" to a fixed width to form the lV
			// pattern copies; for example an agent filter "AB" padded to 6 becomes "AB%%%%". In
			// SQL LIKE matching "%" stands for any run of characters. The execute call below
			// receives these lV copies, not the AV originals.
			lV143Otabiertaswwds_3_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV143Otabiertaswwds_3_ccsgrupoid1), 20, "%");
			lV143Otabiertaswwds_3_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV143Otabiertaswwds_3_ccsgrupoid1), 20, "%");
			lV144Otabiertaswwds_4_otagente1 = StringUtil.PadR( StringUtil.RTrim( AV144Otabiertaswwds_4_otagente1), 6, "%");
			lV144Otabiertaswwds_4_otagente1 = StringUtil.PadR( StringUtil.RTrim( AV144Otabiertaswwds_4_otagente1), 6, "%");
			lV146Otabiertaswwds_6_otnumero1 = StringUtil.PadR( StringUtil.RTrim( AV146Otabiertaswwds_6_otnumero1), 20, "%");
			lV146Otabiertaswwds_6_otnumero1 = StringUtil.PadR( StringUtil.RTrim( AV146Otabiertaswwds_6_otnumero1), 20, "%");
			lV147Otabiertaswwds_7_ottipo1 = StringUtil.PadR( StringUtil.RTrim( AV147Otabiertaswwds_7_ottipo1), 30, "%");
			lV147Otabiertaswwds_7_ottipo1 = StringUtil.PadR( StringUtil.RTrim( AV147Otabiertaswwds_7_ottipo1), 30, "%");
			lV148Otabiertaswwds_8_otmarca1 = StringUtil.PadR( StringUtil.RTrim( AV148Otabiertaswwds_8_otmarca1), 20, "%");
			lV148Otabiertaswwds_8_otmarca1 = StringUtil.PadR( StringUtil.RTrim( AV148Otabiertaswwds_8_otmarca1), 20, "%");
			lV149Otabiertaswwds_9_otvin1 = StringUtil.PadR( StringUtil.RTrim( AV149Otabiertaswwds_9_otvin1), 17, "%");
			lV149Otabiertaswwds_9_otvin1 = StringUtil.PadR( StringUtil.RTrim( AV149Otabiertaswwds_9_otvin1), 17, "%");
			// Patente values are not padded to a width; a single "%" is concatenated after the
			// trimmed text instead, so "XY12" becomes "XY12%". The same Concat form is used for
			// the other filters held in the second group of string fields, such as taller, asesor,
			// motor, color and version.
			lV150Otabiertaswwds_10_otpatente1 = StringUtil.Concat( StringUtil.RTrim( AV150Otabiertaswwds_10_otpatente1), "%", "");
			lV150Otabiertaswwds_10_otpatente1 = StringUtil.Concat( StringUtil.RTrim( AV150Otabiertaswwds_10_otpatente1), "%", "");
			lV151Otabiertaswwds_11_otrutcliente1 = StringUtil.PadR( StringUtil.RTrim( AV151Otabiertaswwds_11_otrutcliente1), 12, "%");
			lV151Otabiertaswwds_11_otrutcliente1 = StringUtil.PadR( StringUtil.RTrim( AV151Otabiertaswwds_11_otrutcliente1), 12, "%");
			lV152Otabiertaswwds_12_otnombrecliente1 = StringUtil.PadR( StringUtil.RTrim( AV152Otabiertaswwds_12_otnombrecliente1), 100, "%");
			lV152Otabiertaswwds_12_otnombrecliente1 = StringUtil.PadR( StringUtil.RTrim( AV152Otabiertaswwds_12_otnombrecliente1), 100, "%");
			lV158Otabiertaswwds_18_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV158Otabiertaswwds_18_ccsgrupoid2), 20, "%");
			lV158Otabiertaswwds_18_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV158Otabiertaswwds_18_ccsgrupoid2), 20, "%");
			lV159Otabiertaswwds_19_otagente2 = StringUtil.PadR( StringUtil.RTrim( AV159Otabiertaswwds_19_otagente2), 6, "%");
			lV159Otabiertaswwds_19_otagente2 = StringUtil.PadR( StringUtil.RTrim( AV159Otabiertaswwds_19_otagente2), 6, "%");
			lV161Otabiertaswwds_21_otnumero2 = StringUtil.PadR( StringUtil.RTrim( AV161Otabiertaswwds_21_otnumero2), 20, "%");
			lV161Otabiertaswwds_21_otnumero2 = StringUtil.PadR( StringUtil.RTrim( AV161Otabiertaswwds_21_otnumero2), 20, "%");
			lV162Otabiertaswwds_22_ottipo2 = StringUtil.PadR( StringUtil.RTrim( AV162Otabiertaswwds_22_ottipo2), 30, "%");
			lV162Otabiertaswwds_22_ottipo2 = StringUtil.PadR( StringUtil.RTrim( AV162Otabiertaswwds_22_ottipo2), 30, "%");
			lV163Otabiertaswwds_23_otmarca2 = StringUtil.PadR( StringUtil.RTrim( AV163Otabiertaswwds_23_otmarca2), 20, "%");
			lV163Otabiertaswwds_23_otmarca2 = StringUtil.PadR( StringUtil.RTrim( AV163Otabiertaswwds_23_otmarca2), 20, "%");
			lV164Otabiertaswwds_24_otvin2 = StringUtil.PadR( StringUtil.RTrim( AV164Otabiertaswwds_24_otvin2), 17, "%");
			lV164Otabiertaswwds_24_otvin2 = StringUtil.PadR( StringUtil.RTrim( AV164Otabiertaswwds_24_otvin2), 17, "%");
			lV165Otabiertaswwds_25_otpatente2 = StringUtil.Concat( StringUtil.RTrim( AV165Otabiertaswwds_25_otpatente2), "%", "");
			lV165Otabiertaswwds_25_otpatente2 = StringUtil.Concat( StringUtil.RTrim( AV165Otabiertaswwds_25_otpatente2), "%", "");
			lV166Otabiertaswwds_26_otrutcliente2 = StringUtil.PadR( StringUtil.RTrim( AV166Otabiertaswwds_26_otrutcliente2), 12, "%");
			lV166Otabiertaswwds_26_otrutcliente2 = StringUtil.PadR( StringUtil.RTrim( AV166Otabiertaswwds_26_otrutcliente2), 12, "%");
			lV167Otabiertaswwds_27_otnombrecliente2 = StringUtil.PadR( StringUtil.RTrim( AV167Otabiertaswwds_27_otnombrecliente2), 100, "%");
			lV167Otabiertaswwds_27_otnombrecliente2 = StringUtil.PadR( StringUtil.RTrim( AV167Otabiertaswwds_27_otnombrecliente2), 100, "%");
			lV173Otabiertaswwds_33_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV173Otabiertaswwds_33_ccsgrupoid3), 20, "%");
			lV173Otabiertaswwds_33_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV173Otabiertaswwds_33_ccsgrupoid3), 20, "%");
			lV174Otabiertaswwds_34_otagente3 = StringUtil.PadR( StringUtil.RTrim( AV174Otabiertaswwds_34_otagente3), 6, "%");
			lV174Otabiertaswwds_34_otagente3 = StringUtil.PadR( StringUtil.RTrim( AV174Otabiertaswwds_34_otagente3), 6, "%");
			lV176Otabiertaswwds_36_otnumero3 = StringUtil.PadR( StringUtil.RTrim( AV176Otabiertaswwds_36_otnumero3), 20, "%");
			lV176Otabiertaswwds_36_otnumero3 = StringUtil.PadR( StringUtil.RTrim( AV176Otabiertaswwds_36_otnumero3), 20, "%");
			lV177Otabiertaswwds_37_ottipo3 = StringUtil.PadR( StringUtil.RTrim( AV177Otabiertaswwds_37_ottipo3), 30, "%");
			lV177Otabiertaswwds_37_ottipo3 = StringUtil.PadR( StringUtil.RTrim( AV177Otabiertaswwds_37_ottipo3), 30, "%");
			lV178Otabiertaswwds_38_otmarca3 = StringUtil.PadR( StringUtil.RTrim( AV178Otabiertaswwds_38_otmarca3), 20, "%");
			lV178Otabiertaswwds_38_otmarca3 = StringUtil.PadR( StringUtil.RTrim( AV178Otabiertaswwds_38_otmarca3), 20, "%");
			lV179Otabiertaswwds_39_otvin3 = StringUtil.PadR( StringUtil.RTrim( AV179Otabiertaswwds_39_otvin3), 17, "%");
			lV179Otabiertaswwds_39_otvin3 = StringUtil.PadR( StringUtil.RTrim( AV179Otabiertaswwds_39_otvin3), 17, "%");
			lV180Otabiertaswwds_40_otpatente3 = StringUtil.Concat( StringUtil.RTrim( AV180Otabiertaswwds_40_otpatente3), "%", "");
			lV180Otabiertaswwds_40_otpatente3 = StringUtil.Concat( StringUtil.RTrim( AV180Otabiertaswwds_40_otpatente3), "%", "");
			lV181Otabiertaswwds_41_otrutcliente3 = StringUtil.PadR( StringUtil.RTrim( AV181Otabiertaswwds_41_otrutcliente3), 12, "%");
			lV181Otabiertaswwds_41_otrutcliente3 = StringUtil.PadR( StringUtil.RTrim( AV181Otabiertaswwds_41_otrutcliente3), 12, "%");
			lV182Otabiertaswwds_42_otnombrecliente3 = StringUtil.PadR( StringUtil.RTrim( AV182Otabiertaswwds_42_otnombrecliente3), 100, "%");
			lV182Otabiertaswwds_42_otnombrecliente3 = StringUtil.PadR( StringUtil.RTrim( AV182Otabiertaswwds_42_otnombrecliente3), 100, "%");
			// The TF column filters get one pattern copy each, with widths that vary per field,
			// such as 20 for the grupo id, 6 for agente, 2 for VFABFAB and 8 for hora carga.
			lV185Otabiertaswwds_45_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV185Otabiertaswwds_45_tfccsgrupoid), 20, "%");
			lV189Otabiertaswwds_49_tfotagente = StringUtil.PadR( StringUtil.RTrim( AV189Otabiertaswwds_49_tfotagente), 6, "%");
			lV191Otabiertaswwds_51_tfotnumero = StringUtil.PadR( StringUtil.RTrim( AV191Otabiertaswwds_51_tfotnumero), 20, "%");
			lV197Otabiertaswwds_57_tfotnombretaller = StringUtil.Concat( StringUtil.RTrim( AV197Otabiertaswwds_57_tfotnombretaller), "%", "");
			lV199Otabiertaswwds_59_tfotmarca = StringUtil.PadR( StringUtil.RTrim( AV199Otabiertaswwds_59_tfotmarca), 20, "%");
			lV201Otabiertaswwds_61_tfotvin = StringUtil.PadR( StringUtil.RTrim( AV201Otabiertaswwds_61_tfotvin), 17, "%");
			lV203Otabiertaswwds_63_tfotpatente = StringUtil.Concat( StringUtil.RTrim( AV203Otabiertaswwds_63_tfotpatente), "%", "");
			lV207Otabiertaswwds_67_tfottipo = StringUtil.PadR( StringUtil.RTrim( AV207Otabiertaswwds_67_tfottipo), 30, "%");
			lV209Otabiertaswwds_69_tfotrutcliente = StringUtil.PadR( StringUtil.RTrim( AV209Otabiertaswwds_69_tfotrutcliente), 12, "%");
			lV211Otabiertaswwds_71_tfotnombrecliente = StringUtil.PadR( StringUtil.RTrim( AV211Otabiertaswwds_71_tfotnombrecliente), 100, "%");
			lV213Otabiertaswwds_73_tfotnombreasesor = StringUtil.Concat( StringUtil.RTrim( AV213Otabiertaswwds_73_tfotnombreasesor), "%", "");
			lV217Otabiertaswwds_77_tfot_tgt_motor = StringUtil.Concat( StringUtil.RTrim( AV217Otabiertaswwds_77_tfot_tgt_motor), "%", "");
			lV219Otabiertaswwds_79_tfot_tgt_modelo = StringUtil.PadR( StringUtil.RTrim( AV219Otabiertaswwds_79_tfot_tgt_modelo), 100, "%");
			lV221Otabiertaswwds_81_tfot_tgt_codigomodelo = StringUtil.PadR( StringUtil.RTrim( AV221Otabiertaswwds_81_tfot_tgt_codigomodelo), 8, "%");
			lV223Otabiertaswwds_83_tfot_tgt_color = StringUtil.Concat( StringUtil.RTrim( AV223Otabiertaswwds_83_tfot_tgt_color), "%", "");
			lV225Otabiertaswwds_85_tfot_tgt_comision = StringUtil.PadR( StringUtil.RTrim( AV225Otabiertaswwds_85_tfot_tgt_comision), 10, "%");
			lV227Otabiertaswwds_87_tfot_tgt_grupo = StringUtil.PadR( StringUtil.RTrim( AV227Otabiertaswwds_87_tfot_tgt_grupo), 20, "%");
			lV229Otabiertaswwds_89_tfot_tgt_version = StringUtil.Concat( StringUtil.RTrim( AV229Otabiertaswwds_89_tfot_tgt_version), "%", "");
			lV231Otabiertaswwds_91_tfot_tgt_vfabfab = StringUtil.PadR( StringUtil.RTrim( AV231Otabiertaswwds_91_tfot_tgt_vfabfab), 2, "%");
			lV235Otabiertaswwds_95_tfot_horacarga = StringUtil.PadR( StringUtil.RTrim( AV235Otabiertaswwds_95_tfot_horacarga), 8, "%");
			/* Using cursor P00DS2 */
			pr_default.execute(0, new Object[] {lV143Otabiertaswwds_3_ccsgrupoid1, lV143Otabiertaswwds_3_ccsgrupoid1, lV144Otabiertaswwds_4_otagente1, lV144Otabiertaswwds_4_otagente1, AV145Otabiertaswwds_5_othdl1, AV145Otabiertaswwds_5_othdl1, AV145Otabiertaswwds_5_othdl1, lV146Otabiertaswwds_6_otnumero1, lV146Otabiertaswwds_6_otnumero1, lV147Otabiertaswwds_7_ottipo1, lV147Otabiertaswwds_7_ottipo1, lV148Otabiertaswwds_8_otmarca1, lV148Otabiertaswwds_8_otmarca1, lV149Otabiertaswwds_9_otvin1, lV149Otabiertaswwds_9_otvin1, lV150Otabiertaswwds_10_otpatente1, lV150Otabiertaswwds_10_otpatente1, lV151Otabiertaswwds_11_otrutcliente1, lV151Otabiertaswwds_11_otrutcliente1, lV152Otabiertaswwds_12_otnombrecliente1, lV152Otabiertaswwds_12_otnombrecliente1, AV153Otabiertaswwds_13_ot_fechacarga1, AV153Otabiertaswwds_13_ot_fechacarga1, AV153Otabiertaswwds_13_ot_fechacarga1, AV153Otabiertaswwds_13_ot_fechacarga1, AV154Otabiertaswwds_14_ot_fechacarga_to1, lV158Otabiertaswwds_18_ccsgrupoid2, lV158Otabiertaswwds_18_ccsgrupoid2, lV159Otabiertaswwds_19_otagente2, lV159Otabiertaswwds_19_otagente2, AV160Otabiertaswwds_20_othdl2, AV160Otabiertaswwds_20_othdl2, AV160Otabiertaswwds_20_othdl2, lV161Otabiertaswwds_21_otnumero2, lV161Otabiertaswwds_21_otnumero2, lV162Otabiertaswwds_22_ottipo2, lV162Otabiertaswwds_22_ottipo2, lV163Otabiertaswwds_23_otmarca2, lV163Otabiertaswwds_23_otmarca2, lV164Otabiertaswwds_24_otvin2, lV164Otabiertaswwds_24_otvin2, lV165Otabiertaswwds_25_otpatente2, lV165Otabiertaswwds_25_otpatente2, lV166Otabiertaswwds_26_otrutcliente2, lV166Otabiertaswwds_26_otrutcliente2, lV167Otabiertaswwds_27_otnombrecliente2, lV167Otabiertaswwds_27_otnombrecliente2, AV168Otabiertaswwds_28_ot_fechacarga2, AV168Otabiertaswwds_28_ot_fechacarga2, AV168Otabiertaswwds_28_ot_fechacarga2, AV168Otabiertaswwds_28_ot_fechacarga2, AV169Otabiertaswwds_29_ot_fechacarga_to2, lV173Otabiertaswwds_33_ccsgrupoid3, lV173Otabiertaswwds_33_ccsgrupoid3, lV174Otabiertaswwds_34_otagente3, lV174Otabiertaswwds_34_otagente3, AV175Otabiertaswwds_35_othdl3, AV175Otabiertaswwds_35_othdl3, AV175Otabiertaswwds_35_othdl3, lV176Otabiertaswwds_36_otnumero3, lV176Otabiertaswwds_36_otnumero3, lV177Otabiertaswwds_37_ottipo3, lV177Otabiertaswwds_37_ottipo3, lV178Otabiertaswwds_38_otmarca3, lV178Otabiertaswwds_38_otmarca3, lV179Otabiertaswwds_39_otvin3, lV179Otabiertaswwds_39_otvin3, lV180Otabiertaswwds_40_otpatente3, lV180Otabiertaswwds_40_otpatente3, lV181Otabiertaswwds_41_otrutcliente3, lV181Otabiertaswwds_41_otrutcliente3, lV182Otabiertaswwds_42_otnombrecliente3, lV182Otabiertaswwds_42_otnombrecliente3, AV183Otabiertaswwds_43_ot_fechacarga3, AV183Otabiertaswwds_43_ot_fechacarga3, AV183Otabiertaswwds_43_ot_fechacarga3, AV183Otabiertaswwds_43_ot_fechacarga3, AV184Otabiertaswwds_44_ot_fechacarga_to3, lV185Otabiertaswwds_45_tfccsgrupoid, AV186Otabiertaswwds_46_tfccsgrupoid_sel, AV187Otabiertaswwds_47_tfothdl, AV188Otabiertaswwds_48_tfothdl_to, lV189Otabiertaswwds_49_tfotagente, AV190Otabiertaswwds_50_tfotagente_sel, lV191Otabiertaswwds_51_tfotnumero, AV192Otabiertaswwds_52_tfotnumero_sel, AV193Otabiertaswwds_53_tfotfechaenvio, AV194Otabiertaswwds_54_tfotfechaenvio_to, AV195Otabiertaswwds_55_tfotfechaingreso, AV196Otabiertaswwds_56_tfotfechaingreso_to, lV197Otabiertaswwds_57_tfotnombretaller, AV198Otabiertaswwds_58_tfotnombretaller_sel, lV199Otabiertaswwds_59_tfotmarca, AV200Otabiertaswwds_60_tfotmarca_sel, lV201Otabiertaswwds_61_tfotvin, AV202Otabiertaswwds_62_tfotvin_sel, lV203Otabiertaswwds_63_tfotpatente, AV204Otabiertaswwds_64_tfotpatente_sel, AV205Otabiertaswwds_65_tfotkilometraje, AV206Otabiertaswwds_66_tfotkilometraje_to, lV207Otabiertaswwds_67_tfottipo, AV208Otabiertaswwds_68_tfottipo_sel, lV209Otabiertaswwds_69_tfotrutcliente, AV210Otabiertaswwds_70_tfotrutcliente_sel, lV211Otabiertaswwds_71_tfotnombrecliente, AV212Otabiertaswwds_72_tfotnombrecliente_sel, lV213Otabiertaswwds_73_tfotnombreasesor, AV214Otabiertaswwds_74_tfotnombreasesor_sel, AV215Otabiertaswwds_75_tfot_tgt_aak, AV216Otabiertaswwds_76_tfot_tgt_aak_to, lV217Otabiertaswwds_77_tfot_tgt_motor, AV218Otabiertaswwds_78_tfot_tgt_motor_sel, lV219Otabiertaswwds_79_tfot_tgt_modelo, AV220Otabiertaswwds_80_tfot_tgt_modelo_sel, lV221Otabiertaswwds_81_tfot_tgt_codigomodelo, AV222Otabiertaswwds_82_tfot_tgt_codigomodelo_sel, lV223Otabiertaswwds_83_tfot_tgt_color, AV224Otabiertaswwds_84_tfot_tgt_color_sel, lV225Otabiertaswwds_85_tfot_tgt_comision, AV226Otabiertaswwds_86_tfot_tgt_comision_sel, lV227Otabiertaswwds_87_tfot_tgt_grupo, AV228Otabiertaswwds_88_tfot_tgt_grupo_sel, lV229Otabiertaswwds_89_tfot_tgt_version, AV230Otabiertaswwds_90_tfot_tgt_version_sel, lV231Otabiertaswwds_91_tfot_tgt_vfabfab, AV232Otabiertaswwds_92_tfot_tgt_vfabfab_sel, AV233Otabiertaswwds_93_tfot_fechacarga, AV234Otabiertaswwds_94_tfot_fechacarga_to, lV235Otabiertaswwds_95_tfot_horacarga, AV236Otabiertaswwds_96_tfot_horacarga_sel});
			// The loop reads cursor 0 while its status differs from 101; each pass copies the
			// current row, writes one line and calls readNext. When the query returns no rows,
			// only the title line ends up in the file.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each row arrives in element 0 of the P00DS2 arrays registered with the provider
				// in initialize; every value is copied together with its n null flag, and the line
				// below is built only from these A fields.
				A1403OT_HoraCarga = P00DS2_A1403OT_HoraCarga[0];
				n1403OT_HoraCarga = P00DS2_n1403OT_HoraCarga[0];
				A1401OT_TGT_VFABFAB = P00DS2_A1401OT_TGT_VFABFAB[0];
				n1401OT_TGT_VFABFAB = P00DS2_n1401OT_TGT_VFABFAB[0];
				A1400OT_TGT_Version = P00DS2_A1400OT_TGT_Version[0];
				n1400OT_TGT_Version = P00DS2_n1400OT_TGT_Version[0];
				A1399OT_TGT_Grupo = P00DS2_A1399OT_TGT_Grupo[0];
				n1399OT_TGT_Grupo = P00DS2_n1399OT_TGT_Grupo[0];
				A1398OT_TGT_Comision = P00DS2_A1398OT_TGT_Comision[0];
				n1398OT_TGT_Comision = P00DS2_n1398OT_TGT_Comision[0];
				A1397OT_TGT_Color = P00DS2_A1397OT_TGT_Color[0];
				n1397OT_TGT_Color = P00DS2_n1397OT_TGT_Color[0];
				A1396OT_TGT_CodigoModelo = P00DS2_A1396OT_TGT_CodigoModelo[0];
				n1396OT_TGT_CodigoModelo = P00DS2_n1396OT_TGT_CodigoModelo[0];
				A1395OT_TGT_Modelo = P00DS2_A1395OT_TGT_Modelo[0];
				n1395OT_TGT_Modelo = P00DS2_n1395OT_TGT_Modelo[0];
				A1394OT_TGT_Motor = P00DS2_A1394OT_TGT_Motor[0];
				n1394OT_TGT_Motor = P00DS2_n1394OT_TGT_Motor[0];
				A1393OT_TGT_AaK = P00DS2_A1393OT_TGT_AaK[0];
				n1393OT_TGT_AaK = P00DS2_n1393OT_TGT_AaK[0];
				A1392OTNombreAsesor = P00DS2_A1392OTNombreAsesor[0];
				n1392OTNombreAsesor = P00DS2_n1392OTNombreAsesor[0];
				A1389OTKilometraje = P00DS2_A1389OTKilometraje[0];
				n1389OTKilometraje = P00DS2_n1389OTKilometraje[0];
				A1385OTNombreTaller = P00DS2_A1385OTNombreTaller[0];
				n1385OTNombreTaller = P00DS2_n1385OTNombreTaller[0];
				A1384OTFechaIngreso = P00DS2_A1384OTFechaIngreso[0];
				n1384OTFechaIngreso = P00DS2_n1384OTFechaIngreso[0];
				A1383OTFechaEnvio = P00DS2_A1383OTFechaEnvio[0];
				n1383OTFechaEnvio = P00DS2_n1383OTFechaEnvio[0];
				A1402OT_FechaCarga = P00DS2_A1402OT_FechaCarga[0];
				n1402OT_FechaCarga = P00DS2_n1402OT_FechaCarga[0];
				A1404OTNombreCliente = P00DS2_A1404OTNombreCliente[0];
				n1404OTNombreCliente = P00DS2_n1404OTNombreCliente[0];
				A1391OTRutCliente = P00DS2_A1391OTRutCliente[0];
				n1391OTRutCliente = P00DS2_n1391OTRutCliente[0];
				A1388OTPatente = P00DS2_A1388OTPatente[0];
				n1388OTPatente = P00DS2_n1388OTPatente[0];
				A1387OTVIN = P00DS2_A1387OTVIN[0];
				n1387OTVIN = P00DS2_n1387OTVIN[0];
				A1386OTMarca = P00DS2_A1386OTMarca[0];
				n1386OTMarca = P00DS2_n1386OTMarca[0];
				A1390OTTipo = P00DS2_A1390OTTipo[0];
				n1390OTTipo = P00DS2_n1390OTTipo[0];
				// OTNumero, OTHDL and OTAgente are copied without null flags, since no n field is
				// registered for them in initialize.
				A1382OTNumero = P00DS2_A1382OTNumero[0];
				A1380OTHDL = P00DS2_A1380OTHDL[0];
				A1381OTAgente = P00DS2_A1381OTAgente[0];
				A2VELRANEXGrupoID = P00DS2_A2VELRANEXGrupoID[0];
				n2VELRANEXGrupoID = P00DS2_n2VELRANEXGrupoID[0];
				// The line buffer is cleared for every row; without this, each row would be
				// appended to the text of the previous one.
				AV15TextFileLine = "";
				// S172 only resets returnInSub to false, so the early-exit branch after it is not
				// taken; if it is ever made to set returnInSub, this branch closes cursor 0 before
				// leaving and keeps the flag true for executePrivate.
				S172 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					returnInSub = true;
					return;
				}
				// Walks the same sorted selector that produced the title line, so the values of
				// each row land under the matching titles.
				AV237GXV2 = 1;
				while ( AV237GXV2 <= AV16ColumnsSelector.gxTpr_Columns.Count )
				{
					AV18ColumnsSelector_Column = ((SdtWWPColumnsSelector_Column)AV16ColumnsSelector.gxTpr_Columns.Item(AV237GXV2));
					if ( AV18ColumnsSelector_Column.gxTpr_Isvisible )
					{
						// A separator is added only when the line so far is not blank after
						// right-trimming, so the first visible value gets no leading ";".
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15TextFileLine)) )
						{
							AV15TextFileLine += ";";
						}
						// Columns are matched by their exact ColumnName; a visible column whose
						// name matches none of these branches adds nothing after its separator but
						// is still counted in AV25VisibleColumnCount.
						if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VELRANEXGrupoID") == 0 )
						{
							// Text values have ";" replaced by "," and then pass through
							// wwp_export_securetext. Because GXt_char2 is an out argument, the
							// callee cannot read the line preset into it, and only the text it
							// returns is appended.
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( StringUtil.StringReplace( A2VELRANEXGrupoID, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTHDL") == 0 )
						{
							// Numbers are written with Str at width 6 and no decimals and are not
							// trimmed, unlike the file name in S111, so the field may keep
							// padding.
							AV15TextFileLine += StringUtil.Str( (decimal)(A1380OTHDL), 6, 0);
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTAgente") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( StringUtil.StringReplace( A1381OTAgente, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTNumero") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( StringUtil.StringReplace( A1382OTNumero, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTFechaEnvio") == 0 )
						{
							// Dates are written with DToC using format code 2 and "/" as the
							// separator, the same code S131 and S201 use when they read date
							// filters.
							AV15TextFileLine += context.localUtil.DToC( A1383OTFechaEnvio, 2, "/");
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTFechaIngreso") == 0 )
						{
							AV15TextFileLine += context.localUtil.DToC( A1384OTFechaIngreso, 2, "/");
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTNombreTaller") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( StringUtil.StringReplace( A1385OTNombreTaller, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTMarca") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( StringUtil.StringReplace( A1386OTMarca, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTVIN") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( StringUtil.StringReplace( A1387OTVIN, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTPatente") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( StringUtil.StringReplace( A1388OTPatente, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTKilometraje") == 0 )
						{
							// Kilometraje is a long and uses width 10, wider than the 6 used for
							// HDL.
							AV15TextFileLine += StringUtil.Str( (decimal)(A1389OTKilometraje), 10, 0);
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTTipo") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( StringUtil.StringReplace( A1390OTTipo, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTRutCliente") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( StringUtil.StringReplace( A1391OTRutCliente, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTNombreCliente") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( StringUtil.StringReplace( A1404OTNombreCliente, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTNombreAsesor") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( StringUtil.StringReplace( A1392OTNombreAsesor, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OT_TGT_AaK") == 0 )
						{
							AV15TextFileLine += context.localUtil.DToC( A1393OT_TGT_AaK, 2, "/");
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OT_TGT_Motor") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( StringUtil.StringReplace( A1394OT_TGT_Motor, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OT_TGT_Modelo") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( StringUtil.StringReplace( A1395OT_TGT_Modelo, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OT_TGT_CodigoModelo") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( StringUtil.StringReplace( A1396OT_TGT_CodigoModelo, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OT_TGT_Color") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( StringUtil.StringReplace( A1397OT_TGT_Color, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OT_TGT_Comision") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( StringUtil.StringReplace( A1398OT_TGT_Comision, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OT_TGT_Grupo") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( StringUtil.StringReplace( A1399OT_TGT_Grupo, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OT_TGT_Version") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( StringUtil.StringReplace( A1400OT_TGT_Version, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OT_TGT_VFABFAB") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( StringUtil.StringReplace( A1401OT_TGT_VFABFAB, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OT_FechaCarga") == 0 )
						{
							AV15TextFileLine += context.localUtil.DToC( A1402OT_FechaCarga, 2, "/");
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OT_HoraCarga") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( StringUtil.StringReplace( A1403OT_HoraCarga, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						// The counter rises once per visible column per row and is not reset
						// between rows; for example 3 rows with 5 visible columns leave it at 15.
						AV25VisibleColumnCount = (long)(AV25VisibleColumnCount+1);
					}
					AV237GXV2 = (int)(AV237GXV2+1);
				}
				// S182, like S172, only resets returnInSub, so the line is always written; the
				// branch closes the cursor if that routine ever sets the flag.
				S182 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					returnInSub = true;
					return;
				}
				// A line is written even when every visible value was empty, so the file keeps
				// exactly one data line per row read.
				AV11TextFile.WriteLine(AV15TextFileLine);
				pr_default.readNext(0);
			}
			// Closing cursor 0 after the loop releases it before S191 closes the file and adds it
			// to the response.
			pr_default.close(0);
		}

		/// <summary>
		/// Closes the output file and, only when its ErrCode is zero, sets the content type and
		/// attachment headers for requests that are not Ajax and adds the file to the response. On
		/// a file error S121 sends the error text instead and sets returnInSub.
		/// </summary>
		protected void S191( )
		{
			/* 'WRITE TRAILER AND CLOSE' Routine */
			returnInSub = false;
			// The file is closed before the ErrCode check so that a failure while flushing or
			// closing is also caught by S121.
			AV11TextFile.Close();
			S121 ();
			if (returnInSub) return;
			if ( AV11TextFile.ErrCode == 0 )
			{
				// Ajax requests get neither the text/csv content type nor the attachment header;
				// the file is still added to the response for them.
				if ( ! context.isAjaxRequest( ) )
				{
					AV28HttpResponse.AppendHeader("Content-Type", "text/csv");
				}
				if ( ! context.isAjaxRequest( ) )
				{
					// The download name is fixed as OTAbiertasWWExportCSV.csv, regardless of the
					// random name that the file has on disk.
					AV28HttpResponse.AppendHeader("Content-Disposition", "attachment;filename=OTAbiertasWWExportCSV.csv");
				}
				// The file goes into the response by its absolute path, resolved from the base
				// path given to GxFile in initialize.
				AV28HttpResponse.AddFile(AV11TextFile.GetAbsoluteName());
			}
		}

		/// <summary>
		/// Shared error check for every file step. When ErrCode is nonzero it clears the file name,
		/// keeps the error description, closes the file, writes the description as the response
		/// body, sets nUserReturn to 1, performs any pending redirect and raises returnInSub so the
		/// caller stops. With ErrCode zero it only clears returnInSub.
		/// </summary>
		protected void S121( )
		{
			/* 'HANDLE FILE ERROR' Routine */
			returnInSub = false;
			if ( AV11TextFile.ErrCode != 0 )
			{
				AV12Filename = "";
				AV13ErrorMessage = AV11TextFile.ErrDescription;
				// The file is closed before the message is sent, so a partly written file is not
				// left open when the run is aborted.
				AV11TextFile.Close();
				AV28HttpResponse.AddString(AV13ErrorMessage);
				// nUserReturn is set to 1 together with returnInSub, and each caller up the chain
				// returns as soon as it sees returnInSub.
				context.nUserReturn = 1;
				if (context.WillRedirect())
				{
					context.Redirect( context.wjLoc );
					context.wjLoc = "";
				}
				returnInSub = true;
			}
		}

		/// <summary>
		/// Builds the default column set, with every column visible and in a fixed order from
		/// VELRANEXGrupoID to OT_HoraCarga, then applies the layout the user saved under
		/// "OTAbiertasWWColumnsSelector" if one exists. It runs only when the session has no
		/// selector stored.
		/// </summary>
		protected void S151( )
		{
			/* 'PREPARE COLUMNS COLLECTION' Routine */
			returnInSub = false;
			// A new collection replaces whatever initialize created, so the defaults always start
			// from an empty set.
			AV16ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			// Each call appends one column: the internal name that S161 matches on, the title text
			// written in the header and true for visible. Renaming the internal name here without
			// renaming it in S161 would leave that column blank in every row.
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "VELRANEXGrupoID", "", "Sistema", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OTHDL", "", "HDL", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OTAgente", "", "Agente", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OTNumero", "", "Numero", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OTFechaEnvio", "", "Fecha Envio", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OTFechaIngreso", "", "Fecha Ingreso", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OTNombreTaller", "", "Nombre Taller", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OTMarca", "", "Marca", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OTVIN", "", "VIN", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OTPatente", "", "Patente", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OTKilometraje", "", "Kilometraje", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OTTipo", "", "Tipo", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OTRutCliente", "", "Rut Cliente", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OTNombreCliente", "", "Cliente", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OTNombreAsesor", "", "Nombre Asesor", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OT_TGT_AaK", "", "AaK", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OT_TGT_Motor", "", "Motor", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OT_TGT_Modelo", "", "Modelo", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OT_TGT_CodigoModelo", "", "Codigo Modelo", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OT_TGT_Color", "", "Color", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OT_TGT_Comision", "", "Comision", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OT_TGT_Grupo", "", "Grupo", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OT_TGT_Version", "", "Version", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OT_TGT_VFABFAB", "", "VFABFAB", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OT_FechaCarga", "", "Fecha Carga", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "OT_HoraCarga", "", "Hora Carga", true, "") ;
			// The saved layout is fetched through the GXt_char2 out temporary and copied into
			// AV21UserCustomValue; a blank result keeps the defaults unchanged.
			GXt_char2 = AV21UserCustomValue;
			new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute( "OTAbiertasWWColumnsSelector", out  GXt_char2) ;
			AV21UserCustomValue = GXt_char2;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21UserCustomValue)) )
			{
				// The saved XML is parsed into a separate collection and then merged into
				// AV16ColumnsSelector by wwp_columnselector_updatecolumns, which receives both
				// collections by reference.
				AV17ColumnsSelectorAux.FromXml(AV21UserCustomValue, null, "", "");
				new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV17ColumnsSelectorAux, ref  AV16ColumnsSelector) ;
			}
		}

		/// <summary>
		/// Restores the grid's saved state into fields: the sort column and direction, every TF
		/// column filter, and finally the dynamic filters through S131. The state comes from the
		/// session when present and otherwise from loadgridstate under the same key.
		/// </summary>
		protected void S201( )
		{
			/* 'LOAD GRID STATE' Routine */
			returnInSub = false;
			// An empty session value means the grid page stored nothing this session, so the
			// persisted state from loadgridstate is used instead.
			if ( StringUtil.StrCmp(AV20Session.Get("OTAbiertasWWGridState"), "") == 0 )
			{
				AV68GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "OTAbiertasWWGridState"), null, "", "");
			}
			else
			{
				AV68GridState.FromXml(AV20Session.Get("OTAbiertasWWGridState"), null, "", "");
			}
			// The sort column and direction are passed to cursor 0 at the end of the dynParam list
			// in S161.
			AV29OrderedBy = AV68GridState.gxTpr_Orderedby;
			AV30OrderedDsc = AV68GridState.gxTpr_Ordereddsc;
			// Filter values are matched by exact upper-case name; an unknown name is skipped, and
			// if a name repeats, the last occurrence wins because each match overwrites the field.
			AV238GXV3 = 1;
			while ( AV238GXV3 <= AV68GridState.gxTpr_Filtervalues.Count )
			{
				AV69GridStateFilterValue = ((SdtWWPGridState_FilterValue)AV68GridState.gxTpr_Filtervalues.Item(AV238GXV3));
				if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID") == 0 )
				{
					AV135TFCCSGrupoID = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID_SEL") == 0 )
				{
					AV136TFCCSGrupoID_Sel = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTHDL") == 0 )
				{
					// Numeric range filters read both Value and Valueto, parse with "." as the
					// decimal separator and truncate through the int cast, so "10.9" to "20"
					// becomes 10 to 20.
					AV70TFOTHDL = (int)(NumberUtil.Val( AV69GridStateFilterValue.gxTpr_Value, "."));
					AV71TFOTHDL_To = (int)(NumberUtil.Val( AV69GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTAGENTE") == 0 )
				{
					AV72TFOTAgente = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTAGENTE_SEL") == 0 )
				{
					AV73TFOTAgente_Sel = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTNUMERO") == 0 )
				{
					AV74TFOTNumero = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTNUMERO_SEL") == 0 )
				{
					AV75TFOTNumero_Sel = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTFECHAENVIO") == 0 )
				{
					AV76TFOTFechaEnvio = context.localUtil.CToD( AV69GridStateFilterValue.gxTpr_Value, 2);
					AV77TFOTFechaEnvio_To = context.localUtil.CToD( AV69GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTFECHAINGRESO") == 0 )
				{
					AV78TFOTFechaIngreso = context.localUtil.CToD( AV69GridStateFilterValue.gxTpr_Value, 2);
					AV79TFOTFechaIngreso_To = context.localUtil.CToD( AV69GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTNOMBRETALLER") == 0 )
				{
					AV80TFOTNombreTaller = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTNOMBRETALLER_SEL") == 0 )
				{
					AV81TFOTNombreTaller_Sel = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTMARCA") == 0 )
				{
					AV82TFOTMarca = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTMARCA_SEL") == 0 )
				{
					AV83TFOTMarca_Sel = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTVIN") == 0 )
				{
					AV84TFOTVIN = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTVIN_SEL") == 0 )
				{
					AV85TFOTVIN_Sel = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTPATENTE") == 0 )
				{
					AV86TFOTPatente = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTPATENTE_SEL") == 0 )
				{
					AV87TFOTPatente_Sel = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTKILOMETRAJE") == 0 )
				{
					// Kilometraje bounds are cast to long rather than int, matching the long type
					// of the column they are compared with.
					AV88TFOTKilometraje = (long)(NumberUtil.Val( AV69GridStateFilterValue.gxTpr_Value, "."));
					AV89TFOTKilometraje_To = (long)(NumberUtil.Val( AV69GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTTIPO") == 0 )
				{
					AV90TFOTTipo = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTTIPO_SEL") == 0 )
				{
					AV91TFOTTipo_Sel = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTRUTCLIENTE") == 0 )
				{
					AV92TFOTRutCliente = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTRUTCLIENTE_SEL") == 0 )
				{
					AV93TFOTRutCliente_Sel = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTNOMBRECLIENTE") == 0 )
				{
					AV124TFOTNombreCliente = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTNOMBRECLIENTE_SEL") == 0 )
				{
					AV125TFOTNombreCliente_Sel = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTNOMBREASESOR") == 0 )
				{
					AV94TFOTNombreAsesor = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOTNOMBREASESOR_SEL") == 0 )
				{
					AV95TFOTNombreAsesor_Sel = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_AAK") == 0 )
				{
					AV96TFOT_TGT_AaK = context.localUtil.CToD( AV69GridStateFilterValue.gxTpr_Value, 2);
					AV97TFOT_TGT_AaK_To = context.localUtil.CToD( AV69GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_MOTOR") == 0 )
				{
					AV98TFOT_TGT_Motor = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_MOTOR_SEL") == 0 )
				{
					AV99TFOT_TGT_Motor_Sel = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_MODELO") == 0 )
				{
					AV100TFOT_TGT_Modelo = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_MODELO_SEL") == 0 )
				{
					AV101TFOT_TGT_Modelo_Sel = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_CODIGOMODELO") == 0 )
				{
					AV102TFOT_TGT_CodigoModelo = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_CODIGOMODELO_SEL") == 0 )
				{
					AV103TFOT_TGT_CodigoModelo_Sel = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_COLOR") == 0 )
				{
					AV104TFOT_TGT_Color = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_COLOR_SEL") == 0 )
				{
					AV105TFOT_TGT_Color_Sel = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_COMISION") == 0 )
				{
					AV106TFOT_TGT_Comision = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_COMISION_SEL") == 0 )
				{
					AV107TFOT_TGT_Comision_Sel = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_GRUPO") == 0 )
				{
					AV108TFOT_TGT_Grupo = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_GRUPO_SEL") == 0 )
				{
					AV109TFOT_TGT_Grupo_Sel = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_VERSION") == 0 )
				{
					AV110TFOT_TGT_Version = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_VERSION_SEL") == 0 )
				{
					AV111TFOT_TGT_Version_Sel = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_VFABFAB") == 0 )
				{
					AV112TFOT_TGT_VFABFAB = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_TGT_VFABFAB_SEL") == 0 )
				{
					AV113TFOT_TGT_VFABFAB_Sel = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_FECHACARGA") == 0 )
				{
					AV114TFOT_FechaCarga = context.localUtil.CToD( AV69GridStateFilterValue.gxTpr_Value, 2);
					AV115TFOT_FechaCarga_To = context.localUtil.CToD( AV69GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_HORACARGA") == 0 )
				{
					AV116TFOT_HoraCarga = AV69GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV69GridStateFilterValue.gxTpr_Name, "TFOT_HORACARGA_SEL") == 0 )
				{
					AV117TFOT_HoraCarga_Sel = AV69GridStateFilterValue.gxTpr_Value;
				}
				AV238GXV3 = (int)(AV238GXV3+1);
			}
			// S131 runs last, after the filter loop, so both the TF filters and the dynamic
			// filters are set before S201 returns to executePrivate.
			S131 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Per-row hook called by S161 before the column values are appended; its body only resets
		/// returnInSub.
		/// </summary>
		protected void S172( )
		{
			/* 'LOAD OUTPUT VALUES' Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Per-row hook called by S161 after the column values are appended and before the line is
		/// written; it only resets returnInSub.
		/// </summary>
		protected void S182( )
		{
			/* 'LOAD LINE' Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Has no body; the routines shown here close cursor 0 themselves inside S161 on both the
		/// normal exit and the early exits.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Runs the base cleanup, closes the context's connections only when this instance created
		/// its own context (IsMain), and then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			base.cleanup( );
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets every field to an empty string, DateTime.MinValue or a new object, and builds the
		/// cursor provider. It must run before executePrivate, because the routines assume these
		/// objects exist and would otherwise keep values from an earlier run.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV9WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
			AV12Filename = "";
			// The text file is created with the application's physical path as its base, so the
			// relative name set in S111 resolves under that directory.
			AV11TextFile = new GxFile( context.GetPhysicalPath());
			AV68GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
			AV66GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
			AV31DynamicFiltersSelector1 = "";
			AV132VELRANEXGrupoID1 = "";
			AV34OTAgente1 = "";
			AV35OTNumero1 = "";
			AV38OTTipo1 = "";
			AV39OTMarca1 = "";
			AV40OTVIN1 = "";
			AV41OTPatente1 = "";
			AV118OTRutCliente1 = "";
			AV119OTNombreCliente1 = "";
			AV126OT_FechaCarga1 = DateTime.MinValue;
			AV127OT_FechaCarga_To1 = DateTime.MinValue;
			AV43DynamicFiltersSelector2 = "";
			AV133VELRANEXGrupoID2 = "";
			AV46OTAgente2 = "";
			AV47OTNumero2 = "";
			AV50OTTipo2 = "";
			AV51OTMarca2 = "";
			AV52OTVIN2 = "";
			AV53OTPatente2 = "";
			AV120OTRutCliente2 = "";
			AV121OTNombreCliente2 = "";
			AV128OT_FechaCarga2 = DateTime.MinValue;
			AV129OT_FechaCarga_To2 = DateTime.MinValue;
			AV55DynamicFiltersSelector3 = "";
			AV134VELRANEXGrupoID3 = "";
			AV58OTAgente3 = "";
			AV59OTNumero3 = "";
			AV62OTTipo3 = "";
			AV63OTMarca3 = "";
			AV64OTVIN3 = "";
			AV65OTPatente3 = "";
			AV122OTRutCliente3 = "";
			AV123OTNombreCliente3 = "";
			AV130OT_FechaCarga3 = DateTime.MinValue;
			AV131OT_FechaCarga_To3 = DateTime.MinValue;
			AV15TextFileLine = "";
			// The session handle is taken once here and reused by S141 and S201 for every session
			// read.
			AV20Session = context.GetSession();
			AV19ColumnsSelectorXML = "";
			AV16ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV141Otabiertaswwds_1_dynamicfiltersselector1 = "";
			AV143Otabiertaswwds_3_ccsgrupoid1 = "";
			AV144Otabiertaswwds_4_otagente1 = "";
			AV146Otabiertaswwds_6_otnumero1 = "";
			AV147Otabiertaswwds_7_ottipo1 = "";
			AV148Otabiertaswwds_8_otmarca1 = "";
			AV149Otabiertaswwds_9_otvin1 = "";
			AV150Otabiertaswwds_10_otpatente1 = "";
			AV151Otabiertaswwds_11_otrutcliente1 = "";
			AV152Otabiertaswwds_12_otnombrecliente1 = "";
			AV153Otabiertaswwds_13_ot_fechacarga1 = DateTime.MinValue;
			AV154Otabiertaswwds_14_ot_fechacarga_to1 = DateTime.MinValue;
			AV156Otabiertaswwds_16_dynamicfiltersselector2 = "";
			AV158Otabiertaswwds_18_ccsgrupoid2 = "";
			AV159Otabiertaswwds_19_otagente2 = "";
			AV161Otabiertaswwds_21_otnumero2 = "";
			AV162Otabiertaswwds_22_ottipo2 = "";
			AV163Otabiertaswwds_23_otmarca2 = "";
			AV164Otabiertaswwds_24_otvin2 = "";
			AV165Otabiertaswwds_25_otpatente2 = "";
			AV166Otabiertaswwds_26_otrutcliente2 = "";
			AV167Otabiertaswwds_27_otnombrecliente2 = "";
			AV168Otabiertaswwds_28_ot_fechacarga2 = DateTime.MinValue;
			AV169Otabiertaswwds_29_ot_fechacarga_to2 = DateTime.MinValue;
			AV171Otabiertaswwds_31_dynamicfiltersselector3 = "";
			AV173Otabiertaswwds_33_ccsgrupoid3 = "";
			AV174Otabiertaswwds_34_otagente3 = "";
			AV176Otabiertaswwds_36_otnumero3 = "";
			AV177Otabiertaswwds_37_ottipo3 = "";
			AV178Otabiertaswwds_38_otmarca3 = "";
			AV179Otabiertaswwds_39_otvin3 = "";
			AV180Otabiertaswwds_40_otpatente3 = "";
			AV181Otabiertaswwds_41_otrutcliente3 = "";
			AV182Otabiertaswwds_42_otnombrecliente3 = "";
			AV183Otabiertaswwds_43_ot_fechacarga3 = DateTime.MinValue;
			AV184Otabiertaswwds_44_ot_fechacarga_to3 = DateTime.MinValue;
			AV185Otabiertaswwds_45_tfccsgrupoid = "";
			AV135TFCCSGrupoID = "";
			AV186Otabiertaswwds_46_tfccsgrupoid_sel = "";
			AV136TFCCSGrupoID_Sel = "";
			AV189Otabiertaswwds_49_tfotagente = "";
			AV72TFOTAgente = "";
			AV190Otabiertaswwds_50_tfotagente_sel = "";
			AV73TFOTAgente_Sel = "";
			AV191Otabiertaswwds_51_tfotnumero = "";
			AV74TFOTNumero = "";
			AV192Otabiertaswwds_52_tfotnumero_sel = "";
			AV75TFOTNumero_Sel = "";
			AV193Otabiertaswwds_53_tfotfechaenvio = DateTime.MinValue;
			AV76TFOTFechaEnvio = DateTime.MinValue;
			AV194Otabiertaswwds_54_tfotfechaenvio_to = DateTime.MinValue;
			AV77TFOTFechaEnvio_To = DateTime.MinValue;
			AV195Otabiertaswwds_55_tfotfechaingreso = DateTime.MinValue;
			AV78TFOTFechaIngreso = DateTime.MinValue;
			AV196Otabiertaswwds_56_tfotfechaingreso_to = DateTime.MinValue;
			AV79TFOTFechaIngreso_To = DateTime.MinValue;
			AV197Otabiertaswwds_57_tfotnombretaller = "";
			AV80TFOTNombreTaller = "";
			AV198Otabiertaswwds_58_tfotnombretaller_sel = "";
			AV81TFOTNombreTaller_Sel = "";
			AV199Otabiertaswwds_59_tfotmarca = "";
			AV82TFOTMarca = "";
			AV200Otabiertaswwds_60_tfotmarca_sel = "";
			AV83TFOTMarca_Sel = "";
			AV201Otabiertaswwds_61_tfotvin = "";
			AV84TFOTVIN = "";
			AV202Otabiertaswwds_62_tfotvin_sel = "";
			AV85TFOTVIN_Sel = "";
			AV203Otabiertaswwds_63_tfotpatente = "";
			AV86TFOTPatente = "";
			AV204Otabiertaswwds_64_tfotpatente_sel = "";
			AV87TFOTPatente_Sel = "";
			AV207Otabiertaswwds_67_tfottipo = "";
			AV90TFOTTipo = "";
			AV208Otabiertaswwds_68_tfottipo_sel = "";
			AV91TFOTTipo_Sel = "";
			AV209Otabiertaswwds_69_tfotrutcliente = "";
			AV92TFOTRutCliente = "";
			AV210Otabiertaswwds_70_tfotrutcliente_sel = "";
			AV93TFOTRutCliente_Sel = "";
			AV211Otabiertaswwds_71_tfotnombrecliente = "";
			AV124TFOTNombreCliente = "";
			AV212Otabiertaswwds_72_tfotnombrecliente_sel = "";
			AV125TFOTNombreCliente_Sel = "";
			AV213Otabiertaswwds_73_tfotnombreasesor = "";
			AV94TFOTNombreAsesor = "";
			AV214Otabiertaswwds_74_tfotnombreasesor_sel = "";
			AV95TFOTNombreAsesor_Sel = "";
			AV215Otabiertaswwds_75_tfot_tgt_aak = DateTime.MinValue;
			AV96TFOT_TGT_AaK = DateTime.MinValue;
			AV216Otabiertaswwds_76_tfot_tgt_aak_to = DateTime.MinValue;
			AV97TFOT_TGT_AaK_To = DateTime.MinValue;
			AV217Otabiertaswwds_77_tfot_tgt_motor = "";
			AV98TFOT_TGT_Motor = "";
			AV218Otabiertaswwds_78_tfot_tgt_motor_sel = "";
			AV99TFOT_TGT_Motor_Sel = "";
			AV219Otabiertaswwds_79_tfot_tgt_modelo = "";
			AV100TFOT_TGT_Modelo = "";
			AV220Otabiertaswwds_80_tfot_tgt_modelo_sel = "";
			AV101TFOT_TGT_Modelo_Sel = "";
			AV221Otabiertaswwds_81_tfot_tgt_codigomodelo = "";
			AV102TFOT_TGT_CodigoModelo = "";
			AV222Otabiertaswwds_82_tfot_tgt_codigomodelo_sel = "";
			AV103TFOT_TGT_CodigoModelo_Sel = "";
			AV223Otabiertaswwds_83_tfot_tgt_color = "";
			AV104TFOT_TGT_Color = "";
			AV224Otabiertaswwds_84_tfot_tgt_color_sel = "";
			AV105TFOT_TGT_Color_Sel = "";
			AV225Otabiertaswwds_85_tfot_tgt_comision = "";
			AV106TFOT_TGT_Comision = "";
			AV226Otabiertaswwds_86_tfot_tgt_comision_sel = "";
			AV107TFOT_TGT_Comision_Sel = "";
			AV227Otabiertaswwds_87_tfot_tgt_grupo = "";
			AV108TFOT_TGT_Grupo = "";
			AV228Otabiertaswwds_88_tfot_tgt_grupo_sel = "";
			AV109TFOT_TGT_Grupo_Sel = "";
			AV229Otabiertaswwds_89_tfot_tgt_version = "";
			AV110TFOT_TGT_Version = "";
			AV230Otabiertaswwds_90_tfot_tgt_version_sel = "";
			AV111TFOT_TGT_Version_Sel = "";
			AV231Otabiertaswwds_91_tfot_tgt_vfabfab = "";
			AV112TFOT_TGT_VFABFAB = "";
			AV232Otabiertaswwds_92_tfot_tgt_vfabfab_sel = "";
			AV113TFOT_TGT_VFABFAB_Sel = "";
			AV233Otabiertaswwds_93_tfot_fechacarga = DateTime.MinValue;
			AV114TFOT_FechaCarga = DateTime.MinValue;
			AV234Otabiertaswwds_94_tfot_fechacarga_to = DateTime.MinValue;
			AV115TFOT_FechaCarga_To = DateTime.MinValue;
			AV235Otabiertaswwds_95_tfot_horacarga = "";
			AV116TFOT_HoraCarga = "";
			AV236Otabiertaswwds_96_tfot_horacarga_sel = "";
			AV117TFOT_HoraCarga_Sel = "";
			scmdbuf = "";
			lV143Otabiertaswwds_3_ccsgrupoid1 = "";
			lV144Otabiertaswwds_4_otagente1 = "";
			lV146Otabiertaswwds_6_otnumero1 = "";
			lV147Otabiertaswwds_7_ottipo1 = "";
			lV148Otabiertaswwds_8_otmarca1 = "";
			lV149Otabiertaswwds_9_otvin1 = "";
			lV150Otabiertaswwds_10_otpatente1 = "";
			lV151Otabiertaswwds_11_otrutcliente1 = "";
			lV152Otabiertaswwds_12_otnombrecliente1 = "";
			lV158Otabiertaswwds_18_ccsgrupoid2 = "";
			lV159Otabiertaswwds_19_otagente2 = "";
			lV161Otabiertaswwds_21_otnumero2 = "";
			lV162Otabiertaswwds_22_ottipo2 = "";
			lV163Otabiertaswwds_23_otmarca2 = "";
			lV164Otabiertaswwds_24_otvin2 = "";
			lV165Otabiertaswwds_25_otpatente2 = "";
			lV166Otabiertaswwds_26_otrutcliente2 = "";
			lV167Otabiertaswwds_27_otnombrecliente2 = "";
			lV173Otabiertaswwds_33_ccsgrupoid3 = "";
			lV174Otabiertaswwds_34_otagente3 = "";
			lV176Otabiertaswwds_36_otnumero3 = "";
			lV177Otabiertaswwds_37_ottipo3 = "";
			lV178Otabiertaswwds_38_otmarca3 = "";
			lV179Otabiertaswwds_39_otvin3 = "";
			lV180Otabiertaswwds_40_otpatente3 = "";
			lV181Otabiertaswwds_41_otrutcliente3 = "";
			lV182Otabiertaswwds_42_otnombrecliente3 = "";
			lV185Otabiertaswwds_45_tfccsgrupoid = "";
			lV189Otabiertaswwds_49_tfotagente = "";
			lV191Otabiertaswwds_51_tfotnumero = "";
			lV197Otabiertaswwds_57_tfotnombretaller = "";
			lV199Otabiertaswwds_59_tfotmarca = "";
			lV201Otabiertaswwds_61_tfotvin = "";
			lV203Otabiertaswwds_63_tfotpatente = "";
			lV207Otabiertaswwds_67_tfottipo = "";
			lV209Otabiertaswwds_69_tfotrutcliente = "";
			lV211Otabiertaswwds_71_tfotnombrecliente = "";
			lV213Otabiertaswwds_73_tfotnombreasesor = "";
			lV217Otabiertaswwds_77_tfot_tgt_motor = "";
			lV219Otabiertaswwds_79_tfot_tgt_modelo = "";
			lV221Otabiertaswwds_81_tfot_tgt_codigomodelo = "";
			lV223Otabiertaswwds_83_tfot_tgt_color = "";
			lV225Otabiertaswwds_85_tfot_tgt_comision = "";
			lV227Otabiertaswwds_87_tfot_tgt_grupo = "";
			lV229Otabiertaswwds_89_tfot_tgt_version = "";
			lV231Otabiertaswwds_91_tfot_tgt_vfabfab = "";
			lV235Otabiertaswwds_95_tfot_horacarga = "";
			A2VELRANEXGrupoID = "";
			A1381OTAgente = "";
			A1382OTNumero = "";
			A1390OTTipo = "";
			A1386OTMarca = "";
			A1387OTVIN = "";
			A1388OTPatente = "";
			A1391OTRutCliente = "";
			A1404OTNombreCliente = "";
			A1402OT_FechaCarga = DateTime.MinValue;
			A1383OTFechaEnvio = DateTime.MinValue;
			A1384OTFechaIngreso = DateTime.MinValue;
			A1385OTNombreTaller = "";
			A1392OTNombreAsesor = "";
			A1393OT_TGT_AaK = DateTime.MinValue;
			A1394OT_TGT_Motor = "";
			A1395OT_TGT_Modelo = "";
			A1396OT_TGT_CodigoModelo = "";
			A1397OT_TGT_Color = "";
			A1398OT_TGT_Comision = "";
			A1399OT_TGT_Grupo = "";
			A1400OT_TGT_Version = "";
			A1401OT_TGT_VFABFAB = "";
			A1403OT_HoraCarga = "";
			// Each result array has exactly one element, because the provider writes the current
			// row into element 0 and S161 copies it out before calling readNext.
			P00DS2_A1403OT_HoraCarga = new string[] {""} ;
			P00DS2_n1403OT_HoraCarga = new bool[] {false} ;
			P00DS2_A1401OT_TGT_VFABFAB = new string[] {""} ;
			P00DS2_n1401OT_TGT_VFABFAB = new bool[] {false} ;
			P00DS2_A1400OT_TGT_Version = new string[] {""} ;
			P00DS2_n1400OT_TGT_Version = new bool[] {false} ;
			P00DS2_A1399OT_TGT_Grupo = new string[] {""} ;
			P00DS2_n1399OT_TGT_Grupo = new bool[] {false} ;
			P00DS2_A1398OT_TGT_Comision = new string[] {""} ;
			P00DS2_n1398OT_TGT_Comision = new bool[] {false} ;
			P00DS2_A1397OT_TGT_Color = new string[] {""} ;
			P00DS2_n1397OT_TGT_Color = new bool[] {false} ;
			P00DS2_A1396OT_TGT_CodigoModelo = new string[] {""} ;
			P00DS2_n1396OT_TGT_CodigoModelo = new bool[] {false} ;
			P00DS2_A1395OT_TGT_Modelo = new string[] {""} ;
			P00DS2_n1395OT_TGT_Modelo = new bool[] {false} ;
			P00DS2_A1394OT_TGT_Motor = new string[] {""} ;
			P00DS2_n1394OT_TGT_Motor = new bool[] {false} ;
			P00DS2_A1393OT_TGT_AaK = new DateTime[] {DateTime.MinValue} ;
			P00DS2_n1393OT_TGT_AaK = new bool[] {false} ;
			P00DS2_A1392OTNombreAsesor = new string[] {""} ;
			P00DS2_n1392OTNombreAsesor = new bool[] {false} ;
			// Numeric result arrays are created with a length of one and start at zero, while
			// string and date arrays start with "" and DateTime.MinValue.
			P00DS2_A1389OTKilometraje = new long[1] ;
			P00DS2_n1389OTKilometraje = new bool[] {false} ;
			P00DS2_A1385OTNombreTaller = new string[] {""} ;
			P00DS2_n1385OTNombreTaller = new bool[] {false} ;
			P00DS2_A1384OTFechaIngreso = new DateTime[] {DateTime.MinValue} ;
			P00DS2_n1384OTFechaIngreso = new bool[] {false} ;
			P00DS2_A1383OTFechaEnvio = new DateTime[] {DateTime.MinValue} ;
			P00DS2_n1383OTFechaEnvio = new bool[] {false} ;
			P00DS2_A1402OT_FechaCarga = new DateTime[] {DateTime.MinValue} ;
			P00DS2_n1402OT_FechaCarga = new bool[] {false} ;
			P00DS2_A1404OTNombreCliente = new string[] {""} ;
			P00DS2_n1404OTNombreCliente = new bool[] {false} ;
			P00DS2_A1391OTRutCliente = new string[] {""} ;
			P00DS2_n1391OTRutCliente = new bool[] {false} ;
			P00DS2_A1388OTPatente = new string[] {""} ;
			P00DS2_n1388OTPatente = new bool[] {false} ;
			P00DS2_A1387OTVIN = new string[] {""} ;
			P00DS2_n1387OTVIN = new bool[] {false} ;
			P00DS2_A1386OTMarca = new string[] {""} ;
			P00DS2_n1386OTMarca = new bool[] {false} ;
			P00DS2_A1390OTTipo = new string[] {""} ;
			P00DS2_n1390OTTipo = new bool[] {false} ;
			P00DS2_A1382OTNumero = new string[] {""} ;
			P00DS2_A1380OTHDL = new int[1] ;
			P00DS2_A1381OTAgente = new string[] {""} ;
			P00DS2_A2VELRANEXGrupoID = new string[] {""} ;
			P00DS2_n2VELRANEXGrupoID = new bool[] {false} ;
			AV28HttpResponse = new GxHttpResponse( context);
			AV13ErrorMessage = "";
			AV21UserCustomValue = "";
			GXt_char2 = "";
			AV17ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			AV69GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
			// The result arrays are registered in the order in which cursor 0 fills them,
			// alternating value and null flag where a flag exists; changing this order would copy
			// a column's data into the wrong field in S161.
			pr_default = new DataStoreProvider(context, new otabiertaswwexportcsv__default(),
				new Object[][] {
					new Object[] {
					P00DS2_A1403OT_HoraCarga, P00DS2_n1403OT_HoraCarga, P00DS2_A1401OT_TGT_VFABFAB, P00DS2_n1401OT_TGT_VFABFAB, P00DS2_A1400OT_TGT_Version, P00DS2_n1400OT_TGT_Version, P00DS2_A1399OT_TGT_Grupo, P00DS2_n1399OT_TGT_Grupo, P00DS2_A1398OT_TGT_Comision, P00DS2_n1398OT_TGT_Comision,
					P00DS2_A1397OT_TGT_Color, P00DS2_n1397OT_TGT_Color, P00DS2_A1396OT_TGT_CodigoModelo, P00DS2_n1396OT_TGT_CodigoModelo, P00DS2_A1395OT_TGT_Modelo, P00DS2_n1395OT_TGT_Modelo, P00DS2_A1394OT_TGT_Motor, P00DS2_n1394OT_TGT_Motor, P00DS2_A1393OT_TGT_AaK, P00DS2_n1393OT_TGT_AaK,
					P00DS2_A1392OTNombreAsesor, P00DS2_n1392OTNombreAsesor, P00DS2_A1389OTKilometraje, P00DS2_n1389OTKilometraje, P00DS2_A1385OTNombreTaller, P00DS2_n1385OTNombreTaller, P00DS2_A1384OTFechaIngreso, P00DS2_n1384OTFechaIngreso, P00DS2_A1383OTFechaEnvio, P00DS2_n1383OTFechaEnvio,
					P00DS2_A1402OT_FechaCarga, P00DS2_n1402OT_FechaCarga, P00DS2_A1404OTNombreCliente, P00DS2_n1404OTNombreCliente, P00DS2_A1391OTRutCliente, P00DS2_n1391OTRutCliente, P00DS2_A1388OTPatente, P00DS2_n1388OTPatente, P00DS2_A1387OTVIN, P00DS2_n1387OTVIN,
					P00DS2_A1386OTMarca, P00DS2_n1386OTMarca, P00DS2_A1390OTTipo, P00DS2_n1390OTTipo, P00DS2_A1382OTNumero, P00DS2_A1380OTHDL, P00DS2_A1381OTAgente, P00DS2_A2VELRANEXGrupoID, P00DS2_n2VELRANEXGrupoID
					}
				}
			);
			// Gx_err is cleared so that no error left from an earlier call on the same context is
			// seen by this run.
			context.Gx_err = 0;
		}

		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		/// <summary>
		/// Operator codes for the three dynamic filter slots, read from the grid state in S131 and
		/// passed unchanged to cursor 0.
		/// </summary>
		private short AV32DynamicFiltersOperator1 ;
		private short AV44DynamicFiltersOperator2 ;
		private short AV56DynamicFiltersOperator3 ;
		private short AV142Otabiertaswwds_2_dynamicfiltersoperator1 ;
		private short AV157Otabiertaswwds_17_dynamicfiltersoperator2 ;
		private short AV172Otabiertaswwds_32_dynamicfiltersoperator3 ;
		/// <summary>
		/// The sort column and direction (AV30OrderedDsc) from the grid state, passed as the last
		/// two values to dynParam in S161.
		/// </summary>
		private short AV29OrderedBy ;
		private int AV14Random ;
		private int AV33OTHDL1 ;
		private int AV45OTHDL2 ;
		private int AV57OTHDL3 ;
		private int AV139GXV1 ;
		private int AV145Otabiertaswwds_5_othdl1 ;
		private int AV160Otabiertaswwds_20_othdl2 ;
		private int AV175Otabiertaswwds_35_othdl3 ;
		private int AV187Otabiertaswwds_47_tfothdl ;
		private int AV70TFOTHDL ;
		private int AV188Otabiertaswwds_48_tfothdl_to ;
		private int AV71TFOTHDL_To ;
		private int A1380OTHDL ;
		private int AV237GXV2 ;
		private int AV238GXV3 ;
		private long AV205Otabiertaswwds_65_tfotkilometraje ;
		private long AV88TFOTKilometraje ;
		private long AV206Otabiertaswwds_66_tfotkilometraje_to ;
		private long AV89TFOTKilometraje_To ;
		private long A1389OTKilometraje ;
		/// <summary>
		/// Counts visible columns across all rows written in S161; it is declared long and is never
		/// reset within one run.
		/// </summary>
		private long AV25VisibleColumnCount ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV132VELRANEXGrupoID1 ;
		private string AV34OTAgente1 ;
		private string AV35OTNumero1 ;
		private string AV38OTTipo1 ;
		private string AV39OTMarca1 ;
		private string AV40OTVIN1 ;
		private string AV118OTRutCliente1 ;
		private string AV119OTNombreCliente1 ;
		private string AV133VELRANEXGrupoID2 ;
		private string AV46OTAgente2 ;
		private string AV47OTNumero2 ;
		private string AV50OTTipo2 ;
		private string AV51OTMarca2 ;
		private string AV52OTVIN2 ;
		private string AV120OTRutCliente2 ;
		private string AV121OTNombreCliente2 ;
		private string AV134VELRANEXGrupoID3 ;
		private string AV58OTAgente3 ;
		private string AV59OTNumero3 ;
		private string AV62OTTipo3 ;
		private string AV63OTMarca3 ;
		private string AV64OTVIN3 ;
		private string AV122OTRutCliente3 ;
		private string AV123OTNombreCliente3 ;
		/// <summary>
		/// The Otabiertaswwds fields are frozen copies of the filters taken at the start of S161;
		/// dynParam and execute read these copies rather than the fields filled by S131 and S201.
		/// </summary>
		private string AV143Otabiertaswwds_3_ccsgrupoid1 ;
		private string AV144Otabiertaswwds_4_otagente1 ;
		private string AV146Otabiertaswwds_6_otnumero1 ;
		private string AV147Otabiertaswwds_7_ottipo1 ;
		private string AV148Otabiertaswwds_8_otmarca1 ;
		private string AV149Otabiertaswwds_9_otvin1 ;
		private string AV151Otabiertaswwds_11_otrutcliente1 ;
		private string AV152Otabiertaswwds_12_otnombrecliente1 ;
		private string AV158Otabiertaswwds_18_ccsgrupoid2 ;
		private string AV159Otabiertaswwds_19_otagente2 ;
		private string AV161Otabiertaswwds_21_otnumero2 ;
		private string AV162Otabiertaswwds_22_ottipo2 ;
		private string AV163Otabiertaswwds_23_otmarca2 ;
		private string AV164Otabiertaswwds_24_otvin2 ;
		private string AV166Otabiertaswwds_26_otrutcliente2 ;
		private string AV167Otabiertaswwds_27_otnombrecliente2 ;
		private string AV173Otabiertaswwds_33_ccsgrupoid3 ;
		private string AV174Otabiertaswwds_34_otagente3 ;
		private string AV176Otabiertaswwds_36_otnumero3 ;
		private string AV177Otabiertaswwds_37_ottipo3 ;
		private string AV178Otabiertaswwds_38_otmarca3 ;
		private string AV179Otabiertaswwds_39_otvin3 ;
		private string AV181Otabiertaswwds_41_otrutcliente3 ;
		private string AV182Otabiertaswwds_42_otnombrecliente3 ;
		private string AV185Otabiertaswwds_45_tfccsgrupoid ;
		private string AV135TFCCSGrupoID ;
		private string AV186Otabiertaswwds_46_tfccsgrupoid_sel ;
		private string AV136TFCCSGrupoID_Sel ;
		private string AV189Otabiertaswwds_49_tfotagente ;
		private string AV72TFOTAgente ;
		private string AV190Otabiertaswwds_50_tfotagente_sel ;
		private string AV73TFOTAgente_Sel ;
		private string AV191Otabiertaswwds_51_tfotnumero ;
		private string AV74TFOTNumero ;
		private string AV192Otabiertaswwds_52_tfotnumero_sel ;
		private string AV75TFOTNumero_Sel ;
		private string AV199Otabiertaswwds_59_tfotmarca ;
		private string AV82TFOTMarca ;
		private string AV200Otabiertaswwds_60_tfotmarca_sel ;
		private string AV83TFOTMarca_Sel ;
		private string AV201Otabiertaswwds_61_tfotvin ;
		private string AV84TFOTVIN ;
		private string AV202Otabiertaswwds_62_tfotvin_sel ;
		private string AV85TFOTVIN_Sel ;
		private string AV207Otabiertaswwds_67_tfottipo ;
		private string AV90TFOTTipo ;
		private string AV208Otabiertaswwds_68_tfottipo_sel ;
		private string AV91TFOTTipo_Sel ;
		private string AV209Otabiertaswwds_69_tfotrutcliente ;
		private string AV92TFOTRutCliente ;
		private string AV210Otabiertaswwds_70_tfotrutcliente_sel ;
		private string AV93TFOTRutCliente_Sel ;
		private string AV211Otabiertaswwds_71_tfotnombrecliente ;
		private string AV124TFOTNombreCliente ;
		private string AV212Otabiertaswwds_72_tfotnombrecliente_sel ;
		private string AV125TFOTNombreCliente_Sel ;
		private string AV219Otabiertaswwds_79_tfot_tgt_modelo ;
		private string AV100TFOT_TGT_Modelo ;
		private string AV220Otabiertaswwds_80_tfot_tgt_modelo_sel ;
		private string AV101TFOT_TGT_Modelo_Sel ;
		private string AV221Otabiertaswwds_81_tfot_tgt_codigomodelo ;
		private string AV102TFOT_TGT_CodigoModelo ;
		private string AV222Otabiertaswwds_82_tfot_tgt_codigomodelo_sel ;
		private string AV103TFOT_TGT_CodigoModelo_Sel ;
		private string AV225Otabiertaswwds_85_tfot_tgt_comision ;
		private string AV106TFOT_TGT_Comision ;
		private string AV226Otabiertaswwds_86_tfot_tgt_comision_sel ;
		private string AV107TFOT_TGT_Comision_Sel ;
		private string AV227Otabiertaswwds_87_tfot_tgt_grupo ;
		private string AV108TFOT_TGT_Grupo ;
		private string AV228Otabiertaswwds_88_tfot_tgt_grupo_sel ;
		private string AV109TFOT_TGT_Grupo_Sel ;
		private string AV231Otabiertaswwds_91_tfot_tgt_vfabfab ;
		private string AV112TFOT_TGT_VFABFAB ;
		private string AV232Otabiertaswwds_92_tfot_tgt_vfabfab_sel ;
		private string AV113TFOT_TGT_VFABFAB_Sel ;
		private string AV235Otabiertaswwds_95_tfot_horacarga ;
		private string AV116TFOT_HoraCarga ;
		private string AV236Otabiertaswwds_96_tfot_horacarga_sel ;
		private string AV117TFOT_HoraCarga_Sel ;
		private string scmdbuf ;
		/// <summary>
		/// The lV fields hold the "%"-padded text patterns built in S161; they appear in the
		/// execute argument list in place of the plain filter text.
		/// </summary>
		private string lV143Otabiertaswwds_3_ccsgrupoid1 ;
		private string lV144Otabiertaswwds_4_otagente1 ;
		private string lV146Otabiertaswwds_6_otnumero1 ;
		private string lV147Otabiertaswwds_7_ottipo1 ;
		private string lV148Otabiertaswwds_8_otmarca1 ;
		private string lV149Otabiertaswwds_9_otvin1 ;
		private string lV151Otabiertaswwds_11_otrutcliente1 ;
		private string lV152Otabiertaswwds_12_otnombrecliente1 ;
		private string lV158Otabiertaswwds_18_ccsgrupoid2 ;
		private string lV159Otabiertaswwds_19_otagente2 ;
		private string lV161Otabiertaswwds_21_otnumero2 ;
		private string lV162Otabiertaswwds_22_ottipo2 ;
		private string lV163Otabiertaswwds_23_otmarca2 ;
		private string lV164Otabiertaswwds_24_otvin2 ;
		private string lV166Otabiertaswwds_26_otrutcliente2 ;
		private string lV167Otabiertaswwds_27_otnombrecliente2 ;
		private string lV173Otabiertaswwds_33_ccsgrupoid3 ;
		private string lV174Otabiertaswwds_34_otagente3 ;
		private string lV176Otabiertaswwds_36_otnumero3 ;
		private string lV177Otabiertaswwds_37_ottipo3 ;
		private string lV178Otabiertaswwds_38_otmarca3 ;
		private string lV179Otabiertaswwds_39_otvin3 ;
		private string lV181Otabiertaswwds_41_otrutcliente3 ;
		private string lV182Otabiertaswwds_42_otnombrecliente3 ;
		private string lV185Otabiertaswwds_45_tfccsgrupoid ;
		private string lV189Otabiertaswwds_49_tfotagente ;
		private string lV191Otabiertaswwds_51_tfotnumero ;
		private string lV199Otabiertaswwds_59_tfotmarca ;
		private string lV201Otabiertaswwds_61_tfotvin ;
		private string lV207Otabiertaswwds_67_tfottipo ;
		private string lV209Otabiertaswwds_69_tfotrutcliente ;
		private string lV211Otabiertaswwds_71_tfotnombrecliente ;
		private string lV219Otabiertaswwds_79_tfot_tgt_modelo ;
		private string lV221Otabiertaswwds_81_tfot_tgt_codigomodelo ;
		private string lV225Otabiertaswwds_85_tfot_tgt_comision ;
		private string lV227Otabiertaswwds_87_tfot_tgt_grupo ;
		private string lV231Otabiertaswwds_91_tfot_tgt_vfabfab ;
		private string lV235Otabiertaswwds_95_tfot_horacarga ;
		private string A2VELRANEXGrupoID ;
		private string A1381OTAgente ;
		private string A1382OTNumero ;
		private string A1390OTTipo ;
		private string A1386OTMarca ;
		private string A1387OTVIN ;
		private string A1391OTRutCliente ;
		private string A1404OTNombreCliente ;
		private string A1395OT_TGT_Modelo ;
		private string A1396OT_TGT_CodigoModelo ;
		private string A1398OT_TGT_Comision ;
		private string A1399OT_TGT_Grupo ;
		private string A1401OT_TGT_VFABFAB ;
		private string A1403OT_HoraCarga ;
		private string GXt_char2 ;
		private DateTime AV126OT_FechaCarga1 ;
		private DateTime AV127OT_FechaCarga_To1 ;
		private DateTime AV128OT_FechaCarga2 ;
		private DateTime AV129OT_FechaCarga_To2 ;
		private DateTime AV130OT_FechaCarga3 ;
		private DateTime AV131OT_FechaCarga_To3 ;
		private DateTime AV153Otabiertaswwds_13_ot_fechacarga1 ;
		private DateTime AV154Otabiertaswwds_14_ot_fechacarga_to1 ;
		private DateTime AV168Otabiertaswwds_28_ot_fechacarga2 ;
		private DateTime AV169Otabiertaswwds_29_ot_fechacarga_to2 ;
		private DateTime AV183Otabiertaswwds_43_ot_fechacarga3 ;
		private DateTime AV184Otabiertaswwds_44_ot_fechacarga_to3 ;
		private DateTime AV193Otabiertaswwds_53_tfotfechaenvio ;
		private DateTime AV76TFOTFechaEnvio ;
		private DateTime AV194Otabiertaswwds_54_tfotfechaenvio_to ;
		private DateTime AV77TFOTFechaEnvio_To ;
		private DateTime AV195Otabiertaswwds_55_tfotfechaingreso ;
		private DateTime AV78TFOTFechaIngreso ;
		private DateTime AV196Otabiertaswwds_56_tfotfechaingreso_to ;
		private DateTime AV79TFOTFechaIngreso_To ;
		private DateTime AV215Otabiertaswwds_75_tfot_tgt_aak ;
		private DateTime AV96TFOT_TGT_AaK ;
		private DateTime AV216Otabiertaswwds_76_tfot_tgt_aak_to ;
		private DateTime AV97TFOT_TGT_AaK_To ;
		private DateTime AV233Otabiertaswwds_93_tfot_fechacarga ;
		private DateTime AV114TFOT_FechaCarga ;
		private DateTime AV234Otabiertaswwds_94_tfot_fechacarga_to ;
		private DateTime AV115TFOT_FechaCarga_To ;
		private DateTime A1402OT_FechaCarga ;
		private DateTime A1383OTFechaEnvio ;
		private DateTime A1384OTFechaIngreso ;
		private DateTime A1393OT_TGT_AaK ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool AV8IsAuthorized ;
		private bool GXt_boolean1 ;
		/// <summary>
		/// Abort flag shared by all routines. Each routine clears it on entry, only S121 sets it on
		/// a file error, and every caller returns when it is true after a call.
		/// </summary>
		private bool returnInSub ;
		private bool AV42DynamicFiltersEnabled2 ;
		private bool AV54DynamicFiltersEnabled3 ;
		private bool AV155Otabiertaswwds_15_dynamicfiltersenabled2 ;
		private bool AV170Otabiertaswwds_30_dynamicfiltersenabled3 ;
		private bool AV30OrderedDsc ;
		/// <summary>
		/// The n fields are the per-column null indicators copied from the cursor for each row; the
		/// line building in S161 reads only the value fields.
		/// </summary>
		private bool n1403OT_HoraCarga ;
		private bool n1401OT_TGT_VFABFAB ;
		private bool n1400OT_TGT_Version ;
		private bool n1399OT_TGT_Grupo ;
		private bool n1398OT_TGT_Comision ;
		private bool n1397OT_TGT_Color ;
		private bool n1396OT_TGT_CodigoModelo ;
		private bool n1395OT_TGT_Modelo ;
		private bool n1394OT_TGT_Motor ;
		private bool n1393OT_TGT_AaK ;
		private bool n1392OTNombreAsesor ;
		private bool n1389OTKilometraje ;
		private bool n1385OTNombreTaller ;
		private bool n1384OTFechaIngreso ;
		private bool n1383OTFechaEnvio ;
		private bool n1402OT_FechaCarga ;
		private bool n1404OTNombreCliente ;
		private bool n1391OTRutCliente ;
		private bool n1388OTPatente ;
		private bool n1387OTVIN ;
		private bool n1386OTMarca ;
		private bool n1390OTTipo ;
		private bool n2VELRANEXGrupoID ;
		/// <summary>
		/// Buffer for the line being written; S141 uses it for the titles and S161 clears and
		/// rebuilds it for each row.
		/// </summary>
		private string AV15TextFileLine ;
		private string AV19ColumnsSelectorXML ;
		private string AV21UserCustomValue ;
		private string AV12Filename ;
		private string AV31DynamicFiltersSelector1 ;
		private string AV41OTPatente1 ;
		private string AV43DynamicFiltersSelector2 ;
		private string AV53OTPatente2 ;
		private string AV55DynamicFiltersSelector3 ;
		private string AV65OTPatente3 ;
		private string AV141Otabiertaswwds_1_dynamicfiltersselector1 ;
		private string AV150Otabiertaswwds_10_otpatente1 ;
		private string AV156Otabiertaswwds_16_dynamicfiltersselector2 ;
		private string AV165Otabiertaswwds_25_otpatente2 ;
		private string AV171Otabiertaswwds_31_dynamicfiltersselector3 ;
		private string AV180Otabiertaswwds_40_otpatente3 ;
		private string AV197Otabiertaswwds_57_tfotnombretaller ;
		private string AV80TFOTNombreTaller ;
		private string AV198Otabiertaswwds_58_tfotnombretaller_sel ;
		private string AV81TFOTNombreTaller_Sel ;
		private string AV203Otabiertaswwds_63_tfotpatente ;
		private string AV86TFOTPatente ;
		private string AV204Otabiertaswwds_64_tfotpatente_sel ;
		private string AV87TFOTPatente_Sel ;
		private string AV213Otabiertaswwds_73_tfotnombreasesor ;
		private string AV94TFOTNombreAsesor ;
		private string AV214Otabiertaswwds_74_tfotnombreasesor_sel ;
		private string AV95TFOTNombreAsesor_Sel ;
		private string AV217Otabiertaswwds_77_tfot_tgt_motor ;
		private string AV98TFOT_TGT_Motor ;
		private string AV218Otabiertaswwds_78_tfot_tgt_motor_sel ;
		private string AV99TFOT_TGT_Motor_Sel ;
		private string AV223Otabiertaswwds_83_tfot_tgt_color ;
		private string AV104TFOT_TGT_Color ;
		private string AV224Otabiertaswwds_84_tfot_tgt_color_sel ;
		private string AV105TFOT_TGT_Color_Sel ;
		private string AV229Otabiertaswwds_89_tfot_tgt_version ;
		private string AV110TFOT_TGT_Version ;
		private string AV230Otabiertaswwds_90_tfot_tgt_version_sel ;
		private string AV111TFOT_TGT_Version_Sel ;
		private string lV150Otabiertaswwds_10_otpatente1 ;
		private string lV165Otabiertaswwds_25_otpatente2 ;
		private string lV180Otabiertaswwds_40_otpatente3 ;
		private string lV197Otabiertaswwds_57_tfotnombretaller ;
		private string lV203Otabiertaswwds_63_tfotpatente ;
		private string lV213Otabiertaswwds_73_tfotnombreasesor ;
		private string lV217Otabiertaswwds_77_tfot_tgt_motor ;
		private string lV223Otabiertaswwds_83_tfot_tgt_color ;
		private string lV229Otabiertaswwds_89_tfot_tgt_version ;
		private string A1388OTPatente ;
		private string A1385OTNombreTaller ;
		private string A1392OTNombreAsesor ;
		private string A1394OT_TGT_Motor ;
		private string A1397OT_TGT_Color ;
		private string A1400OT_TGT_Version ;
		private string AV13ErrorMessage ;
		private IGxSession AV20Session ;
		/// <summary>
		/// The output file shared by S111, S141, S161, S191 and S121; its ErrCode is the only
		/// failure signal those routines check.
		/// </summary>
		private GxFile AV11TextFile ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider for cursor 0, built in initialize with the P00DS2 result arrays; S161 opens,
		/// reads and closes it.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element buffers into which the provider writes the current row of cursor 0; S161
		/// copies element 0 of each into the matching A field.
		/// </summary>
		private string[] P00DS2_A1403OT_HoraCarga ;
		private bool[] P00DS2_n1403OT_HoraCarga ;
		private string[] P00DS2_A1401OT_TGT_VFABFAB ;
		private bool[] P00DS2_n1401OT_TGT_VFABFAB ;
		private string[] P00DS2_A1400OT_TGT_Version ;
		private bool[] P00DS2_n1400OT_TGT_Version ;
		private string[] P00DS2_A1399OT_TGT_Grupo ;
		private bool[] P00DS2_n1399OT_TGT_Grupo ;
		private string[] P00DS2_A1398OT_TGT_Comision ;
		private bool[] P00DS2_n1398OT_TGT_Comision ;
		private string[] P00DS2_A1397OT_TGT_Color ;
		private bool[] P00DS2_n1397OT_TGT_Color ;
		private string[] P00DS2_A1396OT_TGT_CodigoModelo ;
		private bool[] P00DS2_n1396OT_TGT_CodigoModelo ;
		private string[] P00DS2_A1395OT_TGT_Modelo ;
		private bool[] P00DS2_n1395OT_TGT_Modelo ;
		private string[] P00DS2_A1394OT_TGT_Motor ;
		private bool[] P00DS2_n1394OT_TGT_Motor ;
		private DateTime[] P00DS2_A1393OT_TGT_AaK ;
		private bool[] P00DS2_n1393OT_TGT_AaK ;
		private string[] P00DS2_A1392OTNombreAsesor ;
		private bool[] P00DS2_n1392OTNombreAsesor ;
		private long[] P00DS2_A1389OTKilometraje ;
		private bool[] P00DS2_n1389OTKilometraje ;
		private string[] P00DS2_A1385OTNombreTaller ;
		private bool[] P00DS2_n1385OTNombreTaller ;
		private DateTime[] P00DS2_A1384OTFechaIngreso ;
		private bool[] P00DS2_n1384OTFechaIngreso ;
		private DateTime[] P00DS2_A1383OTFechaEnvio ;
		private bool[] P00DS2_n1383OTFechaEnvio ;
		private DateTime[] P00DS2_A1402OT_FechaCarga ;
		private bool[] P00DS2_n1402OT_FechaCarga ;
		private string[] P00DS2_A1404OTNombreCliente ;
		private bool[] P00DS2_n1404OTNombreCliente ;
		private string[] P00DS2_A1391OTRutCliente ;
		private bool[] P00DS2_n1391OTRutCliente ;
		private string[] P00DS2_A1388OTPatente ;
		private bool[] P00DS2_n1388OTPatente ;
		private string[] P00DS2_A1387OTVIN ;
		private bool[] P00DS2_n1387OTVIN ;
		private string[] P00DS2_A1386OTMarca ;
		private bool[] P00DS2_n1386OTMarca ;
		private string[] P00DS2_A1390OTTipo ;
		private bool[] P00DS2_n1390OTTipo ;
		private string[] P00DS2_A1382OTNumero ;
		private int[] P00DS2_A1380OTHDL ;
		private string[] P00DS2_A1381OTAgente ;
		private string[] P00DS2_A2VELRANEXGrupoID ;
		private bool[] P00DS2_n2VELRANEXGrupoID ;
		/// <summary>
		/// Response object that receives the CSV headers and the file in S191, or the error text in
		/// S121.
		/// </summary>
		private GxHttpResponse AV28HttpResponse ;
		private SdtWWPContext AV9WWPContext ;
		/// <summary>
		/// Column set used by both S141 and S161; its sorted order and visibility flags decide
		/// which values each line contains and in what order.
		/// </summary>
		private SdtWWPColumnsSelector AV16ColumnsSelector ;
		private SdtWWPColumnsSelector AV17ColumnsSelectorAux ;
		private SdtWWPColumnsSelector_Column AV18ColumnsSelector_Column ;
		/// <summary>
		/// Grid state restored in S201; its filter values, dynamic filters and ordering feed the
		/// query built in S161.
		/// </summary>
		private SdtWWPGridState AV68GridState ;
		private SdtWWPGridState_FilterValue AV69GridStateFilterValue ;
		private SdtWWPGridState_DynamicFilter AV66GridStateDynamicFilter ;
	}

}
