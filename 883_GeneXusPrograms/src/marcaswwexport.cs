/*
 * Builds an Excel workbook of brand records, with code, name, short name and state columns, and
 * returns its file name or an error message. The rows follow the filters, order and visible
 * columns of a saved grid. executePrivate runs a fixed chain of subroutines: open the workbook,
 * load the grid state, write the filter summary, write the column titles, query and write one row
 * per record, then save and close. The chain must keep this order, because S131 reads the filters
 * loaded by S201 and S161 reuses the column selector built by S141. All steps share AV14CellRow as
 * the next free row and AV11ExcelDocument as the open workbook. After each step, returnInSub is
 * checked, and a true value stops the chain and runs cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Office;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Security;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure class with two ways to run: a direct synchronous call through execute or
	/// executeUdp, or a call handed to Submit through executePrivateCatch. Both end in the same
	/// executePrivate chain.
	/// </summary>
	public class marcaswwexport : GXProcedure
   {
		/// <summary>
		/// Standalone entry. It creates its own context and loads the data stores into it. IsMain
		/// is true, so cleanup also closes the database connections.
		/// </summary>
		public marcaswwexport( )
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
		/// Nested entry that shares the caller's context. IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public marcaswwexport( IGxContext context )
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
		/// Both outputs are cleared and every working field is rebuilt by initialize before the
		/// chain runs. On success, aP0_Filename holds the generated workbook name and
		/// aP1_ErrorMessage is empty. On an Excel error, S121 has already cleared the file name and
		/// stored the error description.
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
		/// Same run as execute, but the error message is the return value and the file name is the
		/// only out parameter. The message's out slot is the aP1_ErrorMessage field.
		/// </summary>
		public string executeUdp( out string aP0_Filename )
		{
			execute(out aP0_Filename, out aP1_ErrorMessage);
			return AV13ErrorMessage ;
		}

		/// <summary>
		/// A fresh instance with its own context is set up with this context's submit configuration
		/// and initialized, then handed to Submit. The out parameters are filled from this
		/// instance's own fields, not from the submitted instance.
		/// </summary>
		public void executeSubmit( out string aP0_Filename ,
								  out string aP1_ErrorMessage )
		{
			marcaswwexport objmarcaswwexport;
			objmarcaswwexport = new marcaswwexport();
			objmarcaswwexport.AV12Filename = "" ;
			objmarcaswwexport.AV13ErrorMessage = "" ;
			objmarcaswwexport.context.SetSubmitInitialConfig(context);
			objmarcaswwexport.initialize();
			Submit( executePrivateCatch,objmarcaswwexport);
			aP0_Filename=this.AV12Filename;
			aP1_ErrorMessage=this.AV13ErrorMessage;
		}

		/// <summary>
		/// Runs the chain on the instance passed as state. Any exception is written to the event
		/// log under "Design" and then rethrown, so the failure is not swallowed.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((marcaswwexport)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// The WWP context is loaded first, before any Excel work. Each later step can set
		/// returnInSub. When it does, the remaining steps are skipped and cleanup runs once.
		/// </summary>
		void executePrivate( )
		{
			new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
			/* Execute user event: S111 */
			S111 ();
			if ( returnInSub )
			{
				this.cleanup();
				return;
			}
			// Row 1 is the starting row. S131 moves the row forward before each filter line and
			// adds 2 at the end. With no filters active, the titles land on row 3 and the first
			// record on row 4. With one dynamic filter, that filter goes on row 2 and the titles
			// land on row 4.
			AV14CellRow = 1;
			AV15FirstColumn = 1;
			/* Execute user event: S201 */
			S201 ();
			if ( returnInSub )
			{
				this.cleanup();
				return;
			}
			/* Execute user event: S131 */
			S131 ();
			if ( returnInSub )
			{
				this.cleanup();
				return;
			}
			/* Execute user event: S141 */
			S141 ();
			if ( returnInSub )
			{
				this.cleanup();
				return;
			}
			/* Execute user event: S161 */
			S161 ();
			if ( returnInSub )
			{
				this.cleanup();
				return;
			}
			/* Execute user event: S191 */
			S191 ();
			if ( returnInSub )
			{
				this.cleanup();
				return;
			}
			this.cleanup();
		}

		protected void S111( )
		{
			/* 'EXCELTITLE' Routine */
			returnInSub = false;
			// The random value is scaled by 10000 and truncated to an int, then formatted with no
			// decimals and trimmed. For example, 0.4321 gives 4321 and the name
			// "MarcasWWExport-4321.xlsx".
			AV16Random = (int)(NumberUtil.Random( )*10000);
			AV12Filename = "MarcasWWExport-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV16Random), 8, 0)) + ".xlsx";
			// The workbook must open before anything is written. S121 checks the error code right
			// after opening; on failure it closes the document and sets returnInSub, which
			// executePrivate then sees.
			AV11ExcelDocument.Open(AV12Filename);
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) return;
			// Clear runs only after a clean open, so every row written later starts from an empty
			// sheet.
			AV11ExcelDocument.Clear();
		}

		protected void S131( )
		{
			/* 'EXCELFILTERS' Routine */
			returnInSub = false;
			// Up to three dynamic filter slots are read. Slots are nested, so slot 2 is looked at
			// only when at least two exist, and slot 3 only when three exist. Only the
			// "MARCANOMBRE" selector with a non-blank value writes a line: a bold label in color
			// 3, then the value in italics in the next column.
			if ( AV33GridState.gxTpr_Dynamicfilters.Count >= 1 )
			{
				AV30GridStateDynamicFilter = ((SdtWWPGridState_DynamicFilter)AV33GridState.gxTpr_Dynamicfilters.Item(1));
				AV19DynamicFiltersSelector1 = AV30GridStateDynamicFilter.gxTpr_Selected;
				if ( StringUtil.StrCmp(AV19DynamicFiltersSelector1, "MARCANOMBRE") == 0 )
				{
					AV20DynamicFiltersOperator1 = AV30GridStateDynamicFilter.gxTpr_Operator;
					AV21MarcaNombre1 = AV30GridStateDynamicFilter.gxTpr_Value;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21MarcaNombre1)) )
					{
						AV14CellRow = (int)(AV14CellRow+1);
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Bold = 1;
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Color = 3;
						// Operator 0 labels the line "Comienza con" and operator 1 labels it
						// "Contiene". Any other operator leaves the label cell without text, but
						// the value cell is still written.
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
						// The filter value is passed through wwp_export_securetext, and its
						// output, not the raw value, is what goes into the cell.
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( AV21MarcaNombre1, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
					}
				}
				if ( AV33GridState.gxTpr_Dynamicfilters.Count >= 2 )
				{
					// The enabled flag is set whenever the second slot exists, whatever its
					// selector. S161 passes this flag on to the query parameters.
					AV22DynamicFiltersEnabled2 = true;
					AV30GridStateDynamicFilter = ((SdtWWPGridState_DynamicFilter)AV33GridState.gxTpr_Dynamicfilters.Item(2));
					AV23DynamicFiltersSelector2 = AV30GridStateDynamicFilter.gxTpr_Selected;
					if ( StringUtil.StrCmp(AV23DynamicFiltersSelector2, "MARCANOMBRE") == 0 )
					{
						AV24DynamicFiltersOperator2 = AV30GridStateDynamicFilter.gxTpr_Operator;
						AV25MarcaNombre2 = AV30GridStateDynamicFilter.gxTpr_Value;
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25MarcaNombre2)) )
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
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( AV25MarcaNombre2, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
						}
					}
					if ( AV33GridState.gxTpr_Dynamicfilters.Count >= 3 )
					{
						AV26DynamicFiltersEnabled3 = true;
						AV30GridStateDynamicFilter = ((SdtWWPGridState_DynamicFilter)AV33GridState.gxTpr_Dynamicfilters.Item(3));
						AV27DynamicFiltersSelector3 = AV30GridStateDynamicFilter.gxTpr_Selected;
						if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "MARCANOMBRE") == 0 )
						{
							AV28DynamicFiltersOperator3 = AV30GridStateDynamicFilter.gxTpr_Operator;
							AV29MarcaNombre3 = AV30GridStateDynamicFilter.gxTpr_Value;
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29MarcaNombre3)) )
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
								new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( AV29MarcaNombre3, out  GXt_char1) ;
								AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
							}
						}
					}
				}
			}
			// Each column filter writes at most one line. The _Sel value takes precedence over the
			// free-text value, and a blank _Sel falls back to the text. wwp_exportwritefilter
			// receives the row through the short GXt_int2 by ref, and the row it returns becomes
			// AV14CellRow. The row must therefore stay within short range.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV47TFMarcaCodigo_Sel)) )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true, ref  GXt_int2, (short)(AV15FirstColumn),  "Codigo") ;
				AV14CellRow = (int)(GXt_int2);
				GXt_char1 = "";
				new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( AV47TFMarcaCodigo_Sel, out  GXt_char1) ;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
			}
			else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46TFMarcaCodigo)) )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true, ref  GXt_int2, (short)(AV15FirstColumn),  "Codigo") ;
				AV14CellRow = (int)(GXt_int2);
				GXt_char1 = "";
				new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( AV46TFMarcaCodigo, out  GXt_char1) ;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
			}
			// Same precedence as the code filter: the name selection wins over the name text.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV49TFMarcaNombre_Sel)) )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true, ref  GXt_int2, (short)(AV15FirstColumn),  "Nombre") ;
				AV14CellRow = (int)(GXt_int2);
				GXt_char1 = "";
				new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( AV49TFMarcaNombre_Sel, out  GXt_char1) ;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
			}
			else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48TFMarcaNombre)) )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true, ref  GXt_int2, (short)(AV15FirstColumn),  "Nombre") ;
				AV14CellRow = (int)(GXt_int2);
				GXt_char1 = "";
				new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( AV48TFMarcaNombre, out  GXt_char1) ;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
			}
			// Same precedence for the short name: the selection wins over the text.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV51TFMarcaNombreCorto_Sel)) )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true, ref  GXt_int2, (short)(AV15FirstColumn),  "Nombre Corto") ;
				AV14CellRow = (int)(GXt_int2);
				GXt_char1 = "";
				new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( AV51TFMarcaNombreCorto_Sel, out  GXt_char1) ;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
			}
			else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV50TFMarcaNombreCorto)) )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true, ref  GXt_int2, (short)(AV15FirstColumn),  "Nombre Corto") ;
				AV14CellRow = (int)(GXt_int2);
				GXt_char1 = "";
				new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( AV50TFMarcaNombreCorto, out  GXt_char1) ;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
			}
			// Every selected state is joined into one cell. The first pass blanks the cell, and
			// each later pass adds ", " first. 0 adds "Activo" and 1 adds "Bloqueado". For
			// example, [1, 0] gives "Bloqueado, Activo". Any other code adds nothing, but the
			// separator is still added.
			if ( AV53TFMarcaEstado_Sels.Count > 0 )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true, ref  GXt_int2, (short)(AV15FirstColumn),  "Estado") ;
				AV14CellRow = (int)(GXt_int2);
				AV55i = 1;
				AV58GXV1 = 1;
				while ( AV58GXV1 <= AV53TFMarcaEstado_Sels.Count )
				{
					AV54TFMarcaEstado_Sel = (short)(AV53TFMarcaEstado_Sels.GetNumeric(AV58GXV1));
					if ( AV55i == 1 )
					{
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = "";
					}
					else
					{
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = StringUtil.Concat( AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text, ", ", "");
					}
					if ( AV54TFMarcaEstado_Sel == 0 )
					{
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = StringUtil.Concat( AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text, "Activo", "");
					}
					else if ( AV54TFMarcaEstado_Sel == 1 )
					{
						AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = StringUtil.Concat( AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text, "Bloqueado", "");
					}
					AV55i = (long)(AV55i+1);
					AV58GXV1 = (int)(AV58GXV1+1);
				}
			}
			// Skipping 2 rows leaves one blank row between the filter summary and the column
			// titles.
			AV14CellRow = (int)(AV14CellRow+2);
		}

		protected void S141( )
		{
			/* 'EXCELCOLUMNSTITLES' Routine */
			returnInSub = false;
			// The column layout comes from the session XML when it is non-empty; otherwise S151
			// builds the defaults. Columns are sorted by Order, and only visible ones get a title.
			// Titles fill consecutive columns from AV15FirstColumn, so hidden columns leave no
			// gaps.
			AV43VisibleColumnCount = 0;
			if ( StringUtil.StrCmp(AV31Session.Get("MarcasWWColumnsSelector"), "") != 0 )
			{
				AV38ColumnsSelectorXML = AV31Session.Get("MarcasWWColumnsSelector");
				AV35ColumnsSelector.FromXml(AV38ColumnsSelectorXML, null, "", "");
			}
			else
			{
				/* Execute user subroutine: S151 */
				S151 ();
				// S151 never sets returnInSub to true, so this early return does not fire with the
				// current subroutines.
				if (returnInSub) return;
			}
			AV35ColumnsSelector.gxTpr_Columns.Sort("Order");
			AV59GXV2 = 1;
			while ( AV59GXV2 <= AV35ColumnsSelector.gxTpr_Columns.Count )
			{
				AV37ColumnsSelector_Column = ((SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(AV59GXV2));
				if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
				{
					// The display name is used if it is not blank, and the column name otherwise.
					// The result goes through GetMessage before it is written. Titles are bold
					// with color 11.
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = context.GetMessage( (String.IsNullOrEmpty(StringUtil.RTrim( AV37ColumnsSelector_Column.gxTpr_Displayname)) ? AV37ColumnsSelector_Column.gxTpr_Columnname : AV37ColumnsSelector_Column.gxTpr_Displayname), "");
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Bold = 1;
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Color = 11;
					AV43VisibleColumnCount = (long)(AV43VisibleColumnCount+1);
				}
				AV59GXV2 = (int)(AV59GXV2+1);
			}
		}

		protected void S161( )
		{
			/* 'EXCELDOCUMENTDATA' Routine */
			returnInSub = false;
			// The loaded filters are copied into the Marcaswwds set. That set, together with the
			// current record fields and the order settings, is what dynParam receives to build the
			// conditions of cursor 0, which is defined by marcaswwexport__default.
			AV61Marcaswwds_1_dynamicfiltersselector1 = AV19DynamicFiltersSelector1;
			AV62Marcaswwds_2_dynamicfiltersoperator1 = AV20DynamicFiltersOperator1;
			AV63Marcaswwds_3_marcanombre1 = AV21MarcaNombre1;
			AV64Marcaswwds_4_dynamicfiltersenabled2 = AV22DynamicFiltersEnabled2;
			AV65Marcaswwds_5_dynamicfiltersselector2 = AV23DynamicFiltersSelector2;
			AV66Marcaswwds_6_dynamicfiltersoperator2 = AV24DynamicFiltersOperator2;
			AV67Marcaswwds_7_marcanombre2 = AV25MarcaNombre2;
			AV68Marcaswwds_8_dynamicfiltersenabled3 = AV26DynamicFiltersEnabled3;
			AV69Marcaswwds_9_dynamicfiltersselector3 = AV27DynamicFiltersSelector3;
			AV70Marcaswwds_10_dynamicfiltersoperator3 = AV28DynamicFiltersOperator3;
			AV71Marcaswwds_11_marcanombre3 = AV29MarcaNombre3;
			AV72Marcaswwds_12_tfmarcacodigo = AV46TFMarcaCodigo;
			AV73Marcaswwds_13_tfmarcacodigo_sel = AV47TFMarcaCodigo_Sel;
			AV74Marcaswwds_14_tfmarcanombre = AV48TFMarcaNombre;
			AV75Marcaswwds_15_tfmarcanombre_sel = AV49TFMarcaNombre_Sel;
			AV76Marcaswwds_16_tfmarcanombrecorto = AV50TFMarcaNombreCorto;
			AV77Marcaswwds_17_tfmarcanombrecorto_sel = AV51TFMarcaNombreCorto_Sel;
			AV78Marcaswwds_18_tfmarcaestado_sels = AV53TFMarcaEstado_Sels;
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 A1033MarcaEstado ,
												 AV78Marcaswwds_18_tfmarcaestado_sels ,
												 AV61Marcaswwds_1_dynamicfiltersselector1 ,
												 AV62Marcaswwds_2_dynamicfiltersoperator1 ,
												 AV63Marcaswwds_3_marcanombre1 ,
												 AV64Marcaswwds_4_dynamicfiltersenabled2 ,
												 AV65Marcaswwds_5_dynamicfiltersselector2 ,
												 AV66Marcaswwds_6_dynamicfiltersoperator2 ,
												 AV67Marcaswwds_7_marcanombre2 ,
												 AV68Marcaswwds_8_dynamicfiltersenabled3 ,
												 AV69Marcaswwds_9_dynamicfiltersselector3 ,
												 AV70Marcaswwds_10_dynamicfiltersoperator3 ,
												 AV71Marcaswwds_11_marcanombre3 ,
												 AV73Marcaswwds_13_tfmarcacodigo_sel ,
												 AV72Marcaswwds_12_tfmarcacodigo ,
												 AV75Marcaswwds_15_tfmarcanombre_sel ,
												 AV74Marcaswwds_14_tfmarcanombre ,
												 AV77Marcaswwds_17_tfmarcanombrecorto_sel ,
												 AV76Marcaswwds_16_tfmarcanombrecorto ,
												 AV78Marcaswwds_18_tfmarcaestado_sels.Count ,
												 A1021MarcaNombre ,
												 A1020MarcaCodigo ,
												 A1022MarcaNombreCorto ,
												 AV17OrderedBy ,
												 AV18OrderedDsc } ,
												 new int[]{
												 2, 10, 2, 10, 2, 10, 2, 3, 10, 10, 2, 10
												 }
			});
			// The text filters become LIKE patterns: trailing blanks are removed and "%" is
			// appended, so "Ab " becomes "Ab%". Each dynamic name pattern is built twice with the
			// same result, and each is passed twice to execute.
			lV63Marcaswwds_3_marcanombre1 = StringUtil.Concat( StringUtil.RTrim( AV63Marcaswwds_3_marcanombre1), "%", "");
			lV63Marcaswwds_3_marcanombre1 = StringUtil.Concat( StringUtil.RTrim( AV63Marcaswwds_3_marcanombre1), "%", "");
			lV67Marcaswwds_7_marcanombre2 = StringUtil.Concat( StringUtil.RTrim( AV67Marcaswwds_7_marcanombre2), "%", "");
			lV67Marcaswwds_7_marcanombre2 = StringUtil.Concat( StringUtil.RTrim( AV67Marcaswwds_7_marcanombre2), "%", "");
			lV71Marcaswwds_11_marcanombre3 = StringUtil.Concat( StringUtil.RTrim( AV71Marcaswwds_11_marcanombre3), "%", "");
			lV71Marcaswwds_11_marcanombre3 = StringUtil.Concat( StringUtil.RTrim( AV71Marcaswwds_11_marcanombre3), "%", "");
			// The code filter is padded on the right with "%" to length 2 instead of having "%"
			// appended. For example, "A" becomes "A%".
			lV72Marcaswwds_12_tfmarcacodigo = StringUtil.PadR( StringUtil.RTrim( AV72Marcaswwds_12_tfmarcacodigo), 2, "%");
			lV74Marcaswwds_14_tfmarcanombre = StringUtil.Concat( StringUtil.RTrim( AV74Marcaswwds_14_tfmarcanombre), "%", "");
			lV76Marcaswwds_16_tfmarcanombrecorto = StringUtil.Concat( StringUtil.RTrim( AV76Marcaswwds_16_tfmarcanombrecorto), "%", "");
			/* Using cursor P00DH2 */
			pr_default.execute(0, new Object[] {lV63Marcaswwds_3_marcanombre1, lV63Marcaswwds_3_marcanombre1, lV67Marcaswwds_7_marcanombre2, lV67Marcaswwds_7_marcanombre2, lV71Marcaswwds_11_marcanombre3, lV71Marcaswwds_11_marcanombre3, lV72Marcaswwds_12_tfmarcacodigo, AV73Marcaswwds_13_tfmarcacodigo_sel, lV74Marcaswwds_14_tfmarcanombre, AV75Marcaswwds_15_tfmarcanombre_sel, lV76Marcaswwds_16_tfmarcanombrecorto, AV77Marcaswwds_17_tfmarcanombrecorto_sel});
			// Each pass reads the current record from the single-element P00DH2 buffers that
			// initialize registered with the provider. The loop ends when the cursor status is
			// 101, and readNext at the bottom moves to the next record.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1033MarcaEstado = P00DH2_A1033MarcaEstado[0];
				n1033MarcaEstado = P00DH2_n1033MarcaEstado[0];
				A1022MarcaNombreCorto = P00DH2_A1022MarcaNombreCorto[0];
				n1022MarcaNombreCorto = P00DH2_n1022MarcaNombreCorto[0];
				A1020MarcaCodigo = P00DH2_A1020MarcaCodigo[0];
				A1021MarcaNombre = P00DH2_A1021MarcaNombre[0];
				n1021MarcaNombre = P00DH2_n1021MarcaNombre[0];
				// Each record takes the next row, directly below the titles or the previous
				// record.
				AV14CellRow = (int)(AV14CellRow+1);
				/* Execute user subroutine: S172 */
				S172 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					returnInSub = true;
					return;
				}
				// The visible-column counter is reset for every record. Because the columns are
				// walked in the same sorted order and with the same visibility test as S141, each
				// value lands under its matching title. An unrecognized column name leaves its
				// cell empty but still takes a column.
				AV43VisibleColumnCount = 0;
				AV79GXV3 = 1;
				while ( AV79GXV3 <= AV35ColumnsSelector.gxTpr_Columns.Count )
				{
					AV37ColumnsSelector_Column = ((SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(AV79GXV3));
					if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
					{
						if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "MarcaCodigo") == 0 )
						{
							GXt_char1 = "";
							// Record values also go through wwp_export_securetext before they are
							// written, just like the filter values.
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1020MarcaCodigo, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "MarcaNombre") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1021MarcaNombre, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "MarcaNombreCorto") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1022MarcaNombreCorto, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "MarcaEstado") == 0 )
						{
							// The state cell is blanked first. 0 maps to "Activo", 1 maps to
							// "Bloqueado", and any other code stays blank.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = "";
							if ( A1033MarcaEstado == 0 )
							{
								AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = "Activo";
							}
							else if ( A1033MarcaEstado == 1 )
							{
								AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = "Bloqueado";
							}
						}
						AV43VisibleColumnCount = (long)(AV43VisibleColumnCount+1);
					}
					AV79GXV3 = (int)(AV79GXV3+1);
				}
				/* Execute user subroutine: S182 */
				S182 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					returnInSub = true;
					return;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		protected void S191( )
		{
			/* 'EXCELCLOSE' Routine */
			returnInSub = false;
			// The workbook is saved before the error check. If saving failed, S121 closes the
			// document itself and sets returnInSub, so the Close below is skipped.
			AV11ExcelDocument.Save();
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) return;
			AV11ExcelDocument.Close();
		}

		protected void S121( )
		{
			/* 'EXCELERRORCHECK' Routine */
			returnInSub = false;
			// A nonzero error code clears the returned file name, so callers can tell failure from
			// success by an empty name. The error description is returned and the document is
			// closed.
			if ( AV11ExcelDocument.ErrCode != 0 )
			{
				AV12Filename = "";
				AV13ErrorMessage = AV11ExcelDocument.ErrDescription;
				AV11ExcelDocument.Close();
				returnInSub = true;
				if (true) return;
			}
		}

		protected void S151( )
		{
			/* 'ADDCOLUMNS' Routine */
			returnInSub = false;
			// Four default columns are registered, all visible, each with an internal name and a
			// display label. A stored user layout under "MarcasWWColumnsSelector", if non-blank,
			// is parsed into AV36ColumnsSelectorAux. wwp_columnselector_updatecolumns then merges
			// it into the defaults, with both passed by ref.
			AV35ColumnsSelector = new SdtWWPColumnsSelector(context);
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "MarcaCodigo",  "",  "Codigo",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "MarcaNombre",  "",  "Nombre",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "MarcaNombreCorto",  "",  "Nombre Corto",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "MarcaEstado",  "",  "Estado",  true,  "") ;
			GXt_char1 = AV39UserCustomValue;
			new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute( "MarcasWWColumnsSelector", out  GXt_char1) ;
			AV39UserCustomValue = GXt_char1;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39UserCustomValue)) )
			{
				AV36ColumnsSelectorAux.FromXml(AV39UserCustomValue, null, "", "");
				new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV36ColumnsSelectorAux, ref  AV35ColumnsSelector) ;
			}
		}

		protected void S201( )
		{
			/* 'SETFILTERSFROMGRIDSTATE' Routine */
			returnInSub = false;
			// An empty session entry for "MarcasWWGridState" falls back to loadgridstate's stored
			// value. A non-empty session entry wins. The sort column and direction come from the
			// grid state and are passed later to dynParam.
			if ( StringUtil.StrCmp(AV31Session.Get("MarcasWWGridState"), "") == 0 )
			{
				AV33GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context ).executeUdp(  "MarcasWWGridState"), null, "", "");
			}
			else
			{
				AV33GridState.FromXml(AV31Session.Get("MarcasWWGridState"), null, "", "");
			}
			AV17OrderedBy = AV33GridState.gxTpr_Orderedby;
			AV18OrderedDsc = AV33GridState.gxTpr_Ordereddsc;
			AV80GXV4 = 1;
			// Filter values are matched by exact name, and names not listed are ignored. If a name
			// appears twice, the later value overwrites the earlier one. The state selection
			// arrives as a JSON string and is parsed into the short collection used by S131 and
			// S161.
			while ( AV80GXV4 <= AV33GridState.gxTpr_Filtervalues.Count )
			{
				AV34GridStateFilterValue = ((SdtWWPGridState_FilterValue)AV33GridState.gxTpr_Filtervalues.Item(AV80GXV4));
				if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMARCACODIGO") == 0 )
				{
					AV46TFMarcaCodigo = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMARCACODIGO_SEL") == 0 )
				{
					AV47TFMarcaCodigo_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMARCANOMBRE") == 0 )
				{
					AV48TFMarcaNombre = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMARCANOMBRE_SEL") == 0 )
				{
					AV49TFMarcaNombre_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMARCANOMBRECORTO") == 0 )
				{
					AV50TFMarcaNombreCorto = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMARCANOMBRECORTO_SEL") == 0 )
				{
					AV51TFMarcaNombreCorto_Sel = AV34GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFMARCAESTADO_SEL") == 0 )
				{
					AV52TFMarcaEstado_SelsJson = AV34GridStateFilterValue.gxTpr_Value;
					AV53TFMarcaEstado_Sels.FromJSonString(AV52TFMarcaEstado_SelsJson, null);
				}
				AV80GXV4 = (int)(AV80GXV4+1);
			}
		}

		/// <summary>
		/// Hook run before each data row is written. It only resets returnInSub, so it never stops
		/// the export.
		/// </summary>
		protected void S172( )
		{
			/* 'EXCELBEFOREPRINTLINE' Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Hook run after each data row is written. It also only resets returnInSub.
		/// </summary>
		protected void S182( )
		{
			/* 'EXCELAFTERPRINTLINE' Routine */
			returnInSub = false;
		}

		/// <summary>
		/// CloseOpenCursors has an empty body. Connections are closed only for a standalone
		/// instance, and ExitApp always runs last.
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
		/// Every working field is rebuilt here, so a second run does not see filters or rows left
		/// over from the first run. The P00DH2 arrays hold one element each and are given to the
		/// DataStoreProvider as the result buffers for cursor 0, so each fetch overwrites index 0.
		/// </summary>
		public override void initialize( )
		{
			AV12Filename = "" ;
			AV13ErrorMessage = "" ;
			AV9WWPContext = new SdtWWPContext(context);
			AV11ExcelDocument = new ExcelDocumentI();
			AV33GridState = new SdtWWPGridState(context);
			AV30GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
			AV19DynamicFiltersSelector1 = "";
			AV21MarcaNombre1 = "";
			AV23DynamicFiltersSelector2 = "";
			AV25MarcaNombre2 = "";
			AV27DynamicFiltersSelector3 = "";
			AV29MarcaNombre3 = "";
			AV47TFMarcaCodigo_Sel = "";
			AV46TFMarcaCodigo = "";
			AV49TFMarcaNombre_Sel = "";
			AV48TFMarcaNombre = "";
			AV51TFMarcaNombreCorto_Sel = "";
			AV50TFMarcaNombreCorto = "";
			AV53TFMarcaEstado_Sels = new GxSimpleCollection<short>();
			AV31Session = context.GetSession();
			AV38ColumnsSelectorXML = "";
			AV35ColumnsSelector = new SdtWWPColumnsSelector(context);
			AV37ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
			AV61Marcaswwds_1_dynamicfiltersselector1 = "";
			AV63Marcaswwds_3_marcanombre1 = "";
			AV65Marcaswwds_5_dynamicfiltersselector2 = "";
			AV67Marcaswwds_7_marcanombre2 = "";
			AV69Marcaswwds_9_dynamicfiltersselector3 = "";
			AV71Marcaswwds_11_marcanombre3 = "";
			AV72Marcaswwds_12_tfmarcacodigo = "";
			AV73Marcaswwds_13_tfmarcacodigo_sel = "";
			AV74Marcaswwds_14_tfmarcanombre = "";
			AV75Marcaswwds_15_tfmarcanombre_sel = "";
			AV76Marcaswwds_16_tfmarcanombrecorto = "";
			AV77Marcaswwds_17_tfmarcanombrecorto_sel = "";
			AV78Marcaswwds_18_tfmarcaestado_sels = new GxSimpleCollection<short>();
			scmdbuf = "";
			lV63Marcaswwds_3_marcanombre1 = "";
			lV67Marcaswwds_7_marcanombre2 = "";
			lV71Marcaswwds_11_marcanombre3 = "";
			lV72Marcaswwds_12_tfmarcacodigo = "";
			lV74Marcaswwds_14_tfmarcanombre = "";
			lV76Marcaswwds_16_tfmarcanombrecorto = "";
			A1021MarcaNombre = "";
			A1020MarcaCodigo = "";
			A1022MarcaNombreCorto = "";
			P00DH2_A1033MarcaEstado = new short[1] ;
			P00DH2_n1033MarcaEstado = new bool[] {false} ;
			P00DH2_A1022MarcaNombreCorto = new string[] {""} ;
			P00DH2_n1022MarcaNombreCorto = new bool[] {false} ;
			P00DH2_A1020MarcaCodigo = new string[] {""} ;
			P00DH2_A1021MarcaNombre = new string[] {""} ;
			P00DH2_n1021MarcaNombre = new bool[] {false} ;
			AV39UserCustomValue = "";
			GXt_char1 = "";
			AV36ColumnsSelectorAux = new SdtWWPColumnsSelector(context);
			AV34GridStateFilterValue = new SdtWWPGridState_FilterValue(context);
			AV52TFMarcaEstado_SelsJson = "";
			pr_default = new DataStoreProvider(context, new marcaswwexport__default(),
				new Object[][] {
					new Object[] {
					P00DH2_A1033MarcaEstado, P00DH2_n1033MarcaEstado, P00DH2_A1022MarcaNombreCorto, P00DH2_n1022MarcaNombreCorto, P00DH2_A1020MarcaCodigo, P00DH2_A1021MarcaNombre, P00DH2_n1021MarcaNombre
					}
				}
			);
			// The context error code is reset so this run starts with no error recorded.
			context.Gx_err = 0;
		}

		private short AV20DynamicFiltersOperator1 ;
		private short AV24DynamicFiltersOperator2 ;
		private short AV28DynamicFiltersOperator3 ;
		private short GXt_int2 ;
		private short AV54TFMarcaEstado_Sel ;
		private short AV62Marcaswwds_2_dynamicfiltersoperator1 ;
		private short AV66Marcaswwds_6_dynamicfiltersoperator2 ;
		private short AV70Marcaswwds_10_dynamicfiltersoperator3 ;
		private short A1033MarcaEstado ;
		private short AV17OrderedBy ;
		/// <summary>
		/// Shared row cursor. Each step reads it and moves it forward, and no step ever moves it
		/// back.
		/// </summary>
		private int AV14CellRow ;
		private int AV15FirstColumn ;
		private int AV16Random ;
		private int AV58GXV1 ;
		private int AV59GXV2 ;
		private int AV78Marcaswwds_18_tfmarcaestado_sels_Count ;
		private int AV79GXV3 ;
		private int AV80GXV4 ;
		private long AV55i ;
		/// <summary>
		/// Counts the visible columns written so far. S141 uses it for titles and S161 resets it
		/// for every record, so it serves as the column offset from AV15FirstColumn.
		/// </summary>
		private long AV43VisibleColumnCount ;
		private string AV47TFMarcaCodigo_Sel ;
		private string AV46TFMarcaCodigo ;
		private string AV72Marcaswwds_12_tfmarcacodigo ;
		private string AV73Marcaswwds_13_tfmarcacodigo_sel ;
		private string scmdbuf ;
		private string lV72Marcaswwds_12_tfmarcacodigo ;
		private string A1020MarcaCodigo ;
		private string GXt_char1 ;
		/// <summary>
		/// Set by a subroutine to ask its caller to stop. Each subroutine clears it on entry, so
		/// only the most recent step's result counts.
		/// </summary>
		private bool returnInSub ;
		private bool AV22DynamicFiltersEnabled2 ;
		private bool AV26DynamicFiltersEnabled3 ;
		private bool AV64Marcaswwds_4_dynamicfiltersenabled2 ;
		private bool AV68Marcaswwds_8_dynamicfiltersenabled3 ;
		private bool AV18OrderedDsc ;
		private bool n1033MarcaEstado ;
		private bool n1022MarcaNombreCorto ;
		private bool n1021MarcaNombre ;
		private string AV38ColumnsSelectorXML ;
		private string AV39UserCustomValue ;
		private string AV52TFMarcaEstado_SelsJson ;
		private string AV12Filename ;
		private string AV13ErrorMessage ;
		private string AV19DynamicFiltersSelector1 ;
		private string AV21MarcaNombre1 ;
		private string AV23DynamicFiltersSelector2 ;
		private string AV25MarcaNombre2 ;
		private string AV27DynamicFiltersSelector3 ;
		private string AV29MarcaNombre3 ;
		private string AV49TFMarcaNombre_Sel ;
		private string AV48TFMarcaNombre ;
		private string AV51TFMarcaNombreCorto_Sel ;
		private string AV50TFMarcaNombreCorto ;
		private string AV61Marcaswwds_1_dynamicfiltersselector1 ;
		private string AV63Marcaswwds_3_marcanombre1 ;
		private string AV65Marcaswwds_5_dynamicfiltersselector2 ;
		private string AV67Marcaswwds_7_marcanombre2 ;
		private string AV69Marcaswwds_9_dynamicfiltersselector3 ;
		private string AV71Marcaswwds_11_marcanombre3 ;
		private string AV74Marcaswwds_14_tfmarcanombre ;
		private string AV75Marcaswwds_15_tfmarcanombre_sel ;
		private string AV76Marcaswwds_16_tfmarcanombrecorto ;
		private string AV77Marcaswwds_17_tfmarcanombrecorto_sel ;
		private string lV63Marcaswwds_3_marcanombre1 ;
		private string lV67Marcaswwds_7_marcanombre2 ;
		private string lV71Marcaswwds_11_marcanombre3 ;
		private string lV74Marcaswwds_14_tfmarcanombre ;
		private string lV76Marcaswwds_16_tfmarcanombrecorto ;
		private string A1021MarcaNombre ;
		private string A1022MarcaNombreCorto ;
		private string aP0_Filename ;
		private string aP1_ErrorMessage ;
		private ExcelDocumentI AV11ExcelDocument ;
		private GxSimpleCollection<short> AV53TFMarcaEstado_Sels ;
		private GxSimpleCollection<short> AV78Marcaswwds_18_tfmarcaestado_sels ;
		private IGxSession AV31Session ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-slot result buffers for cursor 0, each paired with a null flag where the column
		/// can be null.
		/// </summary>
		private short[] P00DH2_A1033MarcaEstado ;
		private bool[] P00DH2_n1033MarcaEstado ;
		private string[] P00DH2_A1022MarcaNombreCorto ;
		private bool[] P00DH2_n1022MarcaNombreCorto ;
		private string[] P00DH2_A1020MarcaCodigo ;
		private string[] P00DH2_A1021MarcaNombre ;
		private bool[] P00DH2_n1021MarcaNombre ;
		private SdtWWPContext AV9WWPContext ;
		private SdtWWPGridState AV33GridState ;
		private SdtWWPGridState_FilterValue AV34GridStateFilterValue ;
		private SdtWWPGridState_DynamicFilter AV30GridStateDynamicFilter ;
		private SdtWWPColumnsSelector AV35ColumnsSelector ;
		private SdtWWPColumnsSelector AV36ColumnsSelectorAux ;
		private SdtWWPColumnsSelector_Column AV37ColumnsSelector_Column ;
	}

}
