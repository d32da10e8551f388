/*
 * Builds the option lists for a grid's column-filter dropdowns over region, city and comuna data,
 * and returns them as three JSON strings. executePrivate first rebuilds the grid's saved filters
 * from the session, or from loadgridstate when the session holds nothing. It then dispatches on
 * the upper-cased dropdown name to one of four subroutines. Each subroutine swaps its own column's
 * filter for the search text, copies all filters into the parameter fields and runs its cursor. It
 * folds runs of rows with an equal key into one option plus a row count, stopping at 50.
 * initialize must run first, since it creates the collections, the grid-state objects and the data
 * store provider whose buffers the cursors fill.
 */
using GeneXus.Mime;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure class. Every run goes through initialize and then executePrivate, and cleanup ends
	/// each run whether it finishes normally or leaves early.
	/// </summary>
	public class regionciudadcomunawwgetfilterdata : GXProcedure {
		/// <summary>
		/// These three overrides supply the security settings to the GXProcedure base: integrated
		/// security turned on, the high security level, and the permission prefix string below.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get {
				return true;
			}
		}

		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get {
				return GAMSecurityLevel.SecurityHigh;
			}
		}

		/// <summary>
		/// Permission prefix string for this procedure's service execution, handed to the base
		/// class as it stands.
		/// </summary>
		protected override string ExecutePermissionPrefix
		{
			get {
				return "regionciudadcomunaww_Services_Execute";
			}
		}

		/// <summary>
		/// Standalone constructor. It creates its own GxContext and loads the data stores into it
		/// before looking each one up by name, because GetDataStore works on that freshly built
		/// context.
		/// </summary>
		public regionciudadcomunawwgetfilterdata( )
		{
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsSytaVia = context.GetDataStore("SytaVia");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
				// IsMain true marks this instance as the owner of its context, so cleanup will
				// close that context's connections.
				IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Constructor for use inside a caller's run. It reuses the caller's context instead of
		/// building a new one.
		/// </summary>
		public regionciudadcomunawwgetfilterdata( IGxContext context )
		{
			this.context = context;
			// IsMain false stops cleanup from closing connections that belong to the caller's
			// context.
			IsMain = false;
			dsSytaVia = context.GetDataStore("SytaVia");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous entry point. Inputs go into fields, the outputs are blanked, and the three
		/// out values are read back from fields once executePrivate returns.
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
			// initialize must come before executePrivate. It creates the option collections and
			// pr_default, which the subroutines use straight away.
			initialize();
			executePrivate();
			// If executePrivate left early through returnInSub, these fields still hold the empty
			// strings set just above and in initialize.
			aP3_OptionsJson=this.AV25OptionsJson;
			aP4_OptionsDescJson=this.AV28OptionsDescJson;
			aP5_OptionIndexesJson=this.AV30OptionIndexesJson;
		}

		/// <summary>
		/// Variant that returns the option-index JSON instead of passing it out.
		/// </summary>
		public string executeUdp( string aP0_DDOName ,
								  string aP1_SearchTxt ,
								  string aP2_SearchTxtTo ,
								  out string aP3_OptionsJson ,
								  out string aP4_OptionsDescJson )
		{
			// The sixth out argument goes into the aP5_OptionIndexesJson field. The returned value
			// is read from AV30OptionIndexesJson, which execute has already copied into that out
			// argument.
			execute(aP0_DDOName, aP1_SearchTxt, aP2_SearchTxtTo, out aP3_OptionsJson, out aP4_OptionsDescJson, out aP5_OptionIndexesJson);
			return AV30OptionIndexesJson ;
		}

		/// <summary>
		/// Hands the work to a separate instance through the base Submit mechanism instead of
		/// running it in place.
		/// </summary>
		public void executeSubmit( string aP0_DDOName ,
								   string aP1_SearchTxt ,
								   string aP2_SearchTxtTo ,
								   out string aP3_OptionsJson ,
								   out string aP4_OptionsDescJson ,
								   out string aP5_OptionIndexesJson )
		{
			regionciudadcomunawwgetfilterdata objregionciudadcomunawwgetfilterdata;
			// The parameterless constructor gives the new object its own GxContext with IsMain
			// true, so its cleanup closes that context's connections and not this instance's.
			objregionciudadcomunawwgetfilterdata = new regionciudadcomunawwgetfilterdata();
			objregionciudadcomunawwgetfilterdata.AV21DDOName = aP0_DDOName;
			objregionciudadcomunawwgetfilterdata.AV19SearchTxt = aP1_SearchTxt;
			objregionciudadcomunawwgetfilterdata.AV20SearchTxtTo = aP2_SearchTxtTo;
			objregionciudadcomunawwgetfilterdata.AV25OptionsJson = "" ;
			objregionciudadcomunawwgetfilterdata.AV28OptionsDescJson = "" ;
			objregionciudadcomunawwgetfilterdata.AV30OptionIndexesJson = "" ;
			// Copies the submit configuration from this instance's context into the new object's
			// context before it is initialized.
			objregionciudadcomunawwgetfilterdata.context.SetSubmitInitialConfig(context);
			objregionciudadcomunawwgetfilterdata.initialize();
			// Submit is given executePrivateCatch and the new object as its state, so the work
			// runs on that object's fields and its own data store provider.
			Submit( executePrivateCatch,objregionciudadcomunawwgetfilterdata);
			aP3_OptionsJson=this.AV25OptionsJson;
			aP4_OptionsDescJson=this.AV28OptionsDescJson;
			aP5_OptionIndexesJson=this.AV30OptionIndexesJson;
		}

		/// <summary>
		/// Wrapper used for submitted runs. It casts the state object back to this class and runs
		/// its executePrivate.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((regionciudadcomunawwgetfilterdata)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				 // Logs the exception under the "Design" name, then rethrows with a bare throw so
				 // the original stack trace survives.
				 GXUtil.SaveToEventLog( "Design", e);
				 throw ;
			}
		}

		/// <summary>
		/// Main flow: load the session-wide context, rebuild the grid filters, fill the option
		/// collections for one dropdown, then serialise them.
		/// </summary>
		void executePrivate( )
		{
			// Fresh collections on each run keep options from an earlier call on this instance out
			// of this call's result.
			AV24Options = new GxSimpleCollection<string>();
			AV27OptionsDesc = new GxSimpleCollection<string>();
			AV29OptionIndexes = new GxSimpleCollection<string>();
			// Fills AV9WWPContext through the loadwwpcontext procedure, sharing this context.
			new wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
			/* Execute user subroutine: 'LOADGRIDSTATE' */
			S111( ) ;
			// Each subroutine resets returnInSub to false at its start. When it comes back true,
			// cleanup runs and the method returns before any JSON is built.
			if (returnInSub) {
				cleanup();
				if (true) return;
			}
			// The dropdown name is upper-cased before comparing, so "ddo_RegionId" selects the
			// same branch as "DDO_REGIONID". A name that matches no branch runs no subroutine, and
			// the three JSON strings come from empty collections.
			if ( StringUtil.StrCmp(StringUtil.Upper( AV21DDOName), "DDO_REGIONID") == 0 )
			{
				/* Execute user subroutine: 'LOADREGIONIDOPTIONS' */
				S121 ();
				if (returnInSub) {
					cleanup();
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV21DDOName), "DDO_CIUDADID") == 0 )
			{
				/* Execute user subroutine: 'LOADCIUDADIDOPTIONS' */
				S131 ();
				if (returnInSub) {
					cleanup();
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV21DDOName), "DDO_COMUNAID") == 0 )
			{
				/* Execute user subroutine: 'LOADCOMUNAIDOPTIONS' */
				S141 ();
				if (returnInSub) {
					cleanup();
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV21DDOName), "DDO_COMUNADESCRIPCION") == 0 )
			{
				/* Execute user subroutine: 'LOADCOMUNADESCRIPCIONOPTIONS' */
				S151 ();
				if (returnInSub) {
					cleanup();
					if (true) return;
				}
			}
			// ToJSonString(false) is called on each collection. AV29OptionIndexes lines up with
			// AV24Options position by position, so the n-th count belongs to the n-th option.
			AV25OptionsJson = AV24Options.ToJSonString(false);
			AV28OptionsDescJson = AV27OptionsDesc.ToJSonString(false);
			AV30OptionIndexesJson = AV29OptionIndexes.ToJSonString(false);
			// cleanup runs on the normal path too, so the connection and exit handling is the same
			// as on an early return.
			cleanup();
		}

		/// <summary>
		/// Rebuilds the grid's filters. The filter values fill the AV11–AV18 TF fields, and up to
		/// three dynamic filters fill the selector, operator and description fields.
		/// </summary>
		protected void S111( )
		{
			/* 'LOADGRIDSTATE' Routine */
			returnInSub = false;
			// An empty session entry under this key means no saved state in the session. In that
			// case the XML comes from loadgridstate for the same key.
			if ( StringUtil.StrCmp(AV32Session.Get("RegionCiudadComunaWWGridState"), "") == 0 )
			{
				AV34GridState.FromXml(new wwpbaseobjects.loadgridstate(context).executeUdp( "RegionCiudadComunaWWGridState"), null, "", "");
			}
			else
			{
				AV34GridState.FromXml(AV32Session.Get("RegionCiudadComunaWWGridState"), null, "", "");
			}
			// The filter collection is walked with a 1-based index, from 1 up to and including
			// Count.
			AV50GXV1 = 1;
			while ( AV50GXV1 <= AV34GridState.gxTpr_Filtervalues.Count )
			{
				AV35GridStateFilterValue = ((wwpbaseobjects.SdtWWPGridState_FilterValue)AV34GridState.gxTpr_Filtervalues.Item(AV50GXV1));
				// Names are compared exactly, with no upper-casing. A filter value whose name
				// matches none of the eight below is skipped, and the TF field keeps its earlier
				// value.
				if ( StringUtil.StrCmp(AV35GridStateFilterValue.gxTpr_Name, "TFREGIONID") == 0 )
				{
					AV11TFRegionId = AV35GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV35GridStateFilterValue.gxTpr_Name, "TFREGIONID_SEL") == 0 )
				{
					AV12TFRegionId_Sel = AV35GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV35GridStateFilterValue.gxTpr_Name, "TFCIUDADID") == 0 )
				{
					AV13TFCiudadId = AV35GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV35GridStateFilterValue.gxTpr_Name, "TFCIUDADID_SEL") == 0 )
				{
					AV14TFCiudadId_Sel = AV35GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV35GridStateFilterValue.gxTpr_Name, "TFCOMUNAID") == 0 )
				{
					AV15TFComunaId = AV35GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV35GridStateFilterValue.gxTpr_Name, "TFCOMUNAID_SEL") == 0 )
				{
					AV16TFComunaId_Sel = AV35GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV35GridStateFilterValue.gxTpr_Name, "TFCOMUNADESCRIPCION") == 0 )
				{
					AV17TFComunaDescripcion = AV35GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV35GridStateFilterValue.gxTpr_Name, "TFCOMUNADESCRIPCION_SEL") == 0 )
				{
					AV18TFComunaDescripcion_Sel = AV35GridStateFilterValue.gxTpr_Value;
				}
				// The index is advanced at the end of each pass. Each entry is read once.
				AV50GXV1 = (int)(AV50GXV1+1);
			}
			// Dynamic filters are read by position and nested: the second is looked at only if
			// there are at least two, and the third only if there are at least three.
			if ( AV34GridState.gxTpr_Dynamicfilters.Count >= 1 )
			{
				AV36GridStateDynamicFilter = ((wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV34GridState.gxTpr_Dynamicfilters.Item(1));
				AV37DynamicFiltersSelector1 = AV36GridStateDynamicFilter.gxTpr_Selected;
				// The operator and value are kept only when the selector is "COMUNADESCRIPCION".
				// Any other selector leaves both fields at their initialized defaults.
				if ( StringUtil.StrCmp(AV37DynamicFiltersSelector1, "COMUNADESCRIPCION") == 0 )
				{
					AV38DynamicFiltersOperator1 = AV36GridStateDynamicFilter.gxTpr_Operator;
					AV39ComunaDescripcion1 = AV36GridStateDynamicFilter.gxTpr_Value;
				}
				if ( AV34GridState.gxTpr_Dynamicfilters.Count >= 2 )
				{
					// The Enabled flags are set from the count alone, even when that filter's
					// selector is not COMUNADESCRIPCION.
					AV40DynamicFiltersEnabled2 = true;
					AV36GridStateDynamicFilter = ((wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV34GridState.gxTpr_Dynamicfilters.Item(2));
					AV41DynamicFiltersSelector2 = AV36GridStateDynamicFilter.gxTpr_Selected;
					if ( StringUtil.StrCmp(AV41DynamicFiltersSelector2, "COMUNADESCRIPCION") == 0 )
					{
						AV42DynamicFiltersOperator2 = AV36GridStateDynamicFilter.gxTpr_Operator;
						AV43ComunaDescripcion2 = AV36GridStateDynamicFilter.gxTpr_Value;
					}
					if ( AV34GridState.gxTpr_Dynamicfilters.Count >= 3 )
					{
						AV44DynamicFiltersEnabled3 = true;
						AV36GridStateDynamicFilter = ((wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV34GridState.gxTpr_Dynamicfilters.Item(3));
						AV45DynamicFiltersSelector3 = AV36GridStateDynamicFilter.gxTpr_Selected;
						if ( StringUtil.StrCmp(AV45DynamicFiltersSelector3, "COMUNADESCRIPCION") == 0 )
						{
							AV46DynamicFiltersOperator3 = AV36GridStateDynamicFilter.gxTpr_Operator;
							AV47ComunaDescripcion3 = AV36GridStateDynamicFilter.gxTpr_Value;
						}
					}
				}
			}
		}

		/// <summary>
		/// Fills the region-id options with cursor 0.
		/// </summary>
		protected void S121( )
		{
			/* 'LOADREGIONIDOPTIONS' Routine */
			returnInSub = false;
			// The search text becomes this column's own text filter, and its exact selection is
			// cleared, so the list is narrowed by what the user typed and not pinned to the value
			// already chosen. The other columns' filters still apply.
			AV11TFRegionId = AV19SearchTxt;
			AV12TFRegionId_Sel = "";
			// Copies every filter into the AV52–AV70 fields. These feed both the dynParam list and
			// the execute parameters that follow.
			AV52Regionciudadcomunawwds_1_dynamicfiltersselector1 = AV37DynamicFiltersSelector1;
			AV53Regionciudadcomunawwds_2_dynamicfiltersoperator1 = AV38DynamicFiltersOperator1;
			AV54Regionciudadcomunawwds_3_comunadescripcion1 = AV39ComunaDescripcion1;
			AV55Regionciudadcomunawwds_4_dynamicfiltersenabled2 = AV40DynamicFiltersEnabled2;
			AV56Regionciudadcomunawwds_5_dynamicfiltersselector2 = AV41DynamicFiltersSelector2;
			AV57Regionciudadcomunawwds_6_dynamicfiltersoperator2 = AV42DynamicFiltersOperator2;
			AV58Regionciudadcomunawwds_7_comunadescripcion2 = AV43ComunaDescripcion2;
			AV59Regionciudadcomunawwds_8_dynamicfiltersenabled3 = AV44DynamicFiltersEnabled3;
			AV60Regionciudadcomunawwds_9_dynamicfiltersselector3 = AV45DynamicFiltersSelector3;
			AV61Regionciudadcomunawwds_10_dynamicfiltersoperator3 = AV46DynamicFiltersOperator3;
			AV62Regionciudadcomunawwds_11_comunadescripcion3 = AV47ComunaDescripcion3;
			AV63Regionciudadcomunawwds_12_tfregionid = AV11TFRegionId;
			AV64Regionciudadcomunawwds_13_tfregionid_sel = AV12TFRegionId_Sel;
			AV65Regionciudadcomunawwds_14_tfciudadid = AV13TFCiudadId;
			AV66Regionciudadcomunawwds_15_tfciudadid_sel = AV14TFCiudadId_Sel;
			AV67Regionciudadcomunawwds_16_tfcomunaid = AV15TFComunaId;
			AV68Regionciudadcomunawwds_17_tfcomunaid_sel = AV16TFComunaId_Sel;
			AV69Regionciudadcomunawwds_18_tfcomunadescripcion = AV17TFComunaDescripcion;
			AV70Regionciudadcomunawwds_19_tfcomunadescripcion_sel = AV18TFComunaDescripcion_Sel;
			/* Using cursor P00C12 */
			pr_default.dynParam(0, new Object[]{ new Object[]{
												AV52Regionciudadcomunawwds_1_dynamicfiltersselector1 ,
												AV53Regionciudadcomunawwds_2_dynamicfiltersoperator1 ,
												AV54Regionciudadcomunawwds_3_comunadescripcion1 ,
												AV55Regionciudadcomunawwds_4_dynamicfiltersenabled2 ,
												AV56Regionciudadcomunawwds_5_dynamicfiltersselector2 ,
												AV57Regionciudadcomunawwds_6_dynamicfiltersoperator2 ,
												AV58Regionciudadcomunawwds_7_comunadescripcion2 ,
												AV59Regionciudadcomunawwds_8_dynamicfiltersenabled3 ,
												AV60Regionciudadcomunawwds_9_dynamicfiltersselector3 ,
												AV61Regionciudadcomunawwds_10_dynamicfiltersoperator3 ,
												AV62Regionciudadcomunawwds_11_comunadescripcion3 ,
												AV64Regionciudadcomunawwds_13_tfregionid_sel ,
												AV63Regionciudadcomunawwds_12_tfregionid ,
												AV66Regionciudadcomunawwds_15_tfciudadid_sel ,
												AV65Regionciudadcomunawwds_14_tfciudadid ,
												AV68Regionciudadcomunawwds_17_tfcomunaid_sel ,
												AV67Regionciudadcomunawwds_16_tfcomunaid ,
												AV70Regionciudadcomunawwds_19_tfcomunadescripcion_sel ,
												AV69Regionciudadcomunawwds_18_tfcomunadescripcion ,
												A1248ComunaDescripcion ,
												A1214RegionId ,
												A1215CiudadId ,
												A1216ComunaId } ,
												new int[]{
												2, 10, 2, 10, 2, 10
												}
			});
			// Each description filter becomes a trailing-% pattern; for example "San" becomes
			// "San%". The assignment is made twice for each of the three, with the same result
			// both times.
			lV54Regionciudadcomunawwds_3_comunadescripcion1 = StringUtil.Concat( StringUtil.RTrim( AV54Regionciudadcomunawwds_3_comunadescripcion1), "%", "");
			lV54Regionciudadcomunawwds_3_comunadescripcion1 = StringUtil.Concat( StringUtil.RTrim( AV54Regionciudadcomunawwds_3_comunadescripcion1), "%", "");
			lV58Regionciudadcomunawwds_7_comunadescripcion2 = StringUtil.Concat( StringUtil.RTrim( AV58Regionciudadcomunawwds_7_comunadescripcion2), "%", "");
			lV58Regionciudadcomunawwds_7_comunadescripcion2 = StringUtil.Concat( StringUtil.RTrim( AV58Regionciudadcomunawwds_7_comunadescripcion2), "%", "");
			lV62Regionciudadcomunawwds_11_comunadescripcion3 = StringUtil.Concat( StringUtil.RTrim( AV62Regionciudadcomunawwds_11_comunadescripcion3), "%", "");
			lV62Regionciudadcomunawwds_11_comunadescripcion3 = StringUtil.Concat( StringUtil.RTrim( AV62Regionciudadcomunawwds_11_comunadescripcion3), "%", "");
			// The id filters are padded on the right with % to a fixed width: 2 for region, 3 for
			// city, 5 for comuna. Region "1" becomes "1%", city "1" becomes "1%%", and region "13"
			// stays "13".
			lV63Regionciudadcomunawwds_12_tfregionid = StringUtil.PadR( StringUtil.RTrim( AV63Regionciudadcomunawwds_12_tfregionid), 2, "%");
			lV65Regionciudadcomunawwds_14_tfciudadid = StringUtil.PadR( StringUtil.RTrim( AV65Regionciudadcomunawwds_14_tfciudadid), 3, "%");
			lV67Regionciudadcomunawwds_16_tfcomunaid = StringUtil.PadR( StringUtil.RTrim( AV67Regionciudadcomunawwds_16_tfcomunaid), 5, "%");
			// The column text filter for description gets the same trailing % as the dynamic
			// description values.
			lV69Regionciudadcomunawwds_18_tfcomunadescripcion = StringUtil.Concat( StringUtil.RTrim( AV69Regionciudadcomunawwds_18_tfcomunadescripcion), "%", "");
			// Fourteen values go to the cursor in a fixed order. Each dynamic description pattern
			// appears twice, and each id or description pattern is followed by its matching _Sel
			// value. The order must stay in step with the dynParam list above.
			pr_default.execute(0, new Object[] {lV54Regionciudadcomunawwds_3_comunadescripcion1, lV54Regionciudadcomunawwds_3_comunadescripcion1, lV58Regionciudadcomunawwds_7_comunadescripcion2, lV58Regionciudadcomunawwds_7_comunadescripcion2, lV62Regionciudadcomunawwds_11_comunadescripcion3, lV62Regionciudadcomunawwds_11_comunadescripcion3, lV63Regionciudadcomunawwds_12_tfregionid, AV64Regionciudadcomunawwds_13_tfregionid_sel, lV65Regionciudadcomunawwds_14_tfciudadid, AV66Regionciudadcomunawwds_15_tfciudadid_sel, lV67Regionciudadcomunawwds_16_tfcomunaid, AV68Regionciudadcomunawwds_17_tfcomunaid_sel, lV69Regionciudadcomunawwds_18_tfcomunadescripcion, AV70Regionciudadcomunawwds_19_tfcomunadescripcion_sel});
			// Outer loop over groups. It runs until the cursor status reads 101, the same
			// condition the inner loop stops on.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// BRKC12 records whether the inner loop moved the cursor on for this group.
				BRKC12 = false;
				// The current row's values are taken from element [0] of the buffers that the
				// provider fills for cursor 0.
				A1214RegionId = P00C12_A1214RegionId[0];
				A1216ComunaId = P00C12_A1216ComunaId[0];
				A1215CiudadId = P00C12_A1215CiudadId[0];
				A1248ComunaDescripcion = P00C12_A1248ComunaDescripcion[0];
				n1248ComunaDescripcion = P00C12_n1248ComunaDescripcion[0];
				// The row count for this group restarts at zero.
				AV31count = 0;
				// Counts the consecutive rows with the same RegionId and reads past them. Rows
				// with equal ids are grouped only when the cursor returns them next to each other.
				// For example, rows 01, 01, 02 give "01" with count 2, then "02" with count 1.
				while ( (pr_default.getStatus(0) != 101) && ( StringUtil.StrCmp(P00C12_A1214RegionId[0], A1214RegionId) == 0 ) )
				{
					BRKC12 = false;
					A1216ComunaId = P00C12_A1216ComunaId[0];
					A1215CiudadId = P00C12_A1215CiudadId[0];
					AV31count = (long)(AV31count+1);
					// Set after each readNext, so the check below knows this group's rows have
					// already been consumed.
					BRKC12 = true;
					pr_default.readNext(0);
				}
				// Rows whose id is empty or blank after RTrim are counted and consumed, but they
				// produce no option and no count entry.
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( A1214RegionId)) )
				{
					AV23Option = A1214RegionId;
					AV24Options.Add(AV23Option, 0);
					// The count is formatted with the "Z,ZZZ,ZZZ,ZZ9" picture through the
					// context's localUtil and then trimmed. A count of 1234 gives "1,234", with
					// the context's separator.
					AV29OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( (decimal)(AV31count), "Z,ZZZ,ZZZ,ZZ9")), 0);
				}
				// Reading stops once 50 options have been collected. Groups beyond that point are
				// never read.
				if ( AV24Options.Count == 50 )
				{
					if (true) break;
				}
				// If the inner loop did not move the cursor on, the next row is read here so the
				// outer loop cannot handle the same row again.
				if ( ! BRKC12 )
				{
					BRKC12 = true;
					pr_default.readNext(0);
				}
			}
			// Cursor 0 is closed here, also after the 50-option break.
			pr_default.close(0);
		}

		/// <summary>
		/// Fills the city-id options with cursor 1. The steps are the same as for region, but the
		/// grouping key is CiudadId.
		/// </summary>
		protected void S131( )
		{
			/* 'LOADCIUDADIDOPTIONS' Routine */
			returnInSub = false;
			// The search text replaces the city text filter, and the city selection is cleared.
			AV13TFCiudadId = AV19SearchTxt;
			AV14TFCiudadId_Sel = "";
			AV52Regionciudadcomunawwds_1_dynamicfiltersselector1 = AV37DynamicFiltersSelector1;
			AV53Regionciudadcomunawwds_2_dynamicfiltersoperator1 = AV38DynamicFiltersOperator1;
			AV54Regionciudadcomunawwds_3_comunadescripcion1 = AV39ComunaDescripcion1;
			AV55Regionciudadcomunawwds_4_dynamicfiltersenabled2 = AV40DynamicFiltersEnabled2;
			AV56Regionciudadcomunawwds_5_dynamicfiltersselector2 = AV41DynamicFiltersSelector2;
			AV57Regionciudadcomunawwds_6_dynamicfiltersoperator2 = AV42DynamicFiltersOperator2;
			AV58Regionciudadcomunawwds_7_comunadescripcion2 = AV43ComunaDescripcion2;
			AV59Regionciudadcomunawwds_8_dynamicfiltersenabled3 = AV44DynamicFiltersEnabled3;
			AV60Regionciudadcomunawwds_9_dynamicfiltersselector3 = AV45DynamicFiltersSelector3;
			AV61Regionciudadcomunawwds_10_dynamicfiltersoperator3 = AV46DynamicFiltersOperator3;
			AV62Regionciudadcomunawwds_11_comunadescripcion3 = AV47ComunaDescripcion3;
			AV63Regionciudadcomunawwds_12_tfregionid = AV11TFRegionId;
			AV64Regionciudadcomunawwds_13_tfregionid_sel = AV12TFRegionId_Sel;
			AV65Regionciudadcomunawwds_14_tfciudadid = AV13TFCiudadId;
			AV66Regionciudadcomunawwds_15_tfciudadid_sel = AV14TFCiudadId_Sel;
			AV67Regionciudadcomunawwds_16_tfcomunaid = AV15TFComunaId;
			AV68Regionciudadcomunawwds_17_tfcomunaid_sel = AV16TFComunaId_Sel;
			AV69Regionciudadcomunawwds_18_tfcomunadescripcion = AV17TFComunaDescripcion;
			AV70Regionciudadcomunawwds_19_tfcomunadescripcion_sel = AV18TFComunaDescripcion_Sel;
			/* Using cursor P00C13 */
			pr_default.dynParam(1, new Object[]{ new Object[]{
												AV52Regionciudadcomunawwds_1_dynamicfiltersselector1 ,
												AV53Regionciudadcomunawwds_2_dynamicfiltersoperator1 ,
												AV54Regionciudadcomunawwds_3_comunadescripcion1 ,
												AV55Regionciudadcomunawwds_4_dynamicfiltersenabled2 ,
												AV56Regionciudadcomunawwds_5_dynamicfiltersselector2 ,
												AV57Regionciudadcomunawwds_6_dynamicfiltersoperator2 ,
												AV58Regionciudadcomunawwds_7_comunadescripcion2 ,
												AV59Regionciudadcomunawwds_8_dynamicfiltersenabled3 ,
												AV60Regionciudadcomunawwds_9_dynamicfiltersselector3 ,
												AV61Regionciudadcomunawwds_10_dynamicfiltersoperator3 ,
												AV62Regionciudadcomunawwds_11_comunadescripcion3 ,
												AV64Regionciudadcomunawwds_13_tfregionid_sel ,
												AV63Regionciudadcomunawwds_12_tfregionid ,
												AV66Regionciudadcomunawwds_15_tfciudadid_sel ,
												AV65Regionciudadcomunawwds_14_tfciudadid ,
												AV68Regionciudadcomunawwds_17_tfcomunaid_sel ,
												AV67Regionciudadcomunawwds_16_tfcomunaid ,
												AV70Regionciudadcomunawwds_19_tfcomunadescripcion_sel ,
												AV69Regionciudadcomunawwds_18_tfcomunadescripcion ,
												A1248ComunaDescripcion ,
												A1214RegionId ,
												A1215CiudadId ,
												A1216ComunaId } ,
												new int[]{
												2, 10, 2, 10, 2, 10
												}
			});
			// Builds the same patterns as the region routine. The three dynamic descriptions get a
			// trailing %, and the ids are padded to widths 2, 3 and 5.
			lV54Regionciudadcomunawwds_3_comunadescripcion1 = StringUtil.Concat( StringUtil.RTrim( AV54Regionciudadcomunawwds_3_comunadescripcion1), "%", "");
			lV54Regionciudadcomunawwds_3_comunadescripcion1 = StringUtil.Concat( StringUtil.RTrim( AV54Regionciudadcomunawwds_3_comunadescripcion1), "%", "");
			lV58Regionciudadcomunawwds_7_comunadescripcion2 = StringUtil.Concat( StringUtil.RTrim( AV58Regionciudadcomunawwds_7_comunadescripcion2), "%", "");
			lV58Regionciudadcomunawwds_7_comunadescripcion2 = StringUtil.Concat( StringUtil.RTrim( AV58Regionciudadcomunawwds_7_comunadescripcion2), "%", "");
			lV62Regionciudadcomunawwds_11_comunadescripcion3 = StringUtil.Concat( StringUtil.RTrim( AV62Regionciudadcomunawwds_11_comunadescripcion3), "%", "");
			lV62Regionciudadcomunawwds_11_comunadescripcion3 = StringUtil.Concat( StringUtil.RTrim( AV62Regionciudadcomunawwds_11_comunadescripcion3), "%", "");
			lV63Regionciudadcomunawwds_12_tfregionid = StringUtil.PadR( StringUtil.RTrim( AV63Regionciudadcomunawwds_12_tfregionid), 2, "%");
			lV65Regionciudadcomunawwds_14_tfciudadid = StringUtil.PadR( StringUtil.RTrim( AV65Regionciudadcomunawwds_14_tfciudadid), 3, "%");
			lV67Regionciudadcomunawwds_16_tfcomunaid = StringUtil.PadR( StringUtil.RTrim( AV67Regionciudadcomunawwds_16_tfcomunaid), 5, "%");
			lV69Regionciudadcomunawwds_18_tfcomunadescripcion = StringUtil.Concat( StringUtil.RTrim( AV69Regionciudadcomunawwds_18_tfcomunadescripcion), "%", "");
			pr_default.execute(1, new Object[] {lV54Regionciudadcomunawwds_3_comunadescripcion1, lV54Regionciudadcomunawwds_3_comunadescripcion1, lV58Regionciudadcomunawwds_7_comunadescripcion2, lV58Regionciudadcomunawwds_7_comunadescripcion2, lV62Regionciudadcomunawwds_11_comunadescripcion3, lV62Regionciudadcomunawwds_11_comunadescripcion3, lV63Regionciudadcomunawwds_12_tfregionid, AV64Regionciudadcomunawwds_13_tfregionid_sel, lV65Regionciudadcomunawwds_14_tfciudadid, AV66Regionciudadcomunawwds_15_tfciudadid_sel, lV67Regionciudadcomunawwds_16_tfcomunaid, AV68Regionciudadcomunawwds_17_tfcomunaid_sel, lV69Regionciudadcomunawwds_18_tfcomunadescripcion, AV70Regionciudadcomunawwds_19_tfcomunadescripcion_sel});
			// Outer group loop on cursor 1. Its buffers list CiudadId first, in the order set in
			// initialize.
			while ( (pr_default.getStatus(1) != 101) )
			{
				BRKC14 = false;
				A1215CiudadId = P00C13_A1215CiudadId[0];
				A1216ComunaId = P00C13_A1216ComunaId[0];
				A1214RegionId = P00C13_A1214RegionId[0];
				A1248ComunaDescripcion = P00C13_A1248ComunaDescripcion[0];
				n1248ComunaDescripcion = P00C13_n1248ComunaDescripcion[0];
				AV31count = 0;
				// Groups consecutive rows with equal CiudadId and counts them. The count only
				// covers rows the cursor returns next to each other.
				while ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(P00C13_A1215CiudadId[0], A1215CiudadId) == 0 ) )
				{
					BRKC14 = false;
					A1216ComunaId = P00C13_A1216ComunaId[0];
					A1214RegionId = P00C13_A1214RegionId[0];
					AV31count = (long)(AV31count+1);
					BRKC14 = true;
					pr_default.readNext(1);
				}
				// Blank city ids are consumed without adding an option.
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( A1215CiudadId)) )
				{
					AV23Option = A1215CiudadId;
					AV24Options.Add(AV23Option, 0);
					AV29OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( (decimal)(AV31count), "Z,ZZZ,ZZZ,ZZ9")), 0);
				}
				// Capped at 50 options, as in the region routine.
				if ( AV24Options.Count == 50 )
				{
					if (true) break;
				}
				if ( ! BRKC14 )
				{
					BRKC14 = true;
					pr_default.readNext(1);
				}
			}
			// Closes cursor 1 on both the normal exit and the break exit.
			pr_default.close(1);
		}

		/// <summary>
		/// Fills the comuna-id options with cursor 2, grouping on ComunaId.
		/// </summary>
		protected void S141( )
		{
			/* 'LOADCOMUNAIDOPTIONS' Routine */
			returnInSub = false;
			// The search text replaces the comuna-id text filter, and its selection is cleared.
			AV15TFComunaId = AV19SearchTxt;
			AV16TFComunaId_Sel = "";
			AV52Regionciudadcomunawwds_1_dynamicfiltersselector1 = AV37DynamicFiltersSelector1;
			AV53Regionciudadcomunawwds_2_dynamicfiltersoperator1 = AV38DynamicFiltersOperator1;
			AV54Regionciudadcomunawwds_3_comunadescripcion1 = AV39ComunaDescripcion1;
			AV55Regionciudadcomunawwds_4_dynamicfiltersenabled2 = AV40DynamicFiltersEnabled2;
			AV56Regionciudadcomunawwds_5_dynamicfiltersselector2 = AV41DynamicFiltersSelector2;
			AV57Regionciudadcomunawwds_6_dynamicfiltersoperator2 = AV42DynamicFiltersOperator2;
			AV58Regionciudadcomunawwds_7_comunadescripcion2 = AV43ComunaDescripcion2;
			AV59Regionciudadcomunawwds_8_dynamicfiltersenabled3 = AV44DynamicFiltersEnabled3;
			AV60Regionciudadcomunawwds_9_dynamicfiltersselector3 = AV45DynamicFiltersSelector3;
			AV61Regionciudadcomunawwds_10_dynamicfiltersoperator3 = AV46DynamicFiltersOperator3;
			AV62Regionciudadcomunawwds_11_comunadescripcion3 = AV47ComunaDescripcion3;
			AV63Regionciudadcomunawwds_12_tfregionid = AV11TFRegionId;
			AV64Regionciudadcomunawwds_13_tfregionid_sel = AV12TFRegionId_Sel;
			AV65Regionciudadcomunawwds_14_tfciudadid = AV13TFCiudadId;
			AV66Regionciudadcomunawwds_15_tfciudadid_sel = AV14TFCiudadId_Sel;
			AV67Regionciudadcomunawwds_16_tfcomunaid = AV15TFComunaId;
			AV68Regionciudadcomunawwds_17_tfcomunaid_sel = AV16TFComunaId_Sel;
			AV69Regionciudadcomunawwds_18_tfcomunadescripcion = AV17TFComunaDescripcion;
			AV70Regionciudadcomunawwds_19_tfcomunadescripcion_sel = AV18TFComunaDescripcion_Sel;
			/* Using cursor P00C14 */
			pr_default.dynParam(2, new Object[]{ new Object[]{
												AV52Regionciudadcomunawwds_1_dynamicfiltersselector1 ,
												AV53Regionciudadcomunawwds_2_dynamicfiltersoperator1 ,
												AV54Regionciudadcomunawwds_3_comunadescripcion1 ,
												AV55Regionciudadcomunawwds_4_dynamicfiltersenabled2 ,
												AV56Regionciudadcomunawwds_5_dynamicfiltersselector2 ,
												AV57Regionciudadcomunawwds_6_dynamicfiltersoperator2 ,
												AV58Regionciudadcomunawwds_7_comunadescripcion2 ,
												AV59Regionciudadcomunawwds_8_dynamicfiltersenabled3 ,
												AV60Regionciudadcomunawwds_9_dynamicfiltersselector3 ,
												AV61Regionciudadcomunawwds_10_dynamicfiltersoperator3 ,
												AV62Regionciudadcomunawwds_11_comunadescripcion3 ,
												AV64Regionciudadcomunawwds_13_tfregionid_sel ,
												AV63Regionciudadcomunawwds_12_tfregionid ,
												AV66Regionciudadcomunawwds_15_tfciudadid_sel ,
												AV65Regionciudadcomunawwds_14_tfciudadid ,
												AV68Regionciudadcomunawwds_17_tfcomunaid_sel ,
												AV67Regionciudadcomunawwds_16_tfcomunaid ,
												AV70Regionciudadcomunawwds_19_tfcomunadescripcion_sel ,
												AV69Regionciudadcomunawwds_18_tfcomunadescripcion ,
												A1248ComunaDescripcion ,
												A1214RegionId ,
												A1215CiudadId ,
												A1216ComunaId } ,
												new int[]{
												2, 10, 2, 10, 2, 10
												}
			});
			// Same pattern building as in the other routines. The comuna-id filter is padded with
			// % to 5 characters; for example "13" becomes "13%%%".
			lV54Regionciudadcomunawwds_3_comunadescripcion1 = StringUtil.Concat( StringUtil.RTrim( AV54Regionciudadcomunawwds_3_comunadescripcion1), "%", "");
			lV54Regionciudadcomunawwds_3_comunadescripcion1 = StringUtil.Concat( StringUtil.RTrim( AV54Regionciudadcomunawwds_3_comunadescripcion1), "%", "");
			lV58Regionciudadcomunawwds_7_comunadescripcion2 = StringUtil.Concat( StringUtil.RTrim( AV58Regionciudadcomunawwds_7_comunadescripcion2), "%", "");
			lV58Regionciudadcomunawwds_7_comunadescripcion2 = StringUtil.Concat( StringUtil.RTrim( AV58Regionciudadcomunawwds_7_comunadescripcion2), "%", "");
			lV62Regionciudadcomunawwds_11_comunadescripcion3 = StringUtil.Concat( StringUtil.RTrim( AV62Regionciudadcomunawwds_11_comunadescripcion3), "%", "");
			lV62Regionciudadcomunawwds_11_comunadescripcion3 = StringUtil.Concat( StringUtil.RTrim( AV62Regionciudadcomunawwds_11_comunadescripcion3), "%", "");
			lV63Regionciudadcomunawwds_12_tfregionid = StringUtil.PadR( StringUtil.RTrim( AV63Regionciudadcomunawwds_12_tfregionid), 2, "%");
			lV65Regionciudadcomunawwds_14_tfciudadid = StringUtil.PadR( StringUtil.RTrim( AV65Regionciudadcomunawwds_14_tfciudadid), 3, "%");
			lV67Regionciudadcomunawwds_16_tfcomunaid = StringUtil.PadR( StringUtil.RTrim( AV67Regionciudadcomunawwds_16_tfcomunaid), 5, "%");
			lV69Regionciudadcomunawwds_18_tfcomunadescripcion = StringUtil.Concat( StringUtil.RTrim( AV69Regionciudadcomunawwds_18_tfcomunadescripcion), "%", "");
			pr_default.execute(2, new Object[] {lV54Regionciudadcomunawwds_3_comunadescripcion1, lV54Regionciudadcomunawwds_3_comunadescripcion1, lV58Regionciudadcomunawwds_7_comunadescripcion2, lV58Regionciudadcomunawwds_7_comunadescripcion2, lV62Regionciudadcomunawwds_11_comunadescripcion3, lV62Regionciudadcomunawwds_11_comunadescripcion3, lV63Regionciudadcomunawwds_12_tfregionid, AV64Regionciudadcomunawwds_13_tfregionid_sel, lV65Regionciudadcomunawwds_14_tfciudadid, AV66Regionciudadcomunawwds_15_tfciudadid_sel, lV67Regionciudadcomunawwds_16_tfcomunaid, AV68Regionciudadcomunawwds_17_tfcomunaid_sel, lV69Regionciudadcomunawwds_18_tfcomunadescripcion, AV70Regionciudadcomunawwds_19_tfcomunadescripcion_sel});
			// Outer group loop on cursor 2.
			while ( (pr_default.getStatus(2) != 101) )
			{
				BRKC16 = false;
				A1216ComunaId = P00C14_A1216ComunaId[0];
				A1215CiudadId = P00C14_A1215CiudadId[0];
				A1214RegionId = P00C14_A1214RegionId[0];
				A1248ComunaDescripcion = P00C14_A1248ComunaDescripcion[0];
				n1248ComunaDescripcion = P00C14_n1248ComunaDescripcion[0];
				AV31count = 0;
				// Groups consecutive rows with equal ComunaId and counts them.
				while ( (pr_default.getStatus(2) != 101) && ( StringUtil.StrCmp(P00C14_A1216ComunaId[0], A1216ComunaId) == 0 ) )
				{
					BRKC16 = false;
					A1215CiudadId = P00C14_A1215CiudadId[0];
					A1214RegionId = P00C14_A1214RegionId[0];
					AV31count = (long)(AV31count+1);
					BRKC16 = true;
					pr_default.readNext(2);
				}
				// Blank comuna ids are counted and consumed but not offered.
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( A1216ComunaId)) )
				{
					AV23Option = A1216ComunaId;
					AV24Options.Add(AV23Option, 0);
					AV29OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( (decimal)(AV31count), "Z,ZZZ,ZZZ,ZZ9")), 0);
				}
				// Stops after 50 options.
				if ( AV24Options.Count == 50 )
				{
					if (true) break;
				}
				if ( ! BRKC16 )
				{
					BRKC16 = true;
					pr_default.readNext(2);
				}
			}
			// Closes cursor 2.
			pr_default.close(2);
		}

		/// <summary>
		/// Fills the comuna-description options with cursor 3, grouping on the description text.
		/// </summary>
		protected void S151( )
		{
			/* 'LOADCOMUNADESCRIPCIONOPTIONS' Routine */
			returnInSub = false;
			// The search text replaces the description text filter, and the description selection
			// is cleared. The text then gets a trailing % below.
			AV17TFComunaDescripcion = AV19SearchTxt;
			AV18TFComunaDescripcion_Sel = "";
			AV52Regionciudadcomunawwds_1_dynamicfiltersselector1 = AV37DynamicFiltersSelector1;
			AV53Regionciudadcomunawwds_2_dynamicfiltersoperator1 = AV38DynamicFiltersOperator1;
			AV54Regionciudadcomunawwds_3_comunadescripcion1 = AV39ComunaDescripcion1;
			AV55Regionciudadcomunawwds_4_dynamicfiltersenabled2 = AV40DynamicFiltersEnabled2;
			AV56Regionciudadcomunawwds_5_dynamicfiltersselector2 = AV41DynamicFiltersSelector2;
			AV57Regionciudadcomunawwds_6_dynamicfiltersoperator2 = AV42DynamicFiltersOperator2;
			AV58Regionciudadcomunawwds_7_comunadescripcion2 = AV43ComunaDescripcion2;
			AV59Regionciudadcomunawwds_8_dynamicfiltersenabled3 = AV44DynamicFiltersEnabled3;
			AV60Regionciudadcomunawwds_9_dynamicfiltersselector3 = AV45DynamicFiltersSelector3;
			AV61Regionciudadcomunawwds_10_dynamicfiltersoperator3 = AV46DynamicFiltersOperator3;
			AV62Regionciudadcomunawwds_11_comunadescripcion3 = AV47ComunaDescripcion3;
			AV63Regionciudadcomunawwds_12_tfregionid = AV11TFRegionId;
			AV64Regionciudadcomunawwds_13_tfregionid_sel = AV12TFRegionId_Sel;
			AV65Regionciudadcomunawwds_14_tfciudadid = AV13TFCiudadId;
			AV66Regionciudadcomunawwds_15_tfciudadid_sel = AV14TFCiudadId_Sel;
			AV67Regionciudadcomunawwds_16_tfcomunaid = AV15TFComunaId;
			AV68Regionciudadcomunawwds_17_tfcomunaid_sel = AV16TFComunaId_Sel;
			AV69Regionciudadcomunawwds_18_tfcomunadescripcion = AV17TFComunaDescripcion;
			AV70Regionciudadcomunawwds_19_tfcomunadescripcion_sel = AV18TFComunaDescripcion_Sel;
			/* Using cursor P00C15 */
			pr_default.dynParam(3, new Object[]{ new Object[]{
												AV52Regionciudadcomunawwds_1_dynamicfiltersselector1 ,
												AV53Regionciudadcomunawwds_2_dynamicfiltersoperator1 ,
												AV54Regionciudadcomunawwds_3_comunadescripcion1 ,
												AV55Regionciudadcomunawwds_4_dynamicfiltersenabled2 ,
												AV56Regionciudadcomunawwds_5_dynamicfiltersselector2 ,
												AV57Regionciudadcomunawwds_6_dynamicfiltersoperator2 ,
												AV58Regionciudadcomunawwds_7_comunadescripcion2 ,
												AV59Regionciudadcomunawwds_8_dynamicfiltersenabled3 ,
												AV60Regionciudadcomunawwds_9_dynamicfiltersselector3 ,
												AV61Regionciudadcomunawwds_10_dynamicfiltersoperator3 ,
												AV62Regionciudadcomunawwds_11_comunadescripcion3 ,
												AV64Regionciudadcomunawwds_13_tfregionid_sel ,
												AV63Regionciudadcomunawwds_12_tfregionid ,
												AV66Regionciudadcomunawwds_15_tfciudadid_sel ,
												AV65Regionciudadcomunawwds_14_tfciudadid ,
												AV68Regionciudadcomunawwds_17_tfcomunaid_sel ,
												AV67Regionciudadcomunawwds_16_tfcomunaid ,
												AV70Regionciudadcomunawwds_19_tfcomunadescripcion_sel ,
												AV69Regionciudadcomunawwds_18_tfcomunadescripcion ,
												A1248ComunaDescripcion ,
												A1214RegionId ,
												A1215CiudadId ,
												A1216ComunaId } ,
												new int[]{
												2, 10, 2, 10, 2, 10
												}
			});
			// Same pattern building as in the other routines. Here the search text itself ends up
			// in lV69 with a % appended.
			lV54Regionciudadcomunawwds_3_comunadescripcion1 = StringUtil.Concat( StringUtil.RTrim( AV54Regionciudadcomunawwds_3_comunadescripcion1), "%", "");
			lV54Regionciudadcomunawwds_3_comunadescripcion1 = StringUtil.Concat( StringUtil.RTrim( AV54Regionciudadcomunawwds_3_comunadescripcion1), "%", "");
			lV58Regionciudadcomunawwds_7_comunadescripcion2 = StringUtil.Concat( StringUtil.RTrim( AV58Regionciudadcomunawwds_7_comunadescripcion2), "%", "");
			lV58Regionciudadcomunawwds_7_comunadescripcion2 = StringUtil.Concat( StringUtil.RTrim( AV58Regionciudadcomunawwds_7_comunadescripcion2), "%", "");
			lV62Regionciudadcomunawwds_11_comunadescripcion3 = StringUtil.Concat( StringUtil.RTrim( AV62Regionciudadcomunawwds_11_comunadescripcion3), "%", "");
			lV62Regionciudadcomunawwds_11_comunadescripcion3 = StringUtil.Concat( StringUtil.RTrim( AV62Regionciudadcomunawwds_11_comunadescripcion3), "%", "");
			lV63Regionciudadcomunawwds_12_tfregionid = StringUtil.PadR( StringUtil.RTrim( AV63Regionciudadcomunawwds_12_tfregionid), 2, "%");
			lV65Regionciudadcomunawwds_14_tfciudadid = StringUtil.PadR( StringUtil.RTrim( AV65Regionciudadcomunawwds_14_tfciudadid), 3, "%");
			lV67Regionciudadcomunawwds_16_tfcomunaid = StringUtil.PadR( StringUtil.RTrim( AV67Regionciudadcomunawwds_16_tfcomunaid), 5, "%");
			lV69Regionciudadcomunawwds_18_tfcomunadescripcion = StringUtil.Concat( StringUtil.RTrim( AV69Regionciudadcomunawwds_18_tfcomunadescripcion), "%", "");
			pr_default.execute(3, new Object[] {lV54Regionciudadcomunawwds_3_comunadescripcion1, lV54Regionciudadcomunawwds_3_comunadescripcion1, lV58Regionciudadcomunawwds_7_comunadescripcion2, lV58Regionciudadcomunawwds_7_comunadescripcion2, lV62Regionciudadcomunawwds_11_comunadescripcion3, lV62Regionciudadcomunawwds_11_comunadescripcion3, lV63Regionciudadcomunawwds_12_tfregionid, AV64Regionciudadcomunawwds_13_tfregionid_sel, lV65Regionciudadcomunawwds_14_tfciudadid, AV66Regionciudadcomunawwds_15_tfciudadid_sel, lV67Regionciudadcomunawwds_16_tfcomunaid, AV68Regionciudadcomunawwds_17_tfcomunaid_sel, lV69Regionciudadcomunawwds_18_tfcomunadescripcion, AV70Regionciudadcomunawwds_19_tfcomunadescripcion_sel});
			// Outer group loop on cursor 3. Its buffers start with the description and its flag,
			// matching the order set in initialize.
			while ( (pr_default.getStatus(3) != 101) )
			{
				BRKC18 = false;
				// The n1248 flag is copied from the cursor buffer next to the description value.
				A1248ComunaDescripcion = P00C15_A1248ComunaDescripcion[0];
				n1248ComunaDescripcion = P00C15_n1248ComunaDescripcion[0];
				A1216ComunaId = P00C15_A1216ComunaId[0];
				A1215CiudadId = P00C15_A1215CiudadId[0];
				A1214RegionId = P00C15_A1214RegionId[0];
				AV31count = 0;
				// The comparison is exact, so descriptions that differ only in case or in trailing
				// spaces form separate groups.
				while ( (pr_default.getStatus(3) != 101) && ( StringUtil.StrCmp(P00C15_A1248ComunaDescripcion[0], A1248ComunaDescripcion) == 0 ) )
				{
					BRKC18 = false;
					A1216ComunaId = P00C15_A1216ComunaId[0];
					A1215CiudadId = P00C15_A1215CiudadId[0];
					A1214RegionId = P00C15_A1214RegionId[0];
					AV31count = (long)(AV31count+1);
					BRKC18 = true;
					pr_default.readNext(3);
				}
				// A description that is empty after RTrim yields no option, though its rows are
				// still read and counted.
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( A1248ComunaDescripcion)) )
				{
					AV23Option = A1248ComunaDescripcion;
					AV24Options.Add(AV23Option, 0);
					AV29OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( (decimal)(AV31count), "Z,ZZZ,ZZZ,ZZ9")), 0);
				}
				// Stops after 50 options.
				if ( AV24Options.Count == 50 )
				{
					if (true) break;
				}
				if ( ! BRKC18 )
				{
					BRKC18 = true;
					pr_default.readNext(3);
				}
			}
			// Closes cursor 3.
			pr_default.close(3);
		}

		/// <summary>
		/// Ends each run, on both the normal path and the early-return path of executePrivate.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that built its own context closes its connections. A
			// constructor-shared context is left open for the caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// ExitApp is called whether or not connections were closed.
			ExitApp();
		}

		/// <summary>
		/// Has an empty body. Each subroutine closes its own cursor before returning.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets all state for a run and builds the data store provider. execute calls this before
		/// executePrivate, and so does executeSubmit on the new instance.
		/// </summary>
		public override void initialize( )
		{
			AV25OptionsJson = "";
			AV28OptionsDescJson = "";
			AV30OptionIndexesJson = "";
			// Collections created here are replaced again at the start of executePrivate.
			AV24Options = new GxSimpleCollection<string>();
			AV27OptionsDesc = new GxSimpleCollection<string>();
			AV29OptionIndexes = new GxSimpleCollection<string>();
			AV9WWPContext = new wwpbaseobjects.SdtWWPContext(context);
			// The session is read by the grid-state loader under the grid-state key.
			AV32Session = context.GetSession();
			AV34GridState = new wwpbaseobjects.SdtWWPGridState(context);
			AV35GridStateFilterValue = new wwpbaseobjects.SdtWWPGridState_FilterValue(context);
			AV11TFRegionId = "";
			AV12TFRegionId_Sel = "";
			AV13TFCiudadId = "";
			AV14TFCiudadId_Sel = "";
			AV15TFComunaId = "";
			AV16TFComunaId_Sel = "";
			AV17TFComunaDescripcion = "";
			AV18TFComunaDescripcion_Sel = "";
			AV36GridStateDynamicFilter = new wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
			AV37DynamicFiltersSelector1 = "";
			AV39ComunaDescripcion1 = "";
			AV41DynamicFiltersSelector2 = "";
			AV43ComunaDescripcion2 = "";
			AV45DynamicFiltersSelector3 = "";
			AV47ComunaDescripcion3 = "";
			AV52Regionciudadcomunawwds_1_dynamicfiltersselector1 = "";
			AV54Regionciudadcomunawwds_3_comunadescripcion1 = "";
			AV56Regionciudadcomunawwds_5_dynamicfiltersselector2 = "";
			AV58Regionciudadcomunawwds_7_comunadescripcion2 = "";
			AV60Regionciudadcomunawwds_9_dynamicfiltersselector3 = "";
			AV62Regionciudadcomunawwds_11_comunadescripcion3 = "";
			AV63Regionciudadcomunawwds_12_tfregionid = "";
			AV64Regionciudadcomunawwds_13_tfregionid_sel = "";
			AV65Regionciudadcomunawwds_14_tfciudadid = "";
			AV66Regionciudadcomunawwds_15_tfciudadid_sel = "";
			AV67Regionciudadcomunawwds_16_tfcomunaid = "";
			AV68Regionciudadcomunawwds_17_tfcomunaid_sel = "";
			AV69Regionciudadcomunawwds_18_tfcomunadescripcion = "";
			AV70Regionciudadcomunawwds_19_tfcomunadescripcion_sel = "";
			scmdbuf = "";
			lV54Regionciudadcomunawwds_3_comunadescripcion1 = "";
			lV58Regionciudadcomunawwds_7_comunadescripcion2 = "";
			lV62Regionciudadcomunawwds_11_comunadescripcion3 = "";
			lV63Regionciudadcomunawwds_12_tfregionid = "";
			lV65Regionciudadcomunawwds_14_tfciudadid = "";
			lV67Regionciudadcomunawwds_16_tfcomunaid = "";
			lV69Regionciudadcomunawwds_18_tfcomunadescripcion = "";
			A1248ComunaDescripcion = "";
			A1214RegionId = "";
			A1215CiudadId = "";
			A1216ComunaId = "";
			// One-element buffers. The cursors write each fetched row into element [0], and the
			// loops read it from there.
			P00C12_A1214RegionId = new string[] {""} ;
			P00C12_A1216ComunaId = new string[] {""} ;
			P00C12_A1215CiudadId = new string[] {""} ;
			P00C12_A1248ComunaDescripcion = new string[] {""} ;
			P00C12_n1248ComunaDescripcion = new bool[] {false} ;
			AV23Option = "";
			P00C13_A1215CiudadId = new string[] {""} ;
			P00C13_A1216ComunaId = new string[] {""} ;
			P00C13_A1214RegionId = new string[] {""} ;
			P00C13_A1248ComunaDescripcion = new string[] {""} ;
			P00C13_n1248ComunaDescripcion = new bool[] {false} ;
			P00C14_A1216ComunaId = new string[] {""} ;
			P00C14_A1215CiudadId = new string[] {""} ;
			P00C14_A1214RegionId = new string[] {""} ;
			P00C14_A1248ComunaDescripcion = new string[] {""} ;
			P00C14_n1248ComunaDescripcion = new bool[] {false} ;
			P00C15_A1248ComunaDescripcion = new string[] {""} ;
			P00C15_n1248ComunaDescripcion = new bool[] {false} ;
			P00C15_A1216ComunaId = new string[] {""} ;
			P00C15_A1215CiudadId = new string[] {""} ;
			P00C15_A1214RegionId = new string[] {""} ;
			// Each inner array is the buffer set for one cursor, in cursor order: 0 region, 1
			// city, 2 comuna id, 3 description. The order of the buffers inside each array is the
			// order the fetch loops expect.
			pr_default = new DataStoreProvider(context, new regionciudadcomunawwgetfilterdata__default(),
				new Object[][] {
				new Object[] {
				P00C12_A1214RegionId, P00C12_A1216ComunaId, P00C12_A1215CiudadId, P00C12_A1248ComunaDescripcion, P00C12_n1248ComunaDescripcion
				}
				, new Object[] {
				P00C13_A1215CiudadId, P00C13_A1216ComunaId, P00C13_A1214RegionId, P00C13_A1248ComunaDescripcion, P00C13_n1248ComunaDescripcion
				}
				, new Object[] {
				P00C14_A1216ComunaId, P00C14_A1215CiudadId, P00C14_A1214RegionId, P00C14_A1248ComunaDescripcion, P00C14_n1248ComunaDescripcion
				}
				, new Object[] {
				P00C15_A1248ComunaDescripcion, P00C15_n1248ComunaDescripcion, P00C15_A1216ComunaId, P00C15_A1215CiudadId, P00C15_A1214RegionId
				}
				}
			);
			// The context's error code is cleared to 0 once setup is done.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Operators of the three dynamic filters, set only when the selector is COMUNADESCRIPCION.
		/// </summary>
		private short AV38DynamicFiltersOperator1 ;
		private short AV42DynamicFiltersOperator2 ;
		private short AV46DynamicFiltersOperator3 ;
		private short AV53Regionciudadcomunawwds_2_dynamicfiltersoperator1 ;
		private short AV57Regionciudadcomunawwds_6_dynamicfiltersoperator2 ;
		private short AV61Regionciudadcomunawwds_10_dynamicfiltersoperator3 ;
		/// <summary>
		/// 1-based loop index over the grid state's filter values.
		/// </summary>
		private int AV50GXV1 ;
		/// <summary>
		/// Rows counted for the current group. It is reset to zero for each group and stored as a
		/// long.
		/// </summary>
		private long AV31count ;
		private string AV11TFRegionId ;
		private string AV12TFRegionId_Sel ;
		private string AV13TFCiudadId ;
		private string AV14TFCiudadId_Sel ;
		private string AV15TFComunaId ;
		private string AV16TFComunaId_Sel ;
		private string AV63Regionciudadcomunawwds_12_tfregionid ;
		private string AV64Regionciudadcomunawwds_13_tfregionid_sel ;
		private string AV65Regionciudadcomunawwds_14_tfciudadid ;
		private string AV66Regionciudadcomunawwds_15_tfciudadid_sel ;
		private string AV67Regionciudadcomunawwds_16_tfcomunaid ;
		private string AV68Regionciudadcomunawwds_17_tfcomunaid_sel ;
		private string scmdbuf ;
		private string lV63Regionciudadcomunawwds_12_tfregionid ;
		private string lV65Regionciudadcomunawwds_14_tfciudadid ;
		private string lV67Regionciudadcomunawwds_16_tfcomunaid ;
		private string A1214RegionId ;
		private string A1215CiudadId ;
		private string A1216ComunaId ;
		/// <summary>
		/// Early-exit flag checked after each subroutine call in executePrivate.
		/// </summary>
		private bool returnInSub ;
		private bool AV40DynamicFiltersEnabled2 ;
		private bool AV44DynamicFiltersEnabled3 ;
		private bool AV55Regionciudadcomunawwds_4_dynamicfiltersenabled2 ;
		private bool AV59Regionciudadcomunawwds_8_dynamicfiltersenabled3 ;
		/// <summary>
		/// One flag per cursor loop, recording whether the inner grouping loop already read past
		/// the current group.
		/// </summary>
		private bool BRKC12 ;
		/// <summary>
		/// Receives the flag fetched with ComunaDescripcion by whichever cursor ran last.
		/// </summary>
		private bool n1248ComunaDescripcion ;
		private bool BRKC14 ;
		private bool BRKC16 ;
		private bool BRKC18 ;
		private string AV25OptionsJson ;
		private string AV28OptionsDescJson ;
		private string AV30OptionIndexesJson ;
		/// <summary>
		/// Dropdown name chosen by the caller. It is compared upper-cased to pick the subroutine.
		/// </summary>
		private string AV21DDOName ;
		private string AV19SearchTxt ;
		private string AV20SearchTxtTo ;
		private string AV17TFComunaDescripcion ;
		private string AV18TFComunaDescripcion_Sel ;
		private string AV37DynamicFiltersSelector1 ;
		private string AV39ComunaDescripcion1 ;
		private string AV41DynamicFiltersSelector2 ;
		private string AV43ComunaDescripcion2 ;
		private string AV45DynamicFiltersSelector3 ;
		private string AV47ComunaDescripcion3 ;
		private string AV52Regionciudadcomunawwds_1_dynamicfiltersselector1 ;
		private string AV54Regionciudadcomunawwds_3_comunadescripcion1 ;
		private string AV56Regionciudadcomunawwds_5_dynamicfiltersselector2 ;
		private string AV58Regionciudadcomunawwds_7_comunadescripcion2 ;
		private string AV60Regionciudadcomunawwds_9_dynamicfiltersselector3 ;
		private string AV62Regionciudadcomunawwds_11_comunadescripcion3 ;
		private string AV69Regionciudadcomunawwds_18_tfcomunadescripcion ;
		private string AV70Regionciudadcomunawwds_19_tfcomunadescripcion_sel ;
		private string lV54Regionciudadcomunawwds_3_comunadescripcion1 ;
		private string lV58Regionciudadcomunawwds_7_comunadescripcion2 ;
		private string lV62Regionciudadcomunawwds_11_comunadescripcion3 ;
		private string lV69Regionciudadcomunawwds_18_tfcomunadescripcion ;
		private string A1248ComunaDescripcion ;
		private string AV23Option ;
		private IGxSession AV32Session ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider for the four cursors, numbered 0 to 3. It is created in initialize and used
		/// through dynParam, execute, getStatus, readNext and close.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Row buffers for cursor 0. The other P00C13–P00C15 groups do the same job for cursors 1
		/// to 3.
		/// </summary>
		private string[] P00C12_A1214RegionId ;
		private string[] P00C12_A1216ComunaId ;
		private string[] P00C12_A1215CiudadId ;
		private string[] P00C12_A1248ComunaDescripcion ;
		private bool[] P00C12_n1248ComunaDescripcion ;
		private string[] P00C13_A1215CiudadId ;
		private string[] P00C13_A1216ComunaId ;
		private string[] P00C13_A1214RegionId ;
		private string[] P00C13_A1248ComunaDescripcion ;
		private bool[] P00C13_n1248ComunaDescripcion ;
		private string[] P00C14_A1216ComunaId ;
		private string[] P00C14_A1215CiudadId ;
		private string[] P00C14_A1214RegionId ;
		private string[] P00C14_A1248ComunaDescripcion ;
		private bool[] P00C14_n1248ComunaDescripcion ;
		private string[] P00C15_A1248ComunaDescripcion ;
		private bool[] P00C15_n1248ComunaDescripcion ;
		private string[] P00C15_A1216ComunaId ;
		private string[] P00C15_A1215CiudadId ;
		private string[] P00C15_A1214RegionId ;
		private string aP3_OptionsJson ;
		private string aP4_OptionsDescJson ;
		private string aP5_OptionIndexesJson ;
		/// <summary>
		/// Option values for the chosen dropdown. Each one is added with a matching count in
		/// AV29OptionIndexes, and both are serialised at the end of executePrivate.
		/// </summary>
		private GxSimpleCollection<string> AV24Options ;
		private GxSimpleCollection<string> AV27OptionsDesc ;
		private GxSimpleCollection<string> AV29OptionIndexes ;
		private wwpbaseobjects.SdtWWPContext AV9WWPContext ;
		/// <summary>
		/// Grid state parsed from session XML. Its filter values and dynamic filters feed the TF
		/// and dynamic-filter fields.
		/// </summary>
		private wwpbaseobjects.SdtWWPGridState AV34GridState ;
		private wwpbaseobjects.SdtWWPGridState_FilterValue AV35GridStateFilterValue ;
		private wwpbaseobjects.SdtWWPGridState_DynamicFilter AV36GridStateDynamicFilter ;
	}

}
