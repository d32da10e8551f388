/*
 * Builds the option lists for one column-filter dropdown of a grid over validation types and
 * returns them as three JSON strings. execute takes the dropdown name and the search text. S111
 * then rebuilds the grid's column filters and dynamic filters from the grid state saved in the
 * session. After that, at most one of S121, S131 or S141 runs a cursor with all those filters plus
 * the search text, collecting up to 50 non-blank id, name or pattern values. The name and pattern
 * loaders also group adjacent equal values and record each group's row count in a parallel index
 * list. All steps share state through instance fields, so initialize must run before
 * executePrivate, and cleanup ends every run.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Printer;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using GeneXus.Programs.wwpbaseobjects;

namespace GeneXus.Programs {
	/// <summary>
	/// Instance fields carry every value between the entry points, S111 and the loaders, and
	/// initialize resets them before each run, so one run's filters do not leak into the next.
	/// </summary>
	public class tablavalidacionwwgetfilterdata : GXProcedure
	{
		/// <summary>
		/// These overrides are read by the GXProcedure base class: integrated security is switched
		/// on for this procedure, at the high level, together with the execute-permission prefix
		/// returned below.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get
			{
				return true ;
			}
		}
		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get
			{
				return GAMSecurityLevel.SecurityHigh ;
			}
		}
		/// <summary>
		/// Changing this string changes the permission name that the base class works with for this
		/// procedure.
		/// </summary>
		protected override string ExecutePermissionPrefix
		{
			get
			{
				return "tablavalidacionww_Services_Execute" ;
			}
		}

		/// <summary>
		/// Stand-alone constructor: it creates its own GxContext, loads the configured data stores
		/// and looks up five of them by name. IsMain is true, so cleanup later closes this
		/// context's connections.
		/// </summary>
		public tablavalidacionwwgetfilterdata( )
		{
			context = new GxContext( ) ;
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
		/// Nested-call constructor: it shares the caller's context. IsMain is false, so cleanup
		/// leaves that context's connections open.
		/// </summary>
		public tablavalidacionwwgetfilterdata( IGxContext context )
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
		/// Main entry point. It copies the inputs into fields, clears the outputs and resets the
		/// working state with initialize. It then runs executePrivate and hands the three JSON
		/// fields back. If a routine makes executePrivate leave early, the outputs stay the empty
		/// strings set here.
		/// </summary>
		public void execute( string aP0_DDOName ,
                           string aP1_SearchTxt ,
                           string aP2_SearchTxtTo ,
                           out string aP3_OptionsJson ,
                           out string aP4_OptionsDescJson ,
                           out string aP5_OptionIndexesJson )
			{
				this.AV21DDOName = aP0_DDOName;
				this.AV19SearchTxt = aP1_SearchTxt;
				this.AV20SearchTxtTo = aP2_SearchTxtTo;
				this.AV25OptionsJson = "" ;
				this.AV28OptionsDescJson = "" ;
				this.AV30OptionIndexesJson = "" ;
				// initialize has to come after the input copies. It resets the output, filter and
				// buffer fields but never touches AV21DDOName, AV19SearchTxt or AV20SearchTxtTo,
				// so the inputs survive it.
				initialize();
				executePrivate();
				aP3_OptionsJson=this.AV25OptionsJson;
				aP4_OptionsDescJson=this.AV28OptionsDescJson;
				aP5_OptionIndexesJson=this.AV30OptionIndexesJson;
			}

		/// <summary>
		/// This variant returns the option-index JSON as the function result instead of a sixth out
		/// parameter. The same value is also written to the aP5_OptionIndexesJson field.
		/// </summary>
		public string executeUdp( string aP0_DDOName ,
                                string aP1_SearchTxt ,
                                string aP2_SearchTxtTo ,
                                out string aP3_OptionsJson ,
                                out string aP4_OptionsDescJson )
		{
			execute(aP0_DDOName, aP1_SearchTxt, aP2_SearchTxtTo, out aP3_OptionsJson, out aP4_OptionsDescJson, out aP5_OptionIndexesJson);
			return this.AV30OptionIndexesJson ;
		}

		/// <summary>
		/// Runs the procedure on a fresh instance through the base Submit call. That instance has
		/// its own context with IsMain true, receives copies of the inputs and clears its outputs.
		/// </summary>
		public void executeSubmit( string aP0_DDOName ,
                                 string aP1_SearchTxt ,
                                 string aP2_SearchTxtTo ,
                                 out string aP3_OptionsJson ,
                                 out string aP4_OptionsDescJson ,
                                 out string aP5_OptionIndexesJson )
		{
			tablavalidacionwwgetfilterdata objtablavalidacionwwgetfilterdata;
			objtablavalidacionwwgetfilterdata = new tablavalidacionwwgetfilterdata();
			objtablavalidacionwwgetfilterdata.AV21DDOName = aP0_DDOName;
			objtablavalidacionwwgetfilterdata.AV19SearchTxt = aP1_SearchTxt;
			objtablavalidacionwwgetfilterdata.AV20SearchTxtTo = aP2_SearchTxtTo;
			objtablavalidacionwwgetfilterdata.AV25OptionsJson = "" ;
			objtablavalidacionwwgetfilterdata.AV28OptionsDescJson = "" ;
			objtablavalidacionwwgetfilterdata.AV30OptionIndexesJson = "" ;
			// The submitted instance takes its initial configuration from the calling context, and
			// only then is initialized. As a result, executePrivateCatch only has to call
			// executePrivate.
			objtablavalidacionwwgetfilterdata.context.SetSubmitInitialConfig(context);
			objtablavalidacionwwgetfilterdata.initialize();
			Submit( executePrivateCatch,objtablavalidacionwwgetfilterdata);
			aP3_OptionsJson=this.AV25OptionsJson;
			aP4_OptionsDescJson=this.AV28OptionsDescJson;
			aP5_OptionIndexesJson=this.AV30OptionIndexesJson;
		}

		/// <summary>
		/// Callback handed to Submit, whose state object is the prepared instance. Any exception is
		/// written to the event log under "Design" and then rethrown with throw;, which keeps its
		/// original stack trace.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((tablavalidacionwwgetfilterdata)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Core flow: it creates fresh option collections, loads the WWP context and lets S111
		/// restore the grid filters. The upper-cased dropdown name then picks the loader that fills
		/// the collections. Because of the upper-casing, "ddo_tipovalidacionname" also selects
		/// S131. A name that matches no branch leaves all three collections empty, and they are
		/// serialized that way.
		/// </summary>
		void executePrivate( )
		{
			/* Execute user event: Execute */
			AV24Options = new GxSimpleCollection<string>();
			AV27OptionsDesc = new GxSimpleCollection<string>();
			AV29OptionIndexes = new GxSimpleCollection<string>();
			new loadwwpcontext(context ).execute( out  AV9WWPContext) ;
			// returnInSub lets a routine end the run early. When it is set, cleanup runs and the
			// output JSON fields keep the empty strings set by the caller.
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			if ( StringUtil.StrCmp(StringUtil.Upper( AV21DDOName), "DDO_TIPOVALIDACIONID") == 0 )
			{
				/* Optionsprocedure_Execute */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV21DDOName), "DDO_TIPOVALIDACIONNAME") == 0 )
			{
				/* Optionsprocedure_Execute */
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV21DDOName), "DDO_TIPOVALIDACIONPATTERN") == 0 )
			{
				/* Optionsprocedure_Execute */
				S141 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			// Serialization happens only on the normal path. OptionIndexes gets one count string
			// per added option from the name and pattern loaders, and stays empty for the id
			// dropdown.
			AV25OptionsJson = AV24Options.ToJSonString(false);
			AV28OptionsDescJson = AV27OptionsDesc.ToJSonString(false);
			AV30OptionIndexesJson = AV29OptionIndexes.ToJSonString(false);
			// Every exit path of this method goes through cleanup, which closes connections only
			// for a stand-alone instance.
			cleanup();
		}

		/// <summary>
		/// Rebuilds the grid's filter state. The XML saved in the session under
		/// "TablaValidacionWWGridState" is used when it is not empty; otherwise loadgridstate is
		/// asked for the state under the same key. Column filters are then copied by name, and up
		/// to three dynamic filters are copied by position.
		/// </summary>
		protected void S111( )
		{
			/* 'LOADGRIDSTATE' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV32Session.Get("TablaValidacionWWGridState"), "") == 0 )
			{
				AV34GridState.FromXml(new loadgridstate(context ).executeUdp( "TablaValidacionWWGridState"), null, "", "");
			}
			else
			{
				AV34GridState.FromXml(AV32Session.Get("TablaValidacionWWGridState"), null, "", "");
			}
			// Collection positions start at 1 here: the loop runs from 1 to Count inclusive, so a
			// state with no filter values skips the loop entirely.
			AV50GXV1 = 1;
			while ( AV50GXV1 <= AV34GridState.gxTpr_Filtervalues.Count )
			{
				AV35GridStateFilterValue = ((wwpbaseobjects.SdtWWPGridState_FilterValue)AV34GridState.gxTpr_Filtervalues.Item(AV50GXV1));
				// Filter names are compared whole against fixed strings, and names that match none
				// of them are ignored. If the same name appears twice, the later value overwrites
				// the earlier one.
				if ( StringUtil.StrCmp(AV35GridStateFilterValue.gxTpr_Name, "TFTIPOVALIDACIONID") == 0 )
				{
					AV11TFTipoValidacionId = AV35GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV35GridStateFilterValue.gxTpr_Name, "TFTIPOVALIDACIONID_SEL") == 0 )
				{
					AV12TFTipoValidacionId_Sel = AV35GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV35GridStateFilterValue.gxTpr_Name, "TFTIPOVALIDACIONNAME") == 0 )
				{
					AV13TFTipoValidacionName = AV35GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV35GridStateFilterValue.gxTpr_Name, "TFTIPOVALIDACIONNAME_SEL") == 0 )
				{
					AV14TFTipoValidacionName_Sel = AV35GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV35GridStateFilterValue.gxTpr_Name, "TFTIPOVALIDACIONPATTERN") == 0 )
				{
					AV15TFTipoValidacionPattern = AV35GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV35GridStateFilterValue.gxTpr_Name, "TFTIPOVALIDACIONPATTERN_SEL") == 0 )
				{
					AV16TFTipoValidacionPattern_Sel = AV35GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV35GridStateFilterValue.gxTpr_Name, "TFTIPOVALIDACIONESTADO_SEL") == 0 )
				{
					// The status selections arrive as JSON array text. It is kept as text and also
					// parsed into a collection of short values, which the loaders pass to
					// dynParam.
					AV17TFTipoValidacionEstado_SelsJson = AV35GridStateFilterValue.gxTpr_Value;
					AV18TFTipoValidacionEstado_Sels.FromJSonString(AV17TFTipoValidacionEstado_SelsJson, null);
				}
				AV50GXV1 = (int)(AV50GXV1+1);
			}
			// Only the first three dynamic filters are read; any beyond the third are ignored. A
			// slot's operator and value are taken only when its selector is "TIPOVALIDACIONNAME".
			// With any other selector, that slot's operator and name fields are left as they were.
			if ( AV34GridState.gxTpr_Dynamicfilters.Count >= 1 )
			{
				AV36GridStateDynamicFilter = ((wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV34GridState.gxTpr_Dynamicfilters.Item(1));
				AV37DynamicFiltersSelector1 = AV36GridStateDynamicFilter.gxTpr_Selected;
				if ( StringUtil.StrCmp(AV37DynamicFiltersSelector1, "TIPOVALIDACIONNAME") == 0 )
				{
					AV38DynamicFiltersOperator1 = AV36GridStateDynamicFilter.gxTpr_Operator;
					AV39TipoValidacionName1 = AV36GridStateDynamicFilter.gxTpr_Value;
				}
				if ( AV34GridState.gxTpr_Dynamicfilters.Count >= 2 )
				{
					// Only slots 2 and 3 have an enabled flag. It turns true whenever the slot
					// exists, whatever its selector is.
					AV40DynamicFiltersEnabled2 = true;
					AV36GridStateDynamicFilter = ((wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV34GridState.gxTpr_Dynamicfilters.Item(2));
					AV41DynamicFiltersSelector2 = AV36GridStateDynamicFilter.gxTpr_Selected;
					if ( StringUtil.StrCmp(AV41DynamicFiltersSelector2, "TIPOVALIDACIONNAME") == 0 )
					{
						AV42DynamicFiltersOperator2 = AV36GridStateDynamicFilter.gxTpr_Operator;
						AV43TipoValidacionName2 = AV36GridStateDynamicFilter.gxTpr_Value;
					}
					if ( AV34GridState.gxTpr_Dynamicfilters.Count >= 3 )
					{
						AV44DynamicFiltersEnabled3 = true;
						AV36GridStateDynamicFilter = ((wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV34GridState.gxTpr_Dynamicfilters.Item(3));
						AV45DynamicFiltersSelector3 = AV36GridStateDynamicFilter.gxTpr_Selected;
						if ( StringUtil.StrCmp(AV45DynamicFiltersSelector3, "TIPOVALIDACIONNAME") == 0 )
						{
							AV46DynamicFiltersOperator3 = AV36GridStateDynamicFilter.gxTpr_Operator;
							AV47TipoValidacionName3 = AV36GridStateDynamicFilter.gxTpr_Value;
						}
					}
				}
			}
		}

		/// <summary>
		/// Loads the id dropdown options. The search text becomes the id column filter and the id
		/// selection is cleared. The query is therefore narrowed by the typed text and every other
		/// filter, but not by the column's own selected value.
		/// </summary>
		protected void S121( )
		{
			/* 'LOADTIPOVALIDACIONIDOPTIONS' Routine */
			returnInSub = false;
			AV11TFTipoValidacionId = AV19SearchTxt;
			AV12TFTipoValidacionId_Sel = "";
			// Every filter is copied into the Tablavalidacionwwds snapshot fields, which are what
			// dynParam and execute receive. The two id assignments above must come first, because
			// the snapshot reads AV11 and AV12.
			AV52Tablavalidacionwwds_1_dynamicfiltersselector1 = AV37DynamicFiltersSelector1;
			AV53Tablavalidacionwwds_2_dynamicfiltersoperator1 = AV38DynamicFiltersOperator1;
			AV54Tablavalidacionwwds_3_tipovalidacionname1 = AV39TipoValidacionName1;
			AV55Tablavalidacionwwds_4_dynamicfiltersenabled2 = AV40DynamicFiltersEnabled2;
			AV56Tablavalidacionwwds_5_dynamicfiltersselector2 = AV41DynamicFiltersSelector2;
			AV57Tablavalidacionwwds_6_dynamicfiltersoperator2 = AV42DynamicFiltersOperator2;
			AV58Tablavalidacionwwds_7_tipovalidacionname2 = AV43TipoValidacionName2;
			AV59Tablavalidacionwwds_8_dynamicfiltersenabled3 = AV44DynamicFiltersEnabled3;
			AV60Tablavalidacionwwds_9_dynamicfiltersselector3 = AV45DynamicFiltersSelector3;
			AV61Tablavalidacionwwds_10_dynamicfiltersoperator3 = AV46DynamicFiltersOperator3;
			AV62Tablavalidacionwwds_11_tipovalidacionname3 = AV47TipoValidacionName3;
			AV63Tablavalidacionwwds_12_tftipovalidacionid = AV11TFTipoValidacionId;
			AV64Tablavalidacionwwds_13_tftipovalidacionid_sel = AV12TFTipoValidacionId_Sel;
			AV65Tablavalidacionwwds_14_tftipovalidacionname = AV13TFTipoValidacionName;
			AV66Tablavalidacionwwds_15_tftipovalidacionname_sel = AV14TFTipoValidacionName_Sel;
			AV67Tablavalidacionwwds_16_tftipovalidacionpattern = AV15TFTipoValidacionPattern;
			AV68Tablavalidacionwwds_17_tftipovalidacionpattern_sel = AV16TFTipoValidacionPattern_Sel;
			AV69Tablavalidacionwwds_18_tftipovalidacionestado_sels = AV18TFTipoValidacionEstado_Sels;
			// Before cursor 0 is executed, dynParam receives the snapshot values, the current
			// record fields and the number of selected statuses.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 A1257TipoValidacionEstado ,
												 AV69Tablavalidacionwwds_18_tftipovalidacionestado_sels ,
												 AV52Tablavalidacionwwds_1_dynamicfiltersselector1 ,
												 AV53Tablavalidacionwwds_2_dynamicfiltersoperator1 ,
												 AV54Tablavalidacionwwds_3_tipovalidacionname1 ,
												 AV55Tablavalidacionwwds_4_dynamicfiltersenabled2 ,
												 AV56Tablavalidacionwwds_5_dynamicfiltersselector2 ,
												 AV57Tablavalidacionwwds_6_dynamicfiltersoperator2 ,
												 AV58Tablavalidacionwwds_7_tipovalidacionname2 ,
												 AV59Tablavalidacionwwds_8_dynamicfiltersenabled3 ,
												 AV60Tablavalidacionwwds_9_dynamicfiltersselector3 ,
												 AV61Tablavalidacionwwds_10_dynamicfiltersoperator3 ,
												 AV62Tablavalidacionwwds_11_tipovalidacionname3 ,
												 AV64Tablavalidacionwwds_13_tftipovalidacionid_sel ,
												 AV63Tablavalidacionwwds_12_tftipovalidacionid ,
												 AV66Tablavalidacionwwds_15_tftipovalidacionname_sel ,
												 AV65Tablavalidacionwwds_14_tftipovalidacionname ,
												 AV68Tablavalidacionwwds_17_tftipovalidacionpattern_sel ,
												 AV67Tablavalidacionwwds_16_tftipovalidacionpattern ,
												 AV69Tablavalidacionwwds_18_tftipovalidacionestado_sels.Count ,
												 A1249TipoValidacionName ,
												 A1220TipoValidacionId ,
												 A1256TipoValidacionPattern } ,
												 new int[]{
												 2, 10, 2, 10, 2, 10, 2, 3, 10, 10
												 }
			});
			// Each text filter is padded on the right with '%' up to its field length before it
			// reaches the cursor. For example, a name filter "ab" becomes "ab" followed by 18 '%'
			// characters (20 in all), and an id filter "7" becomes "7%%". For these filters,
			// execute gets the lV fields; the _sel values are passed unchanged.
			lV54Tablavalidacionwwds_3_tipovalidacionname1 = StringUtil.PadR( StringUtil.RTrim( AV54Tablavalidacionwwds_3_tipovalidacionname1), 20, "%");
			lV54Tablavalidacionwwds_3_tipovalidacionname1 = StringUtil.PadR( StringUtil.RTrim( AV54Tablavalidacionwwds_3_tipovalidacionname1), 20, "%");
			lV58Tablavalidacionwwds_7_tipovalidacionname2 = StringUtil.PadR( StringUtil.RTrim( AV58Tablavalidacionwwds_7_tipovalidacionname2), 20, "%");
			lV58Tablavalidacionwwds_7_tipovalidacionname2 = StringUtil.PadR( StringUtil.RTrim( AV58Tablavalidacionwwds_7_tipovalidacionname2), 20, "%");
			lV62Tablavalidacionwwds_11_tipovalidacionname3 = StringUtil.PadR( StringUtil.RTrim( AV62Tablavalidacionwwds_11_tipovalidacionname3), 20, "%");
			lV62Tablavalidacionwwds_11_tipovalidacionname3 = StringUtil.PadR( StringUtil.RTrim( AV62Tablavalidacionwwds_11_tipovalidacionname3), 20, "%");
			lV63Tablavalidacionwwds_12_tftipovalidacionid = StringUtil.PadR( StringUtil.RTrim( AV63Tablavalidacionwwds_12_tftipovalidacionid), 3, "%");
			lV65Tablavalidacionwwds_14_tftipovalidacionname = StringUtil.PadR( StringUtil.RTrim( AV65Tablavalidacionwwds_14_tftipovalidacionname), 20, "%");
			// The pattern filter is not padded to a length. Trailing spaces are trimmed and a
			// single '%' is appended, so "ab " becomes "ab%".
			lV67Tablavalidacionwwds_16_tftipovalidacionpattern = StringUtil.Concat( StringUtil.RTrim( AV67Tablavalidacionwwds_16_tftipovalidacionpattern), "%", "");
			/* Using cursor P00CU2 */
			pr_default.execute(0, new Object[] {lV54Tablavalidacionwwds_3_tipovalidacionname1, lV54Tablavalidacionwwds_3_tipovalidacionname1, lV58Tablavalidacionwwds_7_tipovalidacionname2, lV58Tablavalidacionwwds_7_tipovalidacionname2, lV62Tablavalidacionwwds_11_tipovalidacionname3, lV62Tablavalidacionwwds_11_tipovalidacionname3, lV63Tablavalidacionwwds_12_tftipovalidacionid, AV64Tablavalidacionwwds_13_tftipovalidacionid_sel, lV65Tablavalidacionwwds_14_tftipovalidacionname, AV66Tablavalidacionwwds_15_tftipovalidacionname_sel, lV67Tablavalidacionwwds_16_tftipovalidacionpattern, AV68Tablavalidacionwwds_17_tftipovalidacionpattern_sel});
			// Rows are read until cursor 0 reports status 101, which ends the loop. After each
			// fetch, the row's values are in element 0 of the P00CU2 buffer arrays registered in
			// initialize.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1257TipoValidacionEstado = P00CU2_A1257TipoValidacionEstado[0];
				n1257TipoValidacionEstado = P00CU2_n1257TipoValidacionEstado[0];
				A1256TipoValidacionPattern = P00CU2_A1256TipoValidacionPattern[0];
				n1256TipoValidacionPattern = P00CU2_n1256TipoValidacionPattern[0];
				A1220TipoValidacionId = P00CU2_A1220TipoValidacionId[0];
				A1249TipoValidacionName = P00CU2_A1249TipoValidacionName[0];
				n1249TipoValidacionName = P00CU2_n1249TipoValidacionName[0];
				// Ids that are empty or only spaces are skipped. Every other row adds its id, so
				// the list has one entry per qualifying row and no count.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1220TipoValidacionId)) )
				{
					AV23Option = A1220TipoValidacionId;
					AV24Options.Add(AV23Option, 0);
				}
				// Stops after the 50th option. The check runs before readNext, so no further row
				// is fetched.
				if ( (AV24Options.Count==50) )
				{
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.readNext(0);
			}
			// Cursor 0 is closed both when the rows run out and when the 50-option limit is
			// reached.
			pr_default.close(0);
		}

		/// <summary>
		/// Loads the name dropdown options. The search text becomes the name filter and the name
		/// selection is cleared. The same snapshot, dynParam and padding steps as in S121 then run
		/// against cursor 1.
		/// </summary>
		protected void S131( )
		{
			/* 'LOADTIPOVALIDACIONNAMEOPTIONS' Routine */
			returnInSub = false;
			AV13TFTipoValidacionName = AV19SearchTxt;
			AV14TFTipoValidacionName_Sel = "";
			AV52Tablavalidacionwwds_1_dynamicfiltersselector1 = AV37DynamicFiltersSelector1;
			AV53Tablavalidacionwwds_2_dynamicfiltersoperator1 = AV38DynamicFiltersOperator1;
			AV54Tablavalidacionwwds_3_tipovalidacionname1 = AV39TipoValidacionName1;
			AV55Tablavalidacionwwds_4_dynamicfiltersenabled2 = AV40DynamicFiltersEnabled2;
			AV56Tablavalidacionwwds_5_dynamicfiltersselector2 = AV41DynamicFiltersSelector2;
			AV57Tablavalidacionwwds_6_dynamicfiltersoperator2 = AV42DynamicFiltersOperator2;
			AV58Tablavalidacionwwds_7_tipovalidacionname2 = AV43TipoValidacionName2;
			AV59Tablavalidacionwwds_8_dynamicfiltersenabled3 = AV44DynamicFiltersEnabled3;
			AV60Tablavalidacionwwds_9_dynamicfiltersselector3 = AV45DynamicFiltersSelector3;
			AV61Tablavalidacionwwds_10_dynamicfiltersoperator3 = AV46DynamicFiltersOperator3;
			AV62Tablavalidacionwwds_11_tipovalidacionname3 = AV47TipoValidacionName3;
			AV63Tablavalidacionwwds_12_tftipovalidacionid = AV11TFTipoValidacionId;
			AV64Tablavalidacionwwds_13_tftipovalidacionid_sel = AV12TFTipoValidacionId_Sel;
			AV65Tablavalidacionwwds_14_tftipovalidacionname = AV13TFTipoValidacionName;
			AV66Tablavalidacionwwds_15_tftipovalidacionname_sel = AV14TFTipoValidacionName_Sel;
			AV67Tablavalidacionwwds_16_tftipovalidacionpattern = AV15TFTipoValidacionPattern;
			AV68Tablavalidacionwwds_17_tftipovalidacionpattern_sel = AV16TFTipoValidacionPattern_Sel;
			AV69Tablavalidacionwwds_18_tftipovalidacionestado_sels = AV18TFTipoValidacionEstado_Sels;
			pr_default.dynParam(1, new Object[]{ new Object[]{
												 A1257TipoValidacionEstado ,
												 AV69Tablavalidacionwwds_18_tftipovalidacionestado_sels ,
												 AV52Tablavalidacionwwds_1_dynamicfiltersselector1 ,
												 AV53Tablavalidacionwwds_2_dynamicfiltersoperator1 ,
												 AV54Tablavalidacionwwds_3_tipovalidacionname1 ,
												 AV55Tablavalidacionwwds_4_dynamicfiltersenabled2 ,
												 AV56Tablavalidacionwwds_5_dynamicfiltersselector2 ,
												 AV57Tablavalidacionwwds_6_dynamicfiltersoperator2 ,
												 AV58Tablavalidacionwwds_7_tipovalidacionname2 ,
												 AV59Tablavalidacionwwds_8_dynamicfiltersenabled3 ,
												 AV60Tablavalidacionwwds_9_dynamicfiltersselector3 ,
												 AV61Tablavalidacionwwds_10_dynamicfiltersoperator3 ,
												 AV62Tablavalidacionwwds_11_tipovalidacionname3 ,
												 AV64Tablavalidacionwwds_13_tftipovalidacionid_sel ,
												 AV63Tablavalidacionwwds_12_tftipovalidacionid ,
												 AV66Tablavalidacionwwds_15_tftipovalidacionname_sel ,
												 AV65Tablavalidacionwwds_14_tftipovalidacionname ,
												 AV68Tablavalidacionwwds_17_tftipovalidacionpattern_sel ,
												 AV67Tablavalidacionwwds_16_tftipovalidacionpattern ,
												 AV69Tablavalidacionwwds_18_tftipovalidacionestado_sels.Count ,
												 A1249TipoValidacionName ,
												 A1220TipoValidacionId ,
												 A1256TipoValidacionPattern } ,
												 new int[]{
												 2, 10, 2, 10, 2, 10, 2, 3, 10, 10
												 }
			});
			// Same padding as in S121: name filters are padded with '%' to 20 characters, the id
			// filter to 3, and the pattern gets one trailing '%'.
			lV54Tablavalidacionwwds_3_tipovalidacionname1 = StringUtil.PadR( StringUtil.RTrim( AV54Tablavalidacionwwds_3_tipovalidacionname1), 20, "%");
			lV54Tablavalidacionwwds_3_tipovalidacionname1 = StringUtil.PadR( StringUtil.RTrim( AV54Tablavalidacionwwds_3_tipovalidacionname1), 20, "%");
			lV58Tablavalidacionwwds_7_tipovalidacionname2 = StringUtil.PadR( StringUtil.RTrim( AV58Tablavalidacionwwds_7_tipovalidacionname2), 20, "%");
			lV58Tablavalidacionwwds_7_tipovalidacionname2 = StringUtil.PadR( StringUtil.RTrim( AV58Tablavalidacionwwds_7_tipovalidacionname2), 20, "%");
			lV62Tablavalidacionwwds_11_tipovalidacionname3 = StringUtil.PadR( StringUtil.RTrim( AV62Tablavalidacionwwds_11_tipovalidacionname3), 20, "%");
			lV62Tablavalidacionwwds_11_tipovalidacionname3 = StringUtil.PadR( StringUtil.RTrim( AV62Tablavalidacionwwds_11_tipovalidacionname3), 20, "%");
			lV63Tablavalidacionwwds_12_tftipovalidacionid = StringUtil.PadR( StringUtil.RTrim( AV63Tablavalidacionwwds_12_tftipovalidacionid), 3, "%");
			lV65Tablavalidacionwwds_14_tftipovalidacionname = StringUtil.PadR( StringUtil.RTrim( AV65Tablavalidacionwwds_14_tftipovalidacionname), 20, "%");
			lV67Tablavalidacionwwds_16_tftipovalidacionpattern = StringUtil.Concat( StringUtil.RTrim( AV67Tablavalidacionwwds_16_tftipovalidacionpattern), "%", "");
			/* Using cursor P00CU3 */
			pr_default.execute(1, new Object[] {lV54Tablavalidacionwwds_3_tipovalidacionname1, lV54Tablavalidacionwwds_3_tipovalidacionname1, lV58Tablavalidacionwwds_7_tipovalidacionname2, lV58Tablavalidacionwwds_7_tipovalidacionname2, lV62Tablavalidacionwwds_11_tipovalidacionname3, lV62Tablavalidacionwwds_11_tipovalidacionname3, lV63Tablavalidacionwwds_12_tftipovalidacionid, AV64Tablavalidacionwwds_13_tftipovalidacionid_sel, lV65Tablavalidacionwwds_14_tftipovalidacionname, AV66Tablavalidacionwwds_15_tftipovalidacionname_sel, lV67Tablavalidacionwwds_16_tftipovalidacionpattern, AV68Tablavalidacionwwds_17_tftipovalidacionpattern_sel});
			// Groups adjacent rows that have the same name. The outer pass takes the first row of
			// a group, and the inner loop consumes every following row with an equal name,
			// counting them. For example, rows A, A, B give option A with count 2 and option B
			// with count 1. Equal names that are not adjacent form separate groups.
			while ( (pr_default.getStatus(1) != 101) )
			{
				BRKCU3 = false;
				A1249TipoValidacionName = P00CU3_A1249TipoValidacionName[0];
				n1249TipoValidacionName = P00CU3_n1249TipoValidacionName[0];
				A1257TipoValidacionEstado = P00CU3_A1257TipoValidacionEstado[0];
				n1257TipoValidacionEstado = P00CU3_n1257TipoValidacionEstado[0];
				A1256TipoValidacionPattern = P00CU3_A1256TipoValidacionPattern[0];
				n1256TipoValidacionPattern = P00CU3_n1256TipoValidacionPattern[0];
				A1220TipoValidacionId = P00CU3_A1220TipoValidacionId[0];
				// The count starts at zero. The inner loop always counts the current row itself,
				// because its name was just copied from the same buffer and the cursor status was
				// already checked.
				AV31count = 0;
				while ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(P00CU3_A1249TipoValidacionName[0], A1249TipoValidacionName) == 0 ) )
				{
					BRKCU3 = false;
					A1220TipoValidacionId = P00CU3_A1220TipoValidacionId[0];
					AV31count = (long)(AV31count+1);
					// When BRKCU3 is true, the inner loop has already moved the cursor past the
					// group, so the outer loop must not read again.
					BRKCU3 = true;
					pr_default.readNext(1);
				}
				// A blank name still consumes its whole group but adds neither an option nor an
				// index.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1249TipoValidacionName)) )
				{
					AV23Option = A1249TipoValidacionName;
					AV24Options.Add(AV23Option, 0);
					// The group size is formatted with the picture "Z,ZZZ,ZZZ,ZZ9" and then
					// trimmed. For example, a count of 1234 becomes "1,234" where the thousands
					// separator is a comma. This entry matches the option just added by position.
					AV29OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( (decimal)(AV31count), "Z,ZZZ,ZZZ,ZZ9")), 0);
				}
				// The limit of 50 counts added options, not groups or rows, so blank groups do not
				// use it up.
				if ( (AV24Options.Count==50) )
				{
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				// The cursor is advanced here only if the inner loop did not already read past the
				// group.
				if ( ! BRKCU3 )
				{
					BRKCU3 = true;
					pr_default.readNext(1);
				}
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Loads the pattern dropdown options. The search text becomes the pattern filter and the
		/// pattern selection is cleared. It works like S131 on cursor 2, but groups by pattern
		/// instead of name.
		/// </summary>
		protected void S141( )
		{
			/* 'LOADTIPOVALIDACIONPATTERNOPTIONS' Routine */
			returnInSub = false;
			AV15TFTipoValidacionPattern = AV19SearchTxt;
			AV16TFTipoValidacionPattern_Sel = "";
			AV52Tablavalidacionwwds_1_dynamicfiltersselector1 = AV37DynamicFiltersSelector1;
			AV53Tablavalidacionwwds_2_dynamicfiltersoperator1 = AV38DynamicFiltersOperator1;
			AV54Tablavalidacionwwds_3_tipovalidacionname1 = AV39TipoValidacionName1;
			AV55Tablavalidacionwwds_4_dynamicfiltersenabled2 = AV40DynamicFiltersEnabled2;
			AV56Tablavalidacionwwds_5_dynamicfiltersselector2 = AV41DynamicFiltersSelector2;
			AV57Tablavalidacionwwds_6_dynamicfiltersoperator2 = AV42DynamicFiltersOperator2;
			AV58Tablavalidacionwwds_7_tipovalidacionname2 = AV43TipoValidacionName2;
			AV59Tablavalidacionwwds_8_dynamicfiltersenabled3 = AV44DynamicFiltersEnabled3;
			AV60Tablavalidacionwwds_9_dynamicfiltersselector3 = AV45DynamicFiltersSelector3;
			AV61Tablavalidacionwwds_10_dynamicfiltersoperator3 = AV46DynamicFiltersOperator3;
			AV62Tablavalidacionwwds_11_tipovalidacionname3 = AV47TipoValidacionName3;
			AV63Tablavalidacionwwds_12_tftipovalidacionid = AV11TFTipoValidacionId;
			AV64Tablavalidacionwwds_13_tftipovalidacionid_sel = AV12TFTipoValidacionId_Sel;
			AV65Tablavalidacionwwds_14_tftipovalidacionname = AV13TFTipoValidacionName;
			AV66Tablavalidacionwwds_15_tftipovalidacionname_sel = AV14TFTipoValidacionName_Sel;
			AV67Tablavalidacionwwds_16_tftipovalidacionpattern = AV15TFTipoValidacionPattern;
			AV68Tablavalidacionwwds_17_tftipovalidacionpattern_sel = AV16TFTipoValidacionPattern_Sel;
			AV69Tablavalidacionwwds_18_tftipovalidacionestado_sels = AV18TFTipoValidacionEstado_Sels;
			pr_default.dynParam(2, new Object[]{ new Object[]{
												 A1257TipoValidacionEstado ,
												 AV69Tablavalidacionwwds_18_tftipovalidacionestado_sels ,
												 AV52Tablavalidacionwwds_1_dynamicfiltersselector1 ,
												 AV53Tablavalidacionwwds_2_dynamicfiltersoperator1 ,
												 AV54Tablavalidacionwwds_3_tipovalidacionname1 ,
												 AV55Tablavalidacionwwds_4_dynamicfiltersenabled2 ,
												 AV56Tablavalidacionwwds_5_dynamicfiltersselector2 ,
												 AV57Tablavalidacionwwds_6_dynamicfiltersoperator2 ,
												 AV58Tablavalidacionwwds_7_tipovalidacionname2 ,
												 AV59Tablavalidacionwwds_8_dynamicfiltersenabled3 ,
												 AV60Tablavalidacionwwds_9_dynamicfiltersselector3 ,
												 AV61Tablavalidacionwwds_10_dynamicfiltersoperator3 ,
												 AV62Tablavalidacionwwds_11_tipovalidacionname3 ,
												 AV64Tablavalidacionwwds_13_tftipovalidacionid_sel ,
												 AV63Tablavalidacionwwds_12_tftipovalidacionid ,
												 AV66Tablavalidacionwwds_15_tftipovalidacionname_sel ,
												 AV65Tablavalidacionwwds_14_tftipovalidacionname ,
												 AV68Tablavalidacionwwds_17_tftipovalidacionpattern_sel ,
												 AV67Tablavalidacionwwds_16_tftipovalidacionpattern ,
												 AV69Tablavalidacionwwds_18_tftipovalidacionestado_sels.Count ,
												 A1249TipoValidacionName ,
												 A1220TipoValidacionId ,
												 A1256TipoValidacionPattern } ,
												 new int[]{
												 2, 10, 2, 10, 2, 10, 2, 3, 10, 10
												 }
			});
			// Same padding rules as the other loaders. The typed pattern text reaches the cursor
			// as its trimmed value plus one '%'.
			lV54Tablavalidacionwwds_3_tipovalidacionname1 = StringUtil.PadR( StringUtil.RTrim( AV54Tablavalidacionwwds_3_tipovalidacionname1), 20, "%");
			lV54Tablavalidacionwwds_3_tipovalidacionname1 = StringUtil.PadR( StringUtil.RTrim( AV54Tablavalidacionwwds_3_tipovalidacionname1), 20, "%");
			lV58Tablavalidacionwwds_7_tipovalidacionname2 = StringUtil.PadR( StringUtil.RTrim( AV58Tablavalidacionwwds_7_tipovalidacionname2), 20, "%");
			lV58Tablavalidacionwwds_7_tipovalidacionname2 = StringUtil.PadR( StringUtil.RTrim( AV58Tablavalidacionwwds_7_tipovalidacionname2), 20, "%");
			lV62Tablavalidacionwwds_11_tipovalidacionname3 = StringUtil.PadR( StringUtil.RTrim( AV62Tablavalidacionwwds_11_tipovalidacionname3), 20, "%");
			lV62Tablavalidacionwwds_11_tipovalidacionname3 = StringUtil.PadR( StringUtil.RTrim( AV62Tablavalidacionwwds_11_tipovalidacionname3), 20, "%");
			lV63Tablavalidacionwwds_12_tftipovalidacionid = StringUtil.PadR( StringUtil.RTrim( AV63Tablavalidacionwwds_12_tftipovalidacionid), 3, "%");
			lV65Tablavalidacionwwds_14_tftipovalidacionname = StringUtil.PadR( StringUtil.RTrim( AV65Tablavalidacionwwds_14_tftipovalidacionname), 20, "%");
			lV67Tablavalidacionwwds_16_tftipovalidacionpattern = StringUtil.Concat( StringUtil.RTrim( AV67Tablavalidacionwwds_16_tftipovalidacionpattern), "%", "");
			/* Using cursor P00CU4 */
			pr_default.execute(2, new Object[] {lV54Tablavalidacionwwds_3_tipovalidacionname1, lV54Tablavalidacionwwds_3_tipovalidacionname1, lV58Tablavalidacionwwds_7_tipovalidacionname2, lV58Tablavalidacionwwds_7_tipovalidacionname2, lV62Tablavalidacionwwds_11_tipovalidacionname3, lV62Tablavalidacionwwds_11_tipovalidacionname3, lV63Tablavalidacionwwds_12_tftipovalidacionid, AV64Tablavalidacionwwds_13_tftipovalidacionid_sel, lV65Tablavalidacionwwds_14_tftipovalidacionname, AV66Tablavalidacionwwds_15_tftipovalidacionname_sel, lV67Tablavalidacionwwds_16_tftipovalidacionpattern, AV68Tablavalidacionwwds_17_tftipovalidacionpattern_sel});
			// Groups adjacent rows with equal patterns the same way S131 groups names, and counts
			// each group's rows for OptionIndexes.
			while ( (pr_default.getStatus(2) != 101) )
			{
				BRKCU5 = false;
				A1256TipoValidacionPattern = P00CU4_A1256TipoValidacionPattern[0];
				n1256TipoValidacionPattern = P00CU4_n1256TipoValidacionPattern[0];
				A1257TipoValidacionEstado = P00CU4_A1257TipoValidacionEstado[0];
				n1257TipoValidacionEstado = P00CU4_n1257TipoValidacionEstado[0];
				A1220TipoValidacionId = P00CU4_A1220TipoValidacionId[0];
				A1249TipoValidacionName = P00CU4_A1249TipoValidacionName[0];
				n1249TipoValidacionName = P00CU4_n1249TipoValidacionName[0];
				AV31count = 0;
				// A row joins the current group only while its buffered pattern compares equal
				// with the group's pattern; the first unequal row starts the next outer pass.
				while ( (pr_default.getStatus(2) != 101) && ( StringUtil.StrCmp(P00CU4_A1256TipoValidacionPattern[0], A1256TipoValidacionPattern) == 0 ) )
				{
					BRKCU5 = false;
					A1220TipoValidacionId = P00CU4_A1220TipoValidacionId[0];
					AV31count = (long)(AV31count+1);
					BRKCU5 = true;
					pr_default.readNext(2);
				}
				// An empty or space-only pattern adds nothing, even though its rows were counted
				// and consumed.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1256TipoValidacionPattern)) )
				{
					AV23Option = A1256TipoValidacionPattern;
					AV24Options.Add(AV23Option, 0);
					AV29OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( (decimal)(AV31count), "Z,ZZZ,ZZZ,ZZ9")), 0);
				}
				// The limit of 50 options is checked before any further read, so the cursor stops
				// where it is.
				if ( (AV24Options.Count==50) )
				{
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				// BRKCU5 does here what BRKCU3 does in S131: it prevents a second read after the
				// inner loop has already advanced.
				if ( ! BRKCU5 )
				{
					BRKCU5 = true;
					pr_default.readNext(2);
				}
			}
			// Cursor 2 is closed on both exits of the loop.
			pr_default.close(2);
		}

		/// <summary>
		/// Ends a run: it closes cursors, closes the context's connections only when this instance
		/// created the context (IsMain), and then calls the base ExitApp.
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

		/// <summary>
		/// The body is empty because each loader closes its own cursor before returning.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every working field for a new run and builds pr_default. Input fields are left
		/// alone, which is why execute and executeSubmit set them before calling this method.
		/// </summary>
		public override void initialize( )
		{
			AV25OptionsJson = "";
			AV28OptionsDescJson = "";
			AV30OptionIndexesJson = "";
			AV24Options = new GxSimpleCollection<string>();
			AV27OptionsDesc = new GxSimpleCollection<string>();
			AV29OptionIndexes = new GxSimpleCollection<string>();
			AV9WWPContext = new SdtWWPContext(context);
			// The session is where S111 looks first for the saved grid state.
			AV32Session = context.GetSession();
			AV34GridState = new SdtWWPGridState(context);
			AV35GridStateFilterValue = new SdtWWPGridState_FilterValue(context);
			AV11TFTipoValidacionId = "";
			AV12TFTipoValidacionId_Sel = "";
			AV13TFTipoValidacionName = "";
			AV14TFTipoValidacionName_Sel = "";
			AV15TFTipoValidacionPattern = "";
			AV16TFTipoValidacionPattern_Sel = "";
			AV17TFTipoValidacionEstado_SelsJson = "";
			AV18TFTipoValidacionEstado_Sels = new GxSimpleCollection<short>();
			AV36GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
			AV37DynamicFiltersSelector1 = "";
			AV39TipoValidacionName1 = "";
			AV41DynamicFiltersSelector2 = "";
			AV43TipoValidacionName2 = "";
			AV45DynamicFiltersSelector3 = "";
			AV47TipoValidacionName3 = "";
			AV52Tablavalidacionwwds_1_dynamicfiltersselector1 = "";
			AV54Tablavalidacionwwds_3_tipovalidacionname1 = "";
			AV56Tablavalidacionwwds_5_dynamicfiltersselector2 = "";
			AV58Tablavalidacionwwds_7_tipovalidacionname2 = "";
			AV60Tablavalidacionwwds_9_dynamicfiltersselector3 = "";
			AV62Tablavalidacionwwds_11_tipovalidacionname3 = "";
			AV63Tablavalidacionwwds_12_tftipovalidacionid = "";
			AV64Tablavalidacionwwds_13_tftipovalidacionid_sel = "";
			AV65Tablavalidacionwwds_14_tftipovalidacionname = "";
			AV66Tablavalidacionwwds_15_tftipovalidacionname_sel = "";
			AV67Tablavalidacionwwds_16_tftipovalidacionpattern = "";
			AV68Tablavalidacionwwds_17_tftipovalidacionpattern_sel = "";
			AV69Tablavalidacionwwds_18_tftipovalidacionestado_sels = new GxSimpleCollection<short>();
			scmdbuf = "";
			lV54Tablavalidacionwwds_3_tipovalidacionname1 = "";
			lV58Tablavalidacionwwds_7_tipovalidacionname2 = "";
			lV62Tablavalidacionwwds_11_tipovalidacionname3 = "";
			lV63Tablavalidacionwwds_12_tftipovalidacionid = "";
			lV65Tablavalidacionwwds_14_tftipovalidacionname = "";
			lV67Tablavalidacionwwds_16_tftipovalidacionpattern = "";
			A1249TipoValidacionName = "";
			A1220TipoValidacionId = "";
			A1256TipoValidacionPattern = "";
			P00CU2_A1257TipoValidacionEstado = new short[1] ;
			P00CU2_n1257TipoValidacionEstado = new bool[] {false} ;
			P00CU2_A1256TipoValidacionPattern = new string[] {""} ;
			P00CU2_n1256TipoValidacionPattern = new bool[] {false} ;
			P00CU2_A1220TipoValidacionId = new string[] {""} ;
			P00CU2_A1249TipoValidacionName = new string[] {""} ;
			P00CU2_n1249TipoValidacionName = new bool[] {false} ;
			AV23Option = "";
			P00CU3_A1249TipoValidacionName = new string[] {""} ;
			P00CU3_n1249TipoValidacionName = new bool[] {false} ;
			P00CU3_A1257TipoValidacionEstado = new short[1] ;
			P00CU3_n1257TipoValidacionEstado = new bool[] {false} ;
			P00CU3_A1256TipoValidacionPattern = new string[] {""} ;
			P00CU3_n1256TipoValidacionPattern = new bool[] {false} ;
			P00CU3_A1220TipoValidacionId = new string[] {""} ;
			P00CU4_A1256TipoValidacionPattern = new string[] {""} ;
			P00CU4_n1256TipoValidacionPattern = new bool[] {false} ;
			P00CU4_A1257TipoValidacionEstado = new short[1] ;
			P00CU4_n1257TipoValidacionEstado = new bool[] {false} ;
			P00CU4_A1220TipoValidacionId = new string[] {""} ;
			P00CU4_A1249TipoValidacionName = new string[] {""} ;
			P00CU4_n1249TipoValidacionName = new bool[] {false} ;
			// The provider gets the cursor definitions object and one group of buffer arrays per
			// cursor, in index order 0, 1 and 2, used by S121, S131 and S141. Each one-element
			// array is where a fetched row's column value appears.
			pr_default = new DataStoreProvider(context, new tablavalidacionwwgetfilterdata__default(),
				new Object[][] {
						new Object[] {
						P00CU2_A1257TipoValidacionEstado, P00CU2_n1257TipoValidacionEstado, P00CU2_A1256TipoValidacionPattern, P00CU2_n1256TipoValidacionPattern, P00CU2_A1220TipoValidacionId, P00CU2_A1249TipoValidacionName, P00CU2_n1249TipoValidacionName
						}
						, new Object[] {
						P00CU3_A1249TipoValidacionName, P00CU3_n1249TipoValidacionName, P00CU3_A1257TipoValidacionEstado, P00CU3_n1257TipoValidacionEstado, P00CU3_A1256TipoValidacionPattern, P00CU3_n1256TipoValidacionPattern, P00CU3_A1220TipoValidacionId
						}
						, new Object[] {
						P00CU4_A1256TipoValidacionPattern, P00CU4_n1256TipoValidacionPattern, P00CU4_A1257TipoValidacionEstado, P00CU4_n1257TipoValidacionEstado, P00CU4_A1220TipoValidacionId, P00CU4_A1249TipoValidacionName, P00CU4_n1249TipoValidacionName
						}
					}
			);
			// Clears the context error code before the run starts.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Operators for dynamic filter slots 1 to 3. They are set only when the slot's selector is
		/// the name selector.
		/// </summary>
		private short AV38DynamicFiltersOperator1 ;
		private short AV42DynamicFiltersOperator2 ;
		private short AV46DynamicFiltersOperator3 ;
		/// <summary>
		/// The Tablavalidacionwwds fields are a snapshot of all filters that each loader builds
		/// just before querying. The cursor receives these values, not the fields filled by S111.
		/// </summary>
		private short AV53Tablavalidacionwwds_2_dynamicfiltersoperator1 ;
		private short AV57Tablavalidacionwwds_6_dynamicfiltersoperator2 ;
		private short AV61Tablavalidacionwwds_10_dynamicfiltersoperator3 ;
		/// <summary>
		/// The A-prefixed fields hold the current row's column values, copied out of the buffer
		/// arrays on each fetch. They are also passed to dynParam.
		/// </summary>
		private short A1257TipoValidacionEstado ;
		/// <summary>
		/// Position in the grid state's filter values during S111, starting at 1.
		/// </summary>
		private int AV50GXV1 ;
		private int AV69Tablavalidacionwwds_18_tftipovalidacionestado_sels_Count ;
		/// <summary>
		/// Row count of the current name or pattern group in S131 and S141. It is reset to zero at
		/// the start of each group.
		/// </summary>
		private long AV31count ;
		private string AV11TFTipoValidacionId ;
		private string AV12TFTipoValidacionId_Sel ;
		private string AV13TFTipoValidacionName ;
		private string AV14TFTipoValidacionName_Sel ;
		private string AV39TipoValidacionName1 ;
		private string AV43TipoValidacionName2 ;
		private string AV47TipoValidacionName3 ;
		private string AV54Tablavalidacionwwds_3_tipovalidacionname1 ;
		private string AV58Tablavalidacionwwds_7_tipovalidacionname2 ;
		private string AV62Tablavalidacionwwds_11_tipovalidacionname3 ;
		private string AV63Tablavalidacionwwds_12_tftipovalidacionid ;
		private string AV64Tablavalidacionwwds_13_tftipovalidacionid_sel ;
		private string AV65Tablavalidacionwwds_14_tftipovalidacionname ;
		private string AV66Tablavalidacionwwds_15_tftipovalidacionname_sel ;
		private string scmdbuf ;
		/// <summary>
		/// Padded search forms of the text filters. Each loader rebuilds them from the snapshot
		/// just before execute.
		/// </summary>
		private string lV54Tablavalidacionwwds_3_tipovalidacionname1 ;
		private string lV58Tablavalidacionwwds_7_tipovalidacionname2 ;
		private string lV62Tablavalidacionwwds_11_tipovalidacionname3 ;
		private string lV63Tablavalidacionwwds_12_tftipovalidacionid ;
		private string lV65Tablavalidacionwwds_14_tftipovalidacionname ;
		private string A1249TipoValidacionName ;
		private string A1220TipoValidacionId ;
		/// <summary>
		/// Early-exit flag that executePrivate checks after each routine; each routine clears it on
		/// entry.
		/// </summary>
		private bool returnInSub ;
		private bool AV40DynamicFiltersEnabled2 ;
		private bool AV44DynamicFiltersEnabled3 ;
		private bool AV55Tablavalidacionwwds_4_dynamicfiltersenabled2 ;
		private bool AV59Tablavalidacionwwds_8_dynamicfiltersenabled3 ;
		private bool n1257TipoValidacionEstado ;
		private bool n1256TipoValidacionPattern ;
		private bool n1249TipoValidacionName ;
		/// <summary>
		/// Break flags for the grouping loops: true means the cursor has already advanced past the
		/// current group.
		/// </summary>
		private bool BRKCU3 ;
		private bool BRKCU5 ;
		private string AV25OptionsJson ;
		private string AV28OptionsDescJson ;
		private string AV30OptionIndexesJson ;
		private string AV17TFTipoValidacionEstado_SelsJson ;
		private string A1256TipoValidacionPattern ;
		private string AV21DDOName ;
		private string AV19SearchTxt ;
		private string AV20SearchTxtTo ;
		private string AV15TFTipoValidacionPattern ;
		private string AV16TFTipoValidacionPattern_Sel ;
		private string AV37DynamicFiltersSelector1 ;
		private string AV41DynamicFiltersSelector2 ;
		private string AV45DynamicFiltersSelector3 ;
		private string AV52Tablavalidacionwwds_1_dynamicfiltersselector1 ;
		private string AV56Tablavalidacionwwds_5_dynamicfiltersselector2 ;
		private string AV60Tablavalidacionwwds_9_dynamicfiltersselector3 ;
		private string AV67Tablavalidacionwwds_16_tftipovalidacionpattern ;
		private string AV68Tablavalidacionwwds_17_tftipovalidacionpattern_sel ;
		private string lV67Tablavalidacionwwds_16_tftipovalidacionpattern ;
		private string AV23Option ;
		/// <summary>
		/// Selected status values parsed from the grid-state JSON. The collection and its Count are
		/// both passed to dynParam.
		/// </summary>
		private GxSimpleCollection<short> AV18TFTipoValidacionEstado_Sels ;
		private GxSimpleCollection<short> AV69Tablavalidacionwwds_18_tftipovalidacionestado_sels ;
		private IGxSession AV32Session ;
		/// <summary>
		/// Data stores looked up by name in both constructors.
		/// </summary>
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider that runs cursors 0, 1 and 2; it is created in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Buffer arrays for cursor 0, the id loader. The provider writes each fetched row into
		/// element 0.
		/// </summary>
		private short[] P00CU2_A1257TipoValidacionEstado ;
		private bool[] P00CU2_n1257TipoValidacionEstado ;
		private string[] P00CU2_A1256TipoValidacionPattern ;
		private bool[] P00CU2_n1256TipoValidacionPattern ;
		private string[] P00CU2_A1220TipoValidacionId ;
		private string[] P00CU2_A1249TipoValidacionName ;
		private bool[] P00CU2_n1249TipoValidacionName ;
		/// <summary>
		/// Buffer arrays for cursor 1, the name-grouping loader.
		/// </summary>
		private string[] P00CU3_A1249TipoValidacionName ;
		private bool[] P00CU3_n1249TipoValidacionName ;
		private short[] P00CU3_A1257TipoValidacionEstado ;
		private bool[] P00CU3_n1257TipoValidacionEstado ;
		private string[] P00CU3_A1256TipoValidacionPattern ;
		private bool[] P00CU3_n1256TipoValidacionPattern ;
		private string[] P00CU3_A1220TipoValidacionId ;
		/// <summary>
		/// Buffer arrays for cursor 2, the pattern-grouping loader.
		/// </summary>
		private string[] P00CU4_A1256TipoValidacionPattern ;
		private bool[] P00CU4_n1256TipoValidacionPattern ;
		private short[] P00CU4_A1257TipoValidacionEstado ;
		private bool[] P00CU4_n1257TipoValidacionEstado ;
		private string[] P00CU4_A1220TipoValidacionId ;
		private string[] P00CU4_A1249TipoValidacionName ;
		private bool[] P00CU4_n1249TipoValidacionName ;
		private string aP3_OptionsJson ;
		private string aP4_OptionsDescJson ;
		private string aP5_OptionIndexesJson ;
		/// <summary>
		/// Collected option values. In the name and pattern loaders, AV29OptionIndexes runs
		/// parallel to it with one count string per option.
		/// </summary>
		private GxSimpleCollection<string> AV24Options ;
		private GxSimpleCollection<string> AV27OptionsDesc ;
		private GxSimpleCollection<string> AV29OptionIndexes ;
		private wwpbaseobjects.SdtWWPContext AV9WWPContext ;
		/// <summary>
		/// Grid state parsed from XML in S111. Its filter values and dynamic filters feed all three
		/// loaders.
		/// </summary>
		private wwpbaseobjects.SdtWWPGridState AV34GridState ;
		private wwpbaseobjects.SdtWWPGridState_FilterValue AV35GridStateFilterValue ;
		private wwpbaseobjects.SdtWWPGridState_DynamicFilter AV36GridStateDynamicFilter ;
	}

}
