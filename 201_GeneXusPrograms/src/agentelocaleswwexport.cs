/*
 * Builds an Excel workbook of agent-local records read through cursor P00D42, filtered and ordered
 * as described by a saved grid state. executePrivate runs a fixed chain of routines: open a
 * randomly named .xlsx file, load the grid state, write one header row per active filter, write
 * the visible column titles, write one row per fetched record, then save and close. Every routine
 * shares instance fields: AV14CellRow is the running sheet row, AV15FirstColumn the left edge, and
 * returnInSub tells the caller to stop at once. When the Excel layer reports an error, the file
 * name comes back empty and the error message holds the document's description.
 */
using System;
 using GeneXus.Data.NTier;
 using GeneXus.Data.NTier.ADO;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Services;
using GeneXus.Storage;
namespace GeneXus.Programs
{
	/// <summary>
	/// A procedure whose entry points return the generated file name and an error message. All
	/// working state lives in instance fields that initialize resets, so one run needs a freshly
	/// initialized instance.
	/// </summary>
	public class agentelocaleswwexport : GXProcedure
	{
		/// <summary>
		/// Standalone constructor. It creates its own context, loads the data stores and sets
		/// IsMain to true, so cleanup later closes the connections this run opened. It also sets
		/// the default theme.
		/// </summary>
		public agentelocaleswwexport( )
		{
			context = new GxContext(  );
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
		/// Constructor for use from another program. It reuses the caller's context and leaves
		/// IsMain false, so cleanup does not close connections that belong to the caller.
		/// </summary>
		public agentelocaleswwexport( IGxContext context )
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
		/// Runs the export synchronously. The outputs are cleared first and initialize rebuilds
		/// every field before executePrivate runs. On success the file name is set and the message
		/// is empty. After an Excel error, S121 has blanked the file name and stored the document's
		/// error description.
		/// </summary>
		public void execute( out string aP0_Filename ,
		                     out string aP1_ErrorMessage )
		{
			this.AV12Filename = "" ;
			this.AV13ErrorMessage = "" ;
			initialize();
			executePrivate();
			aP0_Filename=this.AV12Filename;
			aP1_ErrorMessage=this.AV13ErrorMessage;
		}

		/// <summary>
		/// Same run as execute, but the error message is the return value. The out value lands in
		/// the aP1_ErrorMessage field, and the method returns AV13ErrorMessage, which execute
		/// copied into that field.
		/// </summary>
		public string executeUdp( out string aP0_Filename )
		{
			execute(out aP0_Filename, out aP1_ErrorMessage);
			return AV13ErrorMessage ;
		}

		/// <summary>
		/// Asynchronous variant. It creates a separate instance, copies this context's submit
		/// configuration into it, initializes it and hands it to Submit, which calls
		/// executePrivateCatch with that instance as the state object.
		/// </summary>
		public void executeSubmit( out string aP0_Filename ,
		                           out string aP1_ErrorMessage )
		{
			agentelocaleswwexport objagentelocaleswwexport;
			objagentelocaleswwexport = new agentelocaleswwexport();
			objagentelocaleswwexport.AV12Filename = "" ;
			objagentelocaleswwexport.AV13ErrorMessage = "" ;
			objagentelocaleswwexport.context.SetSubmitInitialConfig(context);
			objagentelocaleswwexport.initialize();
			Submit( executePrivateCatch,objagentelocaleswwexport);
			aP0_Filename=this.AV12Filename;
			aP1_ErrorMessage=this.AV13ErrorMessage;
		}

		/// <summary>
		/// Entry point used by Submit. Any exception thrown while the submitted instance runs is
		/// written to the event log under "Design" and then rethrown, so the failure is not
		/// swallowed.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((agentelocaleswwexport)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The bare throw rethrows the same exception after logging, which keeps its
				// original stack trace.
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Fills AV9WWPContext through loadwwpcontext before any document routine runs.
			new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
			// Each routine clears returnInSub on entry, and S121 sets it after an Excel error.
			// Every check here stops the chain and goes straight to cleanup, so a failed Open
			// never reaches the query or the Save.
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// Rows and columns are 1-based. Filter rows go below row 1, because each dynamic
			// filter row increments AV14CellRow before it writes.
			AV14CellRow = 1;
			AV15FirstColumn = 1;
			// S201 must run before S131 and S161, because both read the filter, operator and
			// ordering fields that S201 fills from the grid state.
			S201 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// The order matters because every step writes at the row where the previous step left
			// AV14CellRow. Filters come first, then titles two rows below them, then data rows
			// under the titles.
			S131 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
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
			S191 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// The success path also ends in cleanup, which closes the connections when this
			// instance is main and then calls ExitApp.
			cleanup();
		}

		/// <summary>
		/// Opens a new workbook under a random name and then checks for an error through S121.
		/// Clear runs only when Open reported no error.
		/// </summary>
		protected void S111( )
		{
			/* 'OPEN DOCUMENT' Routine */
			returnInSub = false;
			// The random value is scaled by 10000 and truncated to int. For example, a random
			// value of 0.4237 gives 4237.
			AV16Random = (int)(NumberUtil.Random( )*10000);
			// Str formats the number into a width of 8 with no decimals, and Trim removes the
			// padding. For example, 4237 yields "AGENTELocalesWWExport-4237.xlsx".
			AV12Filename = "AGENTELocalesWWExport-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV16Random), 8, 0)) + ".xlsx";
			AV11ExcelDocument.Open(AV12Filename);
			// If Open set ErrCode, S121 empties the file name, stores the error description,
			// closes the document and sets returnInSub. This return then skips Clear, and
			// executePrivate stops.
			S121 ();
			if (returnInSub) return;
			AV11ExcelDocument.Clear();
		}

		/// <summary>
		/// Writes one header row for each active filter. Up to three dynamic filters are read from
		/// the grid state, each nested inside the count check for the one before it. After them
		/// come the column filters. For each column filter the "_Sel" value wins over the free-text
		/// value, so at most one row is written per column. The label goes at AV15FirstColumn and
		/// the value one column to its right.
		/// </summary>
		protected void S131( )
		{
			/* 'WRITE FILTERS' Routine */
			returnInSub = false;
			// With no dynamic filters, the whole dynamic block is skipped and the
			// DynamicFiltersEnabled flags keep the false value they have at this point.
			if ( AV33GridState.gxTpr_Dynamicfilters.Count >= 1 )
			{
				// Collection items are 1-based, so Item(1) is the first dynamic filter.
				AV30GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV33GridState.gxTpr_Dynamicfilters.Item(1));
				AV19DynamicFiltersSelector1 = AV30GridStateDynamicFilter.gxTpr_Selected;
				// Only the selector "AGENTEDIRDEST" produces a row. Any other selector is read but
				// writes nothing here.
				if ( StringUtil.StrCmp(AV19DynamicFiltersSelector1, "AGENTEDIRDEST") == 0 )
				{
					AV20DynamicFiltersOperator1 = AV30GridStateDynamicFilter.gxTpr_Operator;
					AV21AgenteDirDest1 = AV30GridStateDynamicFilter.gxTpr_Value;
					// The value is right-trimmed before the emptiness test, so a value of only
					// spaces counts as empty and no row is written.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21AgenteDirDest1)) )
					{
						AV14CellRow = (int)(AV14CellRow+1);
						// The label cell is bold with color index 3. The value cell to its right
						// is italic.
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Bold = 1;
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Color = 3;
						// Operator 0 gives the label "Nombre (Comienza con)" and operator 1 gives
						// "Nombre (Contiene)". Any other operator sets no label text, although the
						// row is still added and its value still written.
						if ( AV20DynamicFiltersOperator1 == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Nombre", "Comienza con", "", "", "", "", "", "", "");
						}
						else if ( AV20DynamicFiltersOperator1 == 1 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Nombre", "Contiene", "", "", "", "", "", "", "");
						}
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Italic = 1;
						GXt_char1 = "";
						// Each value goes through wwp_export_securetext, and that routine's output
						// is what lands in the cell, not the raw filter value.
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV21AgenteDirDest1, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
					}
				}
				// The second filter is examined only when there are at least two.
				// AV22DynamicFiltersEnabled2 becomes true whatever its selector is, and S161
				// passes that flag to the query.
				if ( AV33GridState.gxTpr_Dynamicfilters.Count >= 2 )
				{
					AV22DynamicFiltersEnabled2 = true;
					AV30GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV33GridState.gxTpr_Dynamicfilters.Item(2));
					AV23DynamicFiltersSelector2 = AV30GridStateDynamicFilter.gxTpr_Selected;
					if ( StringUtil.StrCmp(AV23DynamicFiltersSelector2, "AGENTEDIRDEST") == 0 )
					{
						AV24DynamicFiltersOperator2 = AV30GridStateDynamicFilter.gxTpr_Operator;
						AV25AgenteDirDest2 = AV30GridStateDynamicFilter.gxTpr_Value;
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25AgenteDirDest2)) )
						{
							AV14CellRow = (int)(AV14CellRow+1);
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Bold = 1;
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Color = 3;
							if ( AV24DynamicFiltersOperator2 == 0 )
							{
								AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Nombre", "Comienza con", "", "", "", "", "", "", "");
							}
							else if ( AV24DynamicFiltersOperator2 == 1 )
							{
								AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Nombre", "Contiene", "", "", "", "", "", "", "");
							}
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Italic = 1;
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV25AgenteDirDest2, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
						}
					}
					// The third filter follows the same pattern, but only when the list has at
					// least three entries. It sets AV26DynamicFiltersEnabled3.
					if ( AV33GridState.gxTpr_Dynamicfilters.Count >= 3 )
					{
						AV26DynamicFiltersEnabled3 = true;
						AV30GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV33GridState.gxTpr_Dynamicfilters.Item(3));
						AV27DynamicFiltersSelector3 = AV30GridStateDynamicFilter.gxTpr_Selected;
						if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "AGENTEDIRDEST") == 0 )
						{
							AV28DynamicFiltersOperator3 = AV30GridStateDynamicFilter.gxTpr_Operator;
							AV29AgenteDirDest3 = AV30GridStateDynamicFilter.gxTpr_Value;
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29AgenteDirDest3)) )
							{
								AV14CellRow = (int)(AV14CellRow+1);
								AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Bold = 1;
								AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Color = 3;
								if ( AV28DynamicFiltersOperator3 == 0 )
								{
									AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Nombre", "Comienza con", "", "", "", "", "", "", "");
								}
								else if ( AV28DynamicFiltersOperator3 == 1 )
								{
									AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Nombre", "Contiene", "", "", "", "", "", "", "");
								}
								AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Italic = 1;
								GXt_char1 = "";
								new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV29AgenteDirDest3, out  GXt_char1) ;
								AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
							}
						}
					}
				}
			}
			// The row travels through the short GXt_int2 because wwp_exportwritefilter takes the
			// row by ref as a short. The row it hands back becomes AV14CellRow, and the value is
			// then written on that row one column to the right.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV47TFtbCountry_Sel)) )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Pais") ;
				AV14CellRow = (int)(GXt_int2);
				GXt_char1 = "";
				new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV47TFtbCountry_Sel, out  GXt_char1) ;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
			}
			else
			{
				// initialize sets both country fields to "CL", so a "Pais" row is written even
				// when the grid state carries no country filter. Only grid-state values that
				// replace them can change that.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46TFtbCountry)) )
				{
					GXt_int2 = (short)(AV14CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Pais") ;
					AV14CellRow = (int)(GXt_int2);
					GXt_char1 = "";
					new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV46TFtbCountry, out  GXt_char1) ;
					AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
				}
			}
			// The range filter is written when either bound is nonzero. The first call labels the
			// row, and the lower bound goes at FirstColumn+1. A second call with false writes
			// "Hasta" at FirstColumn+2, and the upper bound goes at FirstColumn+3 on the row that
			// call returns. For example, 5 to 0 writes 5 and 0.
			if ( ( AV48TFAgenteCodigo != 0 ) || ( AV49TFAgenteCodigo_To != 0 ) )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Agente Codigo") ;
				AV14CellRow = (int)(GXt_int2);
				// The bounds are written as numbers, not text, so the sheet keeps them numeric.
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Number = (double)(AV48TFAgenteCodigo);
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, false, ref  GXt_int2, (short)(AV15FirstColumn+2), "Hasta") ;
				AV14CellRow = (int)(GXt_int2);
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+3, 1, 1).Number = (double)(AV49TFAgenteCodigo_To);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV51TFAgenteLocalId_Sel)) )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Agente") ;
				AV14CellRow = (int)(GXt_int2);
				GXt_char1 = "";
				new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV51TFAgenteLocalId_Sel, out  GXt_char1) ;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV50TFAgenteLocalId)) )
				{
					GXt_int2 = (short)(AV14CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Agente") ;
					AV14CellRow = (int)(GXt_int2);
					GXt_char1 = "";
					new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV50TFAgenteLocalId, out  GXt_char1) ;
					AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV53TFAgenteDirDest_Sel)) )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Nombre") ;
				AV14CellRow = (int)(GXt_int2);
				GXt_char1 = "";
				new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV53TFAgenteDirDest_Sel, out  GXt_char1) ;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52TFAgenteDirDest)) )
				{
					GXt_int2 = (short)(AV14CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Nombre") ;
					AV14CellRow = (int)(GXt_int2);
					GXt_char1 = "";
					new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV52TFAgenteDirDest, out  GXt_char1) ;
					AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV55TFAgenteTelefonoDest_Sel)) )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Telefono") ;
				AV14CellRow = (int)(GXt_int2);
				GXt_char1 = "";
				new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV55TFAgenteTelefonoDest_Sel, out  GXt_char1) ;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV54TFAgenteTelefonoDest)) )
				{
					GXt_int2 = (short)(AV14CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Telefono") ;
					AV14CellRow = (int)(GXt_int2);
					GXt_char1 = "";
					new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV54TFAgenteTelefonoDest, out  GXt_char1) ;
					AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
				}
			}
			// The status filter is a multi-select list, and all selected codes are joined into one
			// cell. Code 0 appends "Activo" and code 1 appends "Bloqueado". Any other code adds
			// nothing except its separator. For example, [0,1] becomes "Activo, Bloqueado".
			if ( AV57TFAgenteLocalEstado_Sels.Count > 0 )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Estado") ;
				AV14CellRow = (int)(GXt_int2);
				// AV65i counts the items written so far and AV68GXV1 is the 1-based list index.
				// Both start at 1 and advance together, so only the first item clears the cell
				// instead of adding ", ".
				AV65i = 1;
				AV68GXV1 = 1;
				while ( AV68GXV1 <= AV57TFAgenteLocalEstado_Sels.Count )
				{
					// GetNumeric reads the element at the 1-based index, and the value is narrowed
					// to short for the code comparisons below.
					AV58TFAgenteLocalEstado_Sel = (short)(AV57TFAgenteLocalEstado_Sels.GetNumeric(AV68GXV1));
					if ( AV65i == 1 )
					{
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = "";
					}
					else
					{
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text+", ";
					}
					if ( AV58TFAgenteLocalEstado_Sel == 0 )
					{
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text+"Activo";
					}
					else if ( AV58TFAgenteLocalEstado_Sel == 1 )
					{
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text+"Bloqueado";
					}
					AV65i = (long)(AV65i+1);
					AV68GXV1 = (int)(AV68GXV1+1);
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60TFAgenteLocalTaller_Sel)) )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Taller") ;
				AV14CellRow = (int)(GXt_int2);
				GXt_char1 = "";
				new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV60TFAgenteLocalTaller_Sel, out  GXt_char1) ;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV59TFAgenteLocalTaller)) )
				{
					GXt_int2 = (short)(AV14CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Taller") ;
					AV14CellRow = (int)(GXt_int2);
					GXt_char1 = "";
					new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV59TFAgenteLocalTaller, out  GXt_char1) ;
					AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV62TFAgenteKvpsService_Sel)) )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Kvps Service") ;
				AV14CellRow = (int)(GXt_int2);
				GXt_char1 = "";
				new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV62TFAgenteKvpsService_Sel, out  GXt_char1) ;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV61TFAgenteKvpsService)) )
				{
					GXt_int2 = (short)(AV14CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Kvps Service") ;
					AV14CellRow = (int)(GXt_int2);
					GXt_char1 = "";
					new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV61TFAgenteKvpsService, out  GXt_char1) ;
					AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV64TFAgenteKvpsSales_Sel)) )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Kvps Sales") ;
				AV14CellRow = (int)(GXt_int2);
				GXt_char1 = "";
				new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV64TFAgenteKvpsSales_Sel, out  GXt_char1) ;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV63TFAgenteKvpsSales)) )
				{
					GXt_int2 = (short)(AV14CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument, true, ref  GXt_int2, (short)(AV15FirstColumn), "Kvps Sales") ;
					AV14CellRow = (int)(GXt_int2);
					GXt_char1 = "";
					new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  AV63TFAgenteKvpsSales, out  GXt_char1) ;
					AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
				}
			}
			// Advancing by 2 leaves one blank row between the filters and the titles. For example,
			// if the last filter sits on row 4, the titles go on row 6.
			AV14CellRow = (int)(AV14CellRow+2);
		}

		/// <summary>
		/// Writes the title row. The column layout comes from the session XML when present,
		/// otherwise from S151. Columns are sorted by Order, and only visible ones get a cell,
		/// packed from AV15FirstColumn with AV43VisibleColumnCount as the offset. S161 walks the
		/// same sorted collection the same way, so each value lands under its title.
		/// </summary>
		protected void S141( )
		{
			/* 'WRITE COLUMN TITLES' Routine */
			returnInSub = false;
			AV43VisibleColumnCount = 0;
			// An empty session entry means no layout was saved for this grid in the session, so
			// the default layout plus any stored user state is used instead.
			if ( StringUtil.StrCmp(AV31Session.Get("AGENTELocalesWWColumnsSelector"), "") != 0 )
			{
				AV38ColumnsSelectorXML = AV31Session.Get("AGENTELocalesWWColumnsSelector");
				AV35ColumnsSelector.FromXml(AV38ColumnsSelectorXML, null, "", "");
			}
			else
			{
				S151 ();
				if (returnInSub) return;
			}
			// Sorting here also fixes the order that S161 uses, because S161 iterates the same
			// AV35ColumnsSelector object afterwards.
			AV35ColumnsSelector.gxTpr_Columns.Sort("Order");
			AV69GXV2 = 1;
			while ( AV69GXV2 <= AV35ColumnsSelector.gxTpr_Columns.Count )
			{
				AV37ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(AV69GXV2));
				if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
				{
					// The title is the display name, or the column name when the display name is
					// blank, passed through context.GetMessage. For example, a visible third
					// column lands at FirstColumn+2 when the two columns before it are visible.
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = context.GetMessage( ((String.IsNullOrEmpty(StringUtil.RTrim( AV37ColumnsSelector_Column.gxTpr_Displayname))) ? AV37ColumnsSelector_Column.gxTpr_Columnname : AV37ColumnsSelector_Column.gxTpr_Displayname), "");
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Bold = 1;
					// Title cells are bold with color index 11, and the offset advances only for
					// visible columns, so hidden columns leave no gap.
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Color = 11;
					AV43VisibleColumnCount = (long)(AV43VisibleColumnCount+1);
				}
				AV69GXV2 = (int)(AV69GXV2+1);
			}
		}

		/// <summary>
		/// Copies every filter field into its own query parameter field and configures the dynamic
		/// cursor with the filter values, the ordering fields and the current record fields. It
		/// then builds LIKE patterns, executes the cursor and writes one sheet row per fetched
		/// record, stopping early if a line hook sets returnInSub.
		/// </summary>
		protected void S161( )
		{
			/* 'WRITE DATA' Routine */
			returnInSub = false;
			// These parameter copies must be made before dynParam and execute below, which read
			// the copies and not the original filter fields.
			AV71Agentelocaleswwds_1_dynamicfiltersselector1 = AV19DynamicFiltersSelector1;
			AV72Agentelocaleswwds_2_dynamicfiltersoperator1 = AV20DynamicFiltersOperator1;
			AV73Agentelocaleswwds_3_agentedirdest1 = AV21AgenteDirDest1;
			AV74Agentelocaleswwds_4_dynamicfiltersenabled2 = AV22DynamicFiltersEnabled2;
			AV75Agentelocaleswwds_5_dynamicfiltersselector2 = AV23DynamicFiltersSelector2;
			AV76Agentelocaleswwds_6_dynamicfiltersoperator2 = AV24DynamicFiltersOperator2;
			AV77Agentelocaleswwds_7_agentedirdest2 = AV25AgenteDirDest2;
			AV78Agentelocaleswwds_8_dynamicfiltersenabled3 = AV26DynamicFiltersEnabled3;
			AV79Agentelocaleswwds_9_dynamicfiltersselector3 = AV27DynamicFiltersSelector3;
			AV80Agentelocaleswwds_10_dynamicfiltersoperator3 = AV28DynamicFiltersOperator3;
			AV81Agentelocaleswwds_11_agentedirdest3 = AV29AgenteDirDest3;
			AV82Agentelocaleswwds_12_tftbcountry = AV46TFtbCountry;
			AV83Agentelocaleswwds_13_tftbcountry_sel = AV47TFtbCountry_Sel;
			AV84Agentelocaleswwds_14_tfagentecodigo = AV48TFAgenteCodigo;
			AV85Agentelocaleswwds_15_tfagentecodigo_to = AV49TFAgenteCodigo_To;
			AV86Agentelocaleswwds_16_tfagentelocalid = AV50TFAgenteLocalId;
			AV87Agentelocaleswwds_17_tfagentelocalid_sel = AV51TFAgenteLocalId_Sel;
			AV88Agentelocaleswwds_18_tfagentedirdest = AV52TFAgenteDirDest;
			AV89Agentelocaleswwds_19_tfagentedirdest_sel = AV53TFAgenteDirDest_Sel;
			AV90Agentelocaleswwds_20_tfagentetelefonodest = AV54TFAgenteTelefonoDest;
			AV91Agentelocaleswwds_21_tfagentetelefonodest_sel = AV55TFAgenteTelefonoDest_Sel;
			AV92Agentelocaleswwds_22_tfagentelocalestado_sels = AV57TFAgenteLocalEstado_Sels;
			AV93Agentelocaleswwds_23_tfagentelocaltaller = AV59TFAgenteLocalTaller;
			AV94Agentelocaleswwds_24_tfagentelocaltaller_sel = AV60TFAgenteLocalTaller_Sel;
			AV95Agentelocaleswwds_25_tfagentekvpsservice = AV61TFAgenteKvpsService;
			AV96Agentelocaleswwds_26_tfagentekvpsservice_sel = AV62TFAgenteKvpsService_Sel;
			AV97Agentelocaleswwds_27_tfagentekvpssales = AV63TFAgenteKvpsSales;
			AV98Agentelocaleswwds_28_tfagentekvpssales_sel = AV64TFAgenteKvpsSales_Sel;
			/* Using cursor P00D42 */
			pr_acta.dynParam(0, new Object[]{ new Object[]{
												A1242AgenteLocalEstado ,
												AV92Agentelocaleswwds_22_tfagentelocalestado_sels ,
												AV71Agentelocaleswwds_1_dynamicfiltersselector1 ,
												AV72Agentelocaleswwds_2_dynamicfiltersoperator1 ,
												AV73Agentelocaleswwds_3_agentedirdest1 ,
												AV74Agentelocaleswwds_4_dynamicfiltersenabled2 ,
												AV75Agentelocaleswwds_5_dynamicfiltersselector2 ,
												AV76Agentelocaleswwds_6_dynamicfiltersoperator2 ,
												AV77Agentelocaleswwds_7_agentedirdest2 ,
												AV78Agentelocaleswwds_8_dynamicfiltersenabled3 ,
												AV79Agentelocaleswwds_9_dynamicfiltersselector3 ,
												AV80Agentelocaleswwds_10_dynamicfiltersoperator3 ,
												AV81Agentelocaleswwds_11_agentedirdest3 ,
												AV83Agentelocaleswwds_13_tftbcountry_sel ,
												AV82Agentelocaleswwds_12_tftbcountry ,
												AV84Agentelocaleswwds_14_tfagentecodigo ,
												AV85Agentelocaleswwds_15_tfagentecodigo_to ,
												AV87Agentelocaleswwds_17_tfagentelocalid_sel ,
												AV86Agentelocaleswwds_16_tfagentelocalid ,
												AV89Agentelocaleswwds_19_tfagentedirdest_sel ,
												AV88Agentelocaleswwds_18_tfagentedirdest ,
												AV91Agentelocaleswwds_21_tfagentetelefonodest_sel ,
												AV90Agentelocaleswwds_20_tfagentetelefonodest ,
												AV92Agentelocaleswwds_22_tfagentelocalestado_sels.Count ,
												AV94Agentelocaleswwds_24_tfagentelocaltaller_sel ,
												AV93Agentelocaleswwds_23_tfagentelocaltaller ,
												AV96Agentelocaleswwds_26_tfagentekvpsservice_sel ,
												AV95Agentelocaleswwds_25_tfagentekvpsservice ,
												AV98Agentelocaleswwds_28_tfagentekvpssales_sel ,
												AV97Agentelocaleswwds_27_tfagentekvpssales ,
												A1240AgenteDirDest ,
												A1tbCountry ,
												A1212AgenteCodigo ,
												A1213AgenteLocalId ,
												A1241AgenteTelefonoDest ,
												A1243AgenteLocalTaller ,
												A1244AgenteKvpsService ,
												A1245AgenteKvpsSales ,
												AV17OrderedBy ,
												AV18OrderedDsc },
												new int[] {
												2, 10, 2, 10, 2, 10, 2, 3, 3, 3,
												10, 3, 10, 10, 10, 10, 2, 10
												}
			});
			// Free-text values become trailing-wildcard patterns. For example, "Juan  " is
			// right-trimmed to "Juan" and becomes "Juan%". Each dynamic-filter pattern fills two
			// consecutive parameter slots in the execute call.
			lV73Agentelocaleswwds_3_agentedirdest1 = StringUtil.Concat( StringUtil.RTrim( AV73Agentelocaleswwds_3_agentedirdest1), "%", "");
			lV73Agentelocaleswwds_3_agentedirdest1 = StringUtil.Concat( StringUtil.RTrim( AV73Agentelocaleswwds_3_agentedirdest1), "%", "");
			lV77Agentelocaleswwds_7_agentedirdest2 = StringUtil.Concat( StringUtil.RTrim( AV77Agentelocaleswwds_7_agentedirdest2), "%", "");
			lV77Agentelocaleswwds_7_agentedirdest2 = StringUtil.Concat( StringUtil.RTrim( AV77Agentelocaleswwds_7_agentedirdest2), "%", "");
			lV81Agentelocaleswwds_11_agentedirdest3 = StringUtil.Concat( StringUtil.RTrim( AV81Agentelocaleswwds_11_agentedirdest3), "%", "");
			lV81Agentelocaleswwds_11_agentedirdest3 = StringUtil.Concat( StringUtil.RTrim( AV81Agentelocaleswwds_11_agentedirdest3), "%", "");
			// The country pattern is padded on the right with "%" to a length of 3. For example,
			// "CL" becomes "CL%" and "C" becomes "C%%".
			lV82Agentelocaleswwds_12_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV82Agentelocaleswwds_12_tftbcountry), 3, "%");
			lV86Agentelocaleswwds_16_tfagentelocalid = StringUtil.Concat( StringUtil.RTrim( AV86Agentelocaleswwds_16_tfagentelocalid), "%", "");
			lV88Agentelocaleswwds_18_tfagentedirdest = StringUtil.Concat( StringUtil.RTrim( AV88Agentelocaleswwds_18_tfagentedirdest), "%", "");
			lV90Agentelocaleswwds_20_tfagentetelefonodest = StringUtil.Concat( StringUtil.RTrim( AV90Agentelocaleswwds_20_tfagentetelefonodest), "%", "");
			lV93Agentelocaleswwds_23_tfagentelocaltaller = StringUtil.Concat( StringUtil.RTrim( AV93Agentelocaleswwds_23_tfagentelocaltaller), "%", "");
			lV95Agentelocaleswwds_25_tfagentekvpsservice = StringUtil.Concat( StringUtil.RTrim( AV95Agentelocaleswwds_25_tfagentekvpsservice), "%", "");
			lV97Agentelocaleswwds_27_tfagentekvpssales = StringUtil.Concat( StringUtil.RTrim( AV97Agentelocaleswwds_27_tfagentekvpssales), "%", "");
			/* Using cursor P00D42 */
			pr_acta.execute(0, new Object[] {lV73Agentelocaleswwds_3_agentedirdest1, lV73Agentelocaleswwds_3_agentedirdest1, lV77Agentelocaleswwds_7_agentedirdest2, lV77Agentelocaleswwds_7_agentedirdest2, lV81Agentelocaleswwds_11_agentedirdest3, lV81Agentelocaleswwds_11_agentedirdest3, lV82Agentelocaleswwds_12_tftbcountry, AV83Agentelocaleswwds_13_tftbcountry_sel, AV84Agentelocaleswwds_14_tfagentecodigo, AV85Agentelocaleswwds_15_tfagentecodigo_to, lV86Agentelocaleswwds_16_tfagentelocalid, AV87Agentelocaleswwds_17_tfagentelocalid_sel, lV88Agentelocaleswwds_18_tfagentedirdest, AV89Agentelocaleswwds_19_tfagentedirdest_sel, lV90Agentelocaleswwds_20_tfagentetelefonodest, AV91Agentelocaleswwds_21_tfagentetelefonodest_sel, lV93Agentelocaleswwds_23_tfagentelocaltaller, AV94Agentelocaleswwds_24_tfagentelocaltaller_sel, lV95Agentelocaleswwds_25_tfagentekvpsservice, AV96Agentelocaleswwds_26_tfagentekvpsservice_sel, lV97Agentelocaleswwds_27_tfagentekvpssales, AV98Agentelocaleswwds_28_tfagentekvpssales_sel});
			// The loop runs until getStatus for cursor 0 returns 101, and readNext at the bottom
			// fetches the next record. With no matching records, nothing is written and the cursor
			// is closed.
			while ( (pr_acta.getStatus(0) != 101) )
			{
				// After each fetch, element 0 of every P00D42 buffer holds the current record. It
				// is copied into the A fields, and the n fields take the matching null flags for
				// the nullable columns.
				A1245AgenteKvpsSales = P00D42_A1245AgenteKvpsSales[0];
				n1245AgenteKvpsSales = P00D42_n1245AgenteKvpsSales[0];
				A1244AgenteKvpsService = P00D42_A1244AgenteKvpsService[0];
				n1244AgenteKvpsService = P00D42_n1244AgenteKvpsService[0];
				A1243AgenteLocalTaller = P00D42_A1243AgenteLocalTaller[0];
				n1243AgenteLocalTaller = P00D42_n1243AgenteLocalTaller[0];
				A1242AgenteLocalEstado = P00D42_A1242AgenteLocalEstado[0];
				n1242AgenteLocalEstado = P00D42_n1242AgenteLocalEstado[0];
				A1241AgenteTelefonoDest = P00D42_A1241AgenteTelefonoDest[0];
				n1241AgenteTelefonoDest = P00D42_n1241AgenteTelefonoDest[0];
				A1213AgenteLocalId = P00D42_A1213AgenteLocalId[0];
				A1212AgenteCodigo = P00D42_A1212AgenteCodigo[0];
				A1tbCountry = P00D42_A1tbCountry[0];
				A1240AgenteDirDest = P00D42_A1240AgenteDirDest[0];
				n1240AgenteDirDest = P00D42_n1240AgenteDirDest[0];
				// Each record takes the next row, so the first record lands directly below the
				// title row.
				AV14CellRow = (int)(AV14CellRow+1);
				// S172 runs before each line is written. If it sets returnInSub, the cursor is
				// closed before returning so it is not left open.
				S172 ();
				if ( returnInSub )
				{
					pr_acta.close(0);
					returnInSub = true;
					if (true) return;
				}
				// The visible-column walk restarts at offset 0 for every record and mirrors S141.
				// A visible column whose name matches none of the branches still advances the
				// offset, leaving its cell empty.
				AV43VisibleColumnCount = 0;
				AV99GXV3 = 1;
				while ( AV99GXV3 <= AV35ColumnsSelector.gxTpr_Columns.Count )
				{
					AV37ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(AV99GXV3));
					if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
					{
						if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "tbCountry") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1tbCountry, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "AgenteCodigo") == 0 )
						{
							// The agent code is written as a number, while the other text values
							// first pass through wwp_export_securetext.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A1212AgenteCodigo);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "AgenteLocalId") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1213AgenteLocalId, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "AgenteDirDest") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1240AgenteDirDest, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "AgenteTelefonoDest") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1241AgenteTelefonoDest, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "AgenteLocalEstado") == 0 )
						{
							// The status cell is cleared first, then code 0 becomes "Activo" and
							// code 1 becomes "Bloqueado". Any other code leaves the cell blank.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = "";
							if ( A1242AgenteLocalEstado == 0 )
							{
								AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = "Activo";
							}
							else if ( A1242AgenteLocalEstado == 1 )
							{
								AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = "Bloqueado";
							}
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "AgenteLocalTaller") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1243AgenteLocalTaller, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "AgenteKvpsService") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1244AgenteKvpsService, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "AgenteKvpsSales") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1245AgenteKvpsSales, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						AV43VisibleColumnCount = (long)(AV43VisibleColumnCount+1);
					}
					AV99GXV3 = (int)(AV99GXV3+1);
				}
				// S182 runs after each written line and can end the export the same way S172 can,
				// closing the cursor first.
				S182 ();
				if ( returnInSub )
				{
					pr_acta.close(0);
					returnInSub = true;
					if (true) return;
				}
				pr_acta.readNext(0);
			}
			// Closes cursor 0 after the last record has been read.
			pr_acta.close(0);
		}

		/// <summary>
		/// Saves and then checks for errors. If Save failed, S121 has already closed the document
		/// and set returnInSub, so this return skips the second Close. Otherwise the document is
		/// closed here.
		/// </summary>
		protected void S191( )
		{
			/* 'CLOSE DOCUMENT' Routine */
			returnInSub = false;
			AV11ExcelDocument.Save();
			S121 ();
			if (returnInSub) return;
			AV11ExcelDocument.Close();
		}

		/// <summary>
		/// Shared error check for the Excel document. A nonzero ErrCode empties AV12Filename,
		/// copies ErrDescription into AV13ErrorMessage, closes the document and sets returnInSub
		/// for the caller to act on. With no error the flag stays false.
		/// </summary>
		protected void S121( )
		{
			/* 'CHECK ERRORS' Routine */
			returnInSub = false;
			if ( AV11ExcelDocument.ErrCode != 0 )
			{
				AV12Filename = "";
				AV13ErrorMessage = AV11ExcelDocument.ErrDescription;
				AV11ExcelDocument.Close();
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Builds the default layout with nine columns, all visible. If a stored user layout exists
		/// for "AGENTELocalesWWColumnsSelector", it is parsed into AV36ColumnsSelectorAux and
		/// merged into the default through wwp_columnselector_updatecolumns.
		/// </summary>
		protected void S151( )
		{
			/* 'LOADCOLUMNSSELECTOR' Routine */
			returnInSub = false;
			AV35ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "tbCountry", "", "Pais", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "AgenteCodigo", "", "Agente Codigo", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "AgenteLocalId", "", "Agente", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "AgenteDirDest", "", "Nombre", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "AgenteTelefonoDest", "", "Telefono", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "AgenteLocalEstado", "", "Estado", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "AgenteLocalTaller", "", "Taller", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "AgenteKvpsService", "", "Kvps Service", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "AgenteKvpsSales", "", "Kvps Sales", true, "") ;
			// GXt_char1 is seeded with the current value, but the call overwrites it through its
			// out parameter, so only the loaded state is kept.
			GXt_char1 = AV39UserCustomValue;
			new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute( "AGENTELocalesWWColumnsSelector", out  GXt_char1) ;
			AV39UserCustomValue = GXt_char1;
			// A blank or all-space stored value leaves the default layout untouched.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39UserCustomValue)) )
			{
				AV36ColumnsSelectorAux.FromXml(AV39UserCustomValue, null, "", "");
				new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV36ColumnsSelectorAux, ref  AV35ColumnsSelector) ;
			}
		}

		/// <summary>
		/// Loads the grid state from the session key "AGENTELocalesWWGridState" when it is
		/// non-empty, otherwise from loadgridstate. It then reads the ordering and matches each
		/// filter value by name into its field. Names that match nothing are ignored, and a
		/// repeated name overwrites the earlier value.
		/// </summary>
		protected void S201( )
		{
			/* 'LOADGRIDSTATE' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV31Session.Get("AGENTELocalesWWGridState"), "") == 0 )
			{
				AV33GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "AGENTELocalesWWGridState"), null, "", "");
			}
			else
			{
				AV33GridState.FromXml(AV31Session.Get("AGENTELocalesWWGridState"), null, "", "");
			}
			// The ordering is taken from the grid state and handed to the cursor in S161, which
			// has no other source for the sort order.
			AV17OrderedBy = AV33GridState.gxTpr_Orderedby;
			AV18OrderedDsc = AV33GridState.gxTpr_Ordereddsc;
			AV100GXV4 = 1;
			while ( AV100GXV4 <= AV33GridState.gxTpr_Filtervalues.Count )
			{
				AV34GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV33GridState.gxTpr_Filtervalues.Item(AV100GXV4));
				if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
				{
					AV46TFtbCountry = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY_SEL") == 0 )
				{
					AV47TFtbCountry_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFAGENTECODIGO") == 0 )
				{
					// Value and Valueto are parsed with "." as the decimal separator and truncated
					// to int. For example, "10" and "20" give the range 10 to 20.
					AV48TFAgenteCodigo = (int)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
					AV49TFAgenteCodigo_To = (int)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFAGENTELOCALID") == 0 )
				{
					AV50TFAgenteLocalId = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFAGENTELOCALID_SEL") == 0 )
				{
					AV51TFAgenteLocalId_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFAGENTEDIRDEST") == 0 )
				{
					AV52TFAgenteDirDest = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFAGENTEDIRDEST_SEL") == 0 )
				{
					AV53TFAgenteDirDest_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFAGENTETELEFONODEST") == 0 )
				{
					AV54TFAgenteTelefonoDest = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFAGENTETELEFONODEST_SEL") == 0 )
				{
					AV55TFAgenteTelefonoDest_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFAGENTELOCALESTADO_SEL") == 0 )
				{
					AV56TFAgenteLocalEstado_SelsJson = AV34GridStateFilterValue.gxTpr_Value;
					// The status selection arrives as a JSON string and is parsed into the short
					// collection. For example, "[0,1]" yields the codes 0 and 1.
					AV57TFAgenteLocalEstado_Sels.FromJSonString(AV56TFAgenteLocalEstado_SelsJson, null);
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFAGENTELOCALTALLER") == 0 )
				{
					AV59TFAgenteLocalTaller = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFAGENTELOCALTALLER_SEL") == 0 )
				{
					AV60TFAgenteLocalTaller_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFAGENTEKVPSSERVICE") == 0 )
				{
					AV61TFAgenteKvpsService = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFAGENTEKVPSSERVICE_SEL") == 0 )
				{
					AV62TFAgenteKvpsService_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFAGENTEKVPSSALES") == 0 )
				{
					AV63TFAgenteKvpsSales = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFAGENTEKVPSSALES_SEL") == 0 )
				{
					AV64TFAgenteKvpsSales_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				AV100GXV4 = (int)(AV100GXV4+1);
			}
		}

		/// <summary>
		/// Hook that runs before each data line. It only clears returnInSub, so it never stops the
		/// export.
		/// </summary>
		protected void S172( )
		{
			/* 'BEFORELINE' Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Hook that runs after each data line. Like S172, it only clears returnInSub.
		/// </summary>
		protected void S182( )
		{
			/* 'AFTERLINE' Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Ends every run. Open cursors are closed first, connections are closed only when this
		/// instance created its own context, and then ExitApp is called.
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
		/// Resets every field so a run starts from known values. It also creates the
		/// DataStoreProvider for the query. The P00D42 buffers are handed to the provider in one
		/// list for cursor 0, and S161 reads element 0 of each buffer after every fetch.
		/// </summary>
		public override void initialize( )
		{
			AV12Filename = "";
			AV13ErrorMessage = "";
			AV9WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
			// A new ExcelDocumentI is created on each initialize. S111 opens it and S191 or S121
			// closes it.
			AV11ExcelDocument = new GeneXus.Office.ExcelDocumentI();
			AV33GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
			AV30GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
			AV19DynamicFiltersSelector1 = "";
			AV21AgenteDirDest1 = "";
			AV23DynamicFiltersSelector2 = "";
			AV25AgenteDirDest2 = "";
			AV27DynamicFiltersSelector3 = "";
			AV29AgenteDirDest3 = "";
			// Both country filters default to "CL", so the query filters on that country unless
			// the grid state supplies other values.
			AV47TFtbCountry_Sel = "CL";
			AV46TFtbCountry = "CL";
			AV51TFAgenteLocalId_Sel = "";
			AV50TFAgenteLocalId = "";
			AV53TFAgenteDirDest_Sel = "";
			AV52TFAgenteDirDest = "";
			AV55TFAgenteTelefonoDest_Sel = "";
			AV54TFAgenteTelefonoDest = "";
			AV57TFAgenteLocalEstado_Sels = new GxSimpleCollection<short>();
			AV58TFAgenteLocalEstado_Sel = 0;
			AV60TFAgenteLocalTaller_Sel = "";
			AV59TFAgenteLocalTaller = "";
			AV62TFAgenteKvpsService_Sel = "";
			AV61TFAgenteKvpsService = "";
			AV64TFAgenteKvpsSales_Sel = "";
			AV63TFAgenteKvpsSales = "";
			AV31Session = context.GetSession();
			AV38ColumnsSelectorXML = "";
			AV35ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV71Agentelocaleswwds_1_dynamicfiltersselector1 = "";
			AV73Agentelocaleswwds_3_agentedirdest1 = "";
			AV75Agentelocaleswwds_5_dynamicfiltersselector2 = "";
			AV77Agentelocaleswwds_7_agentedirdest2 = "";
			AV79Agentelocaleswwds_9_dynamicfiltersselector3 = "";
			AV81Agentelocaleswwds_11_agentedirdest3 = "";
			AV82Agentelocaleswwds_12_tftbcountry = "";
			AV83Agentelocaleswwds_13_tftbcountry_sel = "";
			AV86Agentelocaleswwds_16_tfagentelocalid = "";
			AV87Agentelocaleswwds_17_tfagentelocalid_sel = "";
			AV88Agentelocaleswwds_18_tfagentedirdest = "";
			AV89Agentelocaleswwds_19_tfagentedirdest_sel = "";
			AV90Agentelocaleswwds_20_tfagentetelefonodest = "";
			AV91Agentelocaleswwds_21_tfagentetelefonodest_sel = "";
			AV92Agentelocaleswwds_22_tfagentelocalestado_sels = new GxSimpleCollection<short>();
			AV93Agentelocaleswwds_23_tfagentelocaltaller = "";
			AV94Agentelocaleswwds_24_tfagentelocaltaller_sel = "";
			AV95Agentelocaleswwds_25_tfagentekvpsservice = "";
			AV96Agentelocaleswwds_26_tfagentekvpsservice_sel = "";
			AV97Agentelocaleswwds_27_tfagentekvpssales = "";
			AV98Agentelocaleswwds_28_tfagentekvpssales_sel = "";
			scmdbuf = "";
			lV73Agentelocaleswwds_3_agentedirdest1 = "";
			lV77Agentelocaleswwds_7_agentedirdest2 = "";
			lV81Agentelocaleswwds_11_agentedirdest3 = "";
			lV82Agentelocaleswwds_12_tftbcountry = "";
			lV86Agentelocaleswwds_16_tfagentelocalid = "";
			lV88Agentelocaleswwds_18_tfagentedirdest = "";
			lV90Agentelocaleswwds_20_tfagentetelefonodest = "";
			lV93Agentelocaleswwds_23_tfagentelocaltaller = "";
			lV95Agentelocaleswwds_25_tfagentekvpsservice = "";
			lV97Agentelocaleswwds_27_tfagentekvpssales = "";
			A1240AgenteDirDest = "";
			A1tbCountry = "";
			A1213AgenteLocalId = "";
			A1241AgenteTelefonoDest = "";
			A1243AgenteLocalTaller = "";
			A1244AgenteKvpsService = "";
			A1245AgenteKvpsSales = "";
			P00D42_A1245AgenteKvpsSales = new string[] {""} ;
			P00D42_n1245AgenteKvpsSales = new bool[] {false} ;
			P00D42_A1244AgenteKvpsService = new string[] {""} ;
			P00D42_n1244AgenteKvpsService = new bool[] {false} ;
			P00D42_A1243AgenteLocalTaller = new string[] {""} ;
			P00D42_n1243AgenteLocalTaller = new bool[] {false} ;
			// Each buffer holds a single element, enough for the one current record the cursor
			// fills per fetch.
			P00D42_A1242AgenteLocalEstado = new short[1] ;
			P00D42_n1242AgenteLocalEstado = new bool[] {false} ;
			P00D42_A1241AgenteTelefonoDest = new string[] {""} ;
			P00D42_n1241AgenteTelefonoDest = new bool[] {false} ;
			P00D42_A1213AgenteLocalId = new string[] {""} ;
			P00D42_A1212AgenteCodigo = new int[1] ;
			P00D42_A1tbCountry = new string[] {""} ;
			P00D42_A1240AgenteDirDest = new string[] {""} ;
			P00D42_n1240AgenteDirDest = new bool[] {false} ;
			AV39UserCustomValue = "";
			GXt_char1 = "";
			AV36ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			AV34GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
			AV56TFAgenteLocalEstado_SelsJson = "";
			pr_acta = new DataStoreProvider(context, new agentelocaleswwexport__acta(),
				new Object[][] {
				new Object[] {
				P00D42_A1245AgenteKvpsSales, P00D42_n1245AgenteKvpsSales, P00D42_A1244AgenteKvpsService, P00D42_n1244AgenteKvpsService, P00D42_A1243AgenteLocalTaller, P00D42_n1243AgenteLocalTaller, P00D42_A1242AgenteLocalEstado, P00D42_n1242AgenteLocalEstado, P00D42_A1241AgenteTelefonoDest, P00D42_n1241AgenteTelefonoDest,
				P00D42_A1213AgenteLocalId, P00D42_A1212AgenteCodigo, P00D42_A1tbCountry, P00D42_A1240AgenteDirDest, P00D42_n1240AgenteDirDest
				}
			}
			);
			// Clears the context error code before the run begins.
			context.Gx_err = 0;
		}

		private short AV20DynamicFiltersOperator1 ;
		private short AV24DynamicFiltersOperator2 ;
		private short AV28DynamicFiltersOperator3 ;
		private short AV58TFAgenteLocalEstado_Sel ;
		private short GXt_int2 ;
		private short AV72Agentelocaleswwds_2_dynamicfiltersoperator1 ;
		private short AV76Agentelocaleswwds_6_dynamicfiltersoperator2 ;
		private short AV80Agentelocaleswwds_10_dynamicfiltersoperator3 ;
		private short A1242AgenteLocalEstado ;
		/// <summary>
		/// Sort column and direction from the grid state, passed to the dynamic cursor in S161.
		/// </summary>
		private short AV17OrderedBy ;
		/// <summary>
		/// Current 1-based sheet row, shared and advanced by the filter, title and data routines.
		/// </summary>
		private int AV14CellRow ;
		private int AV15FirstColumn ;
		private int AV16Random ;
		private int AV48TFAgenteCodigo ;
		private int AV49TFAgenteCodigo_To ;
		private int AV68GXV1 ;
		private int AV69GXV2 ;
		private int AV84Agentelocaleswwds_14_tfagentecodigo ;
		private int AV85Agentelocaleswwds_15_tfagentecodigo_to ;
		private int AV92Agentelocaleswwds_22_tfagentelocalestado_sels_Count ;
		private int A1212AgenteCodigo ;
		private int AV99GXV3 ;
		private int AV100GXV4 ;
		private long AV65i ;
		/// <summary>
		/// Offset from AV15FirstColumn of the next visible column. It is reset for the title row
		/// and for every data row.
		/// </summary>
		private long AV43VisibleColumnCount ;
		private string AV47TFtbCountry_Sel ;
		private string AV46TFtbCountry ;
		private string AV82Agentelocaleswwds_12_tftbcountry ;
		private string AV83Agentelocaleswwds_13_tftbcountry_sel ;
		private string scmdbuf ;
		private string lV82Agentelocaleswwds_12_tftbcountry ;
		private string A1tbCountry ;
		private string GXt_char1 ;
		/// <summary>
		/// Early-exit flag. Every routine clears it on entry, and S121 sets it after an Excel
		/// error.
		/// </summary>
		private bool returnInSub ;
		private bool AV22DynamicFiltersEnabled2 ;
		private bool AV26DynamicFiltersEnabled3 ;
		private bool AV74Agentelocaleswwds_4_dynamicfiltersenabled2 ;
		private bool AV78Agentelocaleswwds_8_dynamicfiltersenabled3 ;
		private bool AV18OrderedDsc ;
		private bool n1245AgenteKvpsSales ;
		private bool n1244AgenteKvpsService ;
		private bool n1243AgenteLocalTaller ;
		private bool n1242AgenteLocalEstado ;
		private bool n1241AgenteTelefonoDest ;
		private bool n1240AgenteDirDest ;
		private string AV38ColumnsSelectorXML ;
		private string AV39UserCustomValue ;
		private string AV56TFAgenteLocalEstado_SelsJson ;
		private string AV12Filename ;
		private string AV13ErrorMessage ;
		private string AV19DynamicFiltersSelector1 ;
		private string AV21AgenteDirDest1 ;
		private string AV23DynamicFiltersSelector2 ;
		private string AV25AgenteDirDest2 ;
		private string AV27DynamicFiltersSelector3 ;
		private string AV29AgenteDirDest3 ;
		private string AV51TFAgenteLocalId_Sel ;
		private string AV50TFAgenteLocalId ;
		private string AV53TFAgenteDirDest_Sel ;
		private string AV52TFAgenteDirDest ;
		private string AV55TFAgenteTelefonoDest_Sel ;
		private string AV54TFAgenteTelefonoDest ;
		private string AV60TFAgenteLocalTaller_Sel ;
		private string AV59TFAgenteLocalTaller ;
		private string AV62TFAgenteKvpsService_Sel ;
		private string AV61TFAgenteKvpsService ;
		private string AV64TFAgenteKvpsSales_Sel ;
		private string AV63TFAgenteKvpsSales ;
		private string AV71Agentelocaleswwds_1_dynamicfiltersselector1 ;
		private string AV73Agentelocaleswwds_3_agentedirdest1 ;
		private string AV75Agentelocaleswwds_5_dynamicfiltersselector2 ;
		private string AV77Agentelocaleswwds_7_agentedirdest2 ;
		private string AV79Agentelocaleswwds_9_dynamicfiltersselector3 ;
		private string AV81Agentelocaleswwds_11_agentedirdest3 ;
		private string AV86Agentelocaleswwds_16_tfagentelocalid ;
		private string AV87Agentelocaleswwds_17_tfagentelocalid_sel ;
		private string AV88Agentelocaleswwds_18_tfagentedirdest ;
		private string AV89Agentelocaleswwds_19_tfagentedirdest_sel ;
		private string AV90Agentelocaleswwds_20_tfagentetelefonodest ;
		private string AV91Agentelocaleswwds_21_tfagentetelefonodest_sel ;
		private string AV93Agentelocaleswwds_23_tfagentelocaltaller ;
		private string AV94Agentelocaleswwds_24_tfagentelocaltaller_sel ;
		private string AV95Agentelocaleswwds_25_tfagentekvpsservice ;
		private string AV96Agentelocaleswwds_26_tfagentekvpsservice_sel ;
		private string AV97Agentelocaleswwds_27_tfagentekvpssales ;
		private string AV98Agentelocaleswwds_28_tfagentekvpssales_sel ;
		private string lV73Agentelocaleswwds_3_agentedirdest1 ;
		private string lV77Agentelocaleswwds_7_agentedirdest2 ;
		private string lV81Agentelocaleswwds_11_agentedirdest3 ;
		private string lV86Agentelocaleswwds_16_tfagentelocalid ;
		private string lV88Agentelocaleswwds_18_tfagentedirdest ;
		private string lV90Agentelocaleswwds_20_tfagentetelefonodest ;
		private string lV93Agentelocaleswwds_23_tfagentelocaltaller ;
		private string lV95Agentelocaleswwds_25_tfagentekvpsservice ;
		private string lV97Agentelocaleswwds_27_tfagentekvpssales ;
		private string A1240AgenteDirDest ;
		private string A1213AgenteLocalId ;
		private string A1241AgenteTelefonoDest ;
		private string A1243AgenteLocalTaller ;
		private string A1244AgenteKvpsService ;
		private string A1245AgenteKvpsSales ;
		private string aP0_Filename ;
		private string aP1_ErrorMessage ;
		/// <summary>
		/// Provider for the "acta" cursor used in S161. It is created in initialize together with
		/// its result buffers.
		/// </summary>
		private IDataStoreProvider pr_acta ;
		private string[] P00D42_A1245AgenteKvpsSales ;
		private bool[] P00D42_n1245AgenteKvpsSales ;
		private string[] P00D42_A1244AgenteKvpsService ;
		private bool[] P00D42_n1244AgenteKvpsService ;
		private string[] P00D42_A1243AgenteLocalTaller ;
		private bool[] P00D42_n1243AgenteLocalTaller ;
		private short[] P00D42_A1242AgenteLocalEstado ;
		private bool[] P00D42_n1242AgenteLocalEstado ;
		private string[] P00D42_A1241AgenteTelefonoDest ;
		private bool[] P00D42_n1241AgenteTelefonoDest ;
		private string[] P00D42_A1213AgenteLocalId ;
		private int[] P00D42_A1212AgenteCodigo ;
		private string[] P00D42_A1tbCountry ;
		private string[] P00D42_A1240AgenteDirDest ;
		private bool[] P00D42_n1240AgenteDirDest ;
		private GeneXus.Utils.GxSimpleCollection<short> AV57TFAgenteLocalEstado_Sels ;
		private GeneXus.Utils.GxSimpleCollection<short> AV92Agentelocaleswwds_22_tfagentelocalestado_sels ;
		/// <summary>
		/// The workbook being written. It is opened in S111, filled by S131, S141 and S161, and
		/// saved and closed in S191, or closed early by S121.
		/// </summary>
		private GeneXus.Office.ExcelDocumentI AV11ExcelDocument ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV9WWPContext ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV33GridState ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue AV34GridStateFilterValue ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter AV30GridStateDynamicFilter ;
		/// <summary>
		/// Column layout shared by S141 and S161, so titles and values stay aligned.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV35ColumnsSelector ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV36ColumnsSelectorAux ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column AV37ColumnsSelector_Column ;
		private GeneXus.Http.IGxSession AV31Session ;
		private GeneXus.Data.IGxDataStore dsSytaVia;
		private GeneXus.Data.IGxDataStore dsAzure;
		private GeneXus.Data.IGxDataStore dsActa;
		private GeneXus.Data.IGxDataStore dsGAM;
		private GeneXus.Data.IGxDataStore dsDefault;
	}

}
