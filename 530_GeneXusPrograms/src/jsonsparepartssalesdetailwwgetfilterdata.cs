/*
 * Builds three JSON arrays of options for one filter dropdown of a grid; the `DDOName` input picks
 * which dropdown. `executeSubmit` makes a fresh instance, copies the inputs into it, runs
 * `initialize` and hands `executePrivateCatch` to `Submit`, which wraps `executePrivate`.
 * `executePrivate` starts empty option collections and loads the WWP context. `S111` then restores
 * the saved grid state from the session, or from `loadgridstate`, and copies each column filter
 * and up to three dynamic filters into instance fields. Next the upper-cased dropdown name picks
 * one options routine, and the collections are serialized into `AV53OptionsJson`,
 * `AV56OptionsDescJson` and `AV58OptionIndexesJson`. `cleanup` closes every exit path, so
 * `initialize` must run first because `S111` reads the session and grid-state objects that it
 * creates.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using System.Xml.Serialization;
namespace GeneXus.Programs {
public partial class jsonsparepartssalesdetailwwgetfilterdata : GXProcedure
{
	/// <summary>
	/// Gives the three outputs through two out parameters and the return value. The option-indexes
	/// JSON comes back as the result rather than through an out parameter.
	/// </summary>
	public string executeUdp( string aP0_DDOName ,
							  string aP1_SearchTxt ,
							  string aP2_SearchTxtTo ,
							  out string aP3_OptionsJson ,
							  out string aP4_OptionsDescJson )
	{
		// The sixth out argument is this instance's own `aP5_OptionIndexesJson` field, so the
		// caller sees only the first two outputs as out parameters.
		execute(aP0_DDOName, aP1_SearchTxt, aP2_SearchTxtTo, out aP3_OptionsJson, out aP4_OptionsDescJson, out aP5_OptionIndexesJson);
		// Returns whatever `execute` left in `AV58OptionIndexesJson`, which `executePrivate` sets
		// just before it calls `cleanup`.
		return AV58OptionIndexesJson ;
	}

	/// <summary>
	/// Service entry point with six outputs. The work runs on a separate instance, so the inputs
	/// and the emptied outputs are set on that object before it is submitted.
	/// </summary>
	[System.ServiceModel.OperationContractAttribute(Action="GeneXus.Programs.jsonsparepartssalesdetailwwgetfilterdata/executeSubmit", ReplyAction="GeneXus.Programs.jsonsparepartssalesdetailwwgetfilterdata/executeSubmitResponse")]
	public void executeSubmit( string aP0_DDOName ,
							   string aP1_SearchTxt ,
							   string aP2_SearchTxtTo ,
							   out string aP3_OptionsJson ,
							   out string aP4_OptionsDescJson ,
							   out string aP5_OptionIndexesJson )
	{
		// A new instance keeps this run's filter fields and collections apart from the state of
		// the calling object.
		jsonsparepartssalesdetailwwgetfilterdata objjsonsparepartssalesdetailwwgetfilterdata;
		objjsonsparepartssalesdetailwwgetfilterdata = new jsonsparepartssalesdetailwwgetfilterdata();
		objjsonsparepartssalesdetailwwgetfilterdata.AV49DDOName = aP0_DDOName;
		objjsonsparepartssalesdetailwwgetfilterdata.AV47SearchTxt = aP1_SearchTxt;
		objjsonsparepartssalesdetailwwgetfilterdata.AV48SearchTxtTo = aP2_SearchTxtTo;
		// All three outputs start as empty strings, so an early return through `cleanup` hands
		// back "" rather than null.
		objjsonsparepartssalesdetailwwgetfilterdata.AV53OptionsJson = "" ;
		objjsonsparepartssalesdetailwwgetfilterdata.AV56OptionsDescJson = "" ;
		objjsonsparepartssalesdetailwwgetfilterdata.AV58OptionIndexesJson = "" ;
		// The worker takes its submit configuration from the caller's context before `initialize`,
		// which reads the session and builds the grid-state objects through that context.
		objjsonsparepartssalesdetailwwgetfilterdata.context.SetSubmitInitialConfig(context);
		objjsonsparepartssalesdetailwwgetfilterdata.initialize();
		// `Submit` receives `executePrivateCatch` and the prepared instance as its state argument;
		// `executePrivateCatch` casts that argument back to run the work.
		Submit( executePrivateCatch,objjsonsparepartssalesdetailwwgetfilterdata);
		aP3_OptionsJson=this.AV53OptionsJson;
		aP4_OptionsDescJson=this.AV56OptionsDescJson;
		aP5_OptionIndexesJson=this.AV58OptionIndexesJson;
	}

	/// <summary>
	/// Wraps the real work so that any exception is written to the event log under "Design" and
	/// then propagates.
	/// </summary>
	void executePrivateCatch( object stateInfo )
	{
		// The state object is always the instance built in `executeSubmit`, so the cast holds when
		// it is called from there.
		try
		{
			((jsonsparepartssalesdetailwwgetfilterdata)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("Design", e);
			// A bare `throw` rethrows the same exception with its original stack trace after
			// logging, so the failure still reaches the caller.
			throw;
		}
	}

	/// <summary>
	/// Main flow: start the collections, restore the grid filters, fill the options for the
	/// requested dropdown, then serialize. Every path, early or normal, ends in `cleanup`, which
	/// copies the results into the out fields.
	/// </summary>
	void executePrivate( )
	{
		// Fresh collections on each run make sure options never carry over from an earlier
		// execution, even though `initialize` built them too.
		AV52Options = new GxSimpleCollection<string>();
		AV55OptionsDesc = new GxSimpleCollection<string>();
		AV57OptionIndexes = new GxSimpleCollection<string>();
		// Fills `AV9WWPContext` through the `loadwwpcontext` procedure before any options routine
		// runs.
		new loadwwpcontext(context ).execute( out  AV9WWPContext) ;
		/* Execute user subroutine: 'LOADGRIDSTATE' */
		S111 ();
		// Restoring the grid state must finish before any options routine. If `returnInSub` is
		// set, the run stops here and `cleanup` returns the empty outputs.
		if (returnInSub) { cleanup(); return; }
		// The dropdown name is upper-cased before the compare, so "ddo_tbCountry" and
		// "DDO_TBCOUNTRY" both pick this branch. A name matching none of the branches runs no
		// options routine, and the three collections are serialized as left empty.
		if ( StringUtil.StrCmp(StringUtil.Upper( AV49DDOName), "DDO_TBCOUNTRY") == 0 )
		{
			/* Execute user subroutine: 'LOADTBCOUNTRYOPTIONS' */
			S121 ();
			// Each branch checks `returnInSub` straight after its routine, so a routine that sets
			// the flag skips serialization and goes straight to `cleanup`.
			if (returnInSub) { cleanup(); return; }
		}
		else if ( StringUtil.StrCmp(StringUtil.Upper( AV49DDOName), "DDO_CCSGRUPOID") == 0 )
		{
			/* Execute user subroutine: 'LOADCCSGRUPOIDOPTIONS' */
			S131 ();
			if (returnInSub) { cleanup(); return; }
		}
		else if ( StringUtil.StrCmp(StringUtil.Upper( AV49DDOName), "DDO_SPSDRECORDID") == 0 )
		{
			/* Execute user subroutine: 'LOADSPSDRECORDIDOPTIONS' */
			S141 ();
			if (returnInSub) { cleanup(); return; }
		}
		else if ( StringUtil.StrCmp(StringUtil.Upper( AV49DDOName), "DDO_SPSRECORDID") == 0 )
		{
			/* Execute user subroutine: 'LOADSPSRECORDIDOPTIONS' */
			S151 ();
			if (returnInSub) { cleanup(); return; }
		}
		else if ( StringUtil.StrCmp(StringUtil.Upper( AV49DDOName), "DDO_SPSDVTATIPODOCUMENTO") == 0 )
		{
			/* Execute user subroutine: 'LOADSPSDVTATIPODOCUMENTOOPTIONS' */
			S161 ();
			if (returnInSub) { cleanup(); return; }
		}
		else if ( StringUtil.StrCmp(StringUtil.Upper( AV49DDOName), "DDO_SPSDCODIGO_REPUESTO") == 0 )
		{
			/* Execute user subroutine: 'LOADSPSDCODIGO_REPUESTOOPTIONS' */
			S171 ();
			if (returnInSub) { cleanup(); return; }
		}
		else if ( StringUtil.StrCmp(StringUtil.Upper( AV49DDOName), "DDO_SPSDDESCRIPCION_REPUESTO") == 0 )
		{
			/* Execute user subroutine: 'LOADSPSDDESCRIPCION_REPUESTOOPTIONS' */
			S181 ();
			if (returnInSub) { cleanup(); return; }
		}
		else if ( StringUtil.StrCmp(StringUtil.Upper( AV49DDOName), "DDO_SPSDCARGAHORA") == 0 )
		{
			/* Execute user subroutine: 'LOADSPSDCARGAHORAOPTIONS' */
			S191 ();
			if (returnInSub) { cleanup(); return; }
		}
		// Serialization happens only on the normal path, after the chosen routine has added its
		// entries; the early-return paths keep the initial empty strings.
		AV53OptionsJson = AV52Options.ToJSonString(false);
		AV56OptionsDescJson = AV55OptionsDesc.ToJSonString(false);
		AV58OptionIndexesJson = AV57OptionIndexes.ToJSonString(false);
		// `cleanup` runs last so the JSON just built is copied into the out fields before the
		// program exits.
		cleanup();
	}

	/// <summary>
	/// Rebuilds the grid's filter state into instance fields. Simple column filters come first,
	/// then the dynamic filter rows, nested so that row two is read only when row one exists and
	/// row three only when row two exists.
	/// </summary>
	protected void S111( )
	{
		/* 'LOADGRIDSTATE' Routine */
		returnInSub = false;
		// An empty session entry means the grid state was not held in this session. The state is
		// then loaded through `loadgridstate` under the same key, otherwise the session XML is
		// used directly.
		if ( StringUtil.StrCmp(AV60Session.Get("JsonSparePartsSalesDetailWWGridState"), "") == 0 )
		{
			AV62GridState.FromXml(new loadgridstate(context).executeUdp( "JsonSparePartsSalesDetailWWGridState"), null, "", "");
		}
		else
		{
			AV62GridState.FromXml(AV60Session.Get("JsonSparePartsSalesDetailWWGridState"), null, "", "");
		}
		// The collections are 1-based, so the index starts at 1 and the loop runs while it is at
		// most `Count`; with no filter values the body never runs.
		AV129GXV1 = 1;
		while ( AV129GXV1 <= AV62GridState.gxTpr_Filtervalues.Count )
		{
			AV63GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV62GridState.gxTpr_Filtervalues.Item(AV129GXV1));
			// Names are compared exactly, with no upper-casing, unlike the dropdown name. A filter
			// name in other case, or unknown, is skipped, and a later entry with the same name
			// overwrites an earlier one.
			if ( StringUtil.StrCmp(AV63GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
			{
				AV11TFtbCountry = AV63GridStateFilterValue.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV63GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY_SEL") == 0 )
			{
				// The `_SEL` entries keep a filter's separate selected value next to the plain
				// text filter, each in its own field.
				AV12TFtbCountry_Sel = AV63GridStateFilterValue.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV63GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID") == 0 )
			{
				AV13TFCCSGrupoID = AV63GridStateFilterValue.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV63GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID_SEL") == 0 )
			{
				AV14TFCCSGrupoID_Sel = AV63GridStateFilterValue.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV63GridStateFilterValue.gxTpr_Name, "TFSPSDRECORDID") == 0 )
			{
				AV19TFSPSDRecordId = AV63GridStateFilterValue.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV63GridStateFilterValue.gxTpr_Name, "TFSPSDRECORDID_SEL") == 0 )
			{
				AV20TFSPSDRecordId_Sel = AV63GridStateFilterValue.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV63GridStateFilterValue.gxTpr_Name, "TFSPSRECORDID") == 0 )
			{
				AV15TFSPSRecordId = AV63GridStateFilterValue.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV63GridStateFilterValue.gxTpr_Name, "TFSPSRECORDID_SEL") == 0 )
			{
				AV16TFSPSRecordId_Sel = AV63GridStateFilterValue.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV63GridStateFilterValue.gxTpr_Name, "TFSPSVTASUCURSALID") == 0 )
			{
				// Range filters read both `Value` and `Valueto`. `NumberUtil.Val` uses "." as the
				// decimal separator, and the explicit cast to `long` drops any fraction, so "12.9"
				// becomes 12.
				AV17TFSPSvtaSucursalId = (long)(NumberUtil.Val( AV63GridStateFilterValue.gxTpr_Value, "."));
				AV18TFSPSvtaSucursalId_To = (long)(NumberUtil.Val( AV63GridStateFilterValue.gxTpr_Valueto, "."));
			}
			else if ( StringUtil.StrCmp(AV63GridStateFilterValue.gxTpr_Name, "TFSPSDVTATIPODOCUMENTO") == 0 )
			{
				AV23TFSPSDvtaTipoDocumento = AV63GridStateFilterValue.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV63GridStateFilterValue.gxTpr_Name, "TFSPSDVTATIPODOCUMENTO_SEL") == 0 )
			{
				AV24TFSPSDvtaTipoDocumento_Sel = AV63GridStateFilterValue.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV63GridStateFilterValue.gxTpr_Name, "TFSPSDCODIGO_REPUESTO") == 0 )
			{
				AV29TFSPSDCodigo_Repuesto = AV63GridStateFilterValue.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV63GridStateFilterValue.gxTpr_Name, "TFSPSDCODIGO_REPUESTO_SEL") == 0 )
			{
				AV30TFSPSDCodigo_Repuesto_Sel = AV63GridStateFilterValue.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV63GridStateFilterValue.gxTpr_Name, "TFSPSDDESCRIPCION_REPUESTO") == 0 )
			{
				AV31TFSPSDDescripcion_Repuesto = AV63GridStateFilterValue.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV63GridStateFilterValue.gxTpr_Name, "TFSPSDDESCRIPCION_REPUESTO_SEL") == 0 )
			{
				AV32TFSPSDDescripcion_Repuesto_Sel = AV63GridStateFilterValue.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV63GridStateFilterValue.gxTpr_Name, "TFSPSDHOMOLOGADO") == 0 )
			{
				// Same range parsing, narrowed to `short`, so a fraction is dropped as above.
				AV83TFSPSDHomologado = (short)(NumberUtil.Val( AV63GridStateFilterValue.gxTpr_Value, "."));
				AV84TFSPSDHomologado_To = (short)(NumberUtil.Val( AV63GridStateFilterValue.gxTpr_Valueto, "."));
			}
			else if ( StringUtil.StrCmp(AV63GridStateFilterValue.gxTpr_Name, "TFSPSDVTAFECHAFACTURACION") == 0 )
			{
				// Date ranges convert both bounds with `CToD` and the format argument 2.
				AV27TFSPSDvtaFechaFacturacion = context.localUtil.CToD( AV63GridStateFilterValue.gxTpr_Value, 2);
				AV28TFSPSDvtaFechaFacturacion_To = context.localUtil.CToD( AV63GridStateFilterValue.gxTpr_Valueto, 2);
			}
			else if ( StringUtil.StrCmp(AV63GridStateFilterValue.gxTpr_Name, "TFSPSDVTAPROCESOFECHAENVIO") == 0 )
			{
				AV21TFSPSDvtaProcesoFechaEnvio = context.localUtil.CToD( AV63GridStateFilterValue.gxTpr_Value, 2);
				AV22TFSPSDvtaProcesoFechaEnvio_To = context.localUtil.CToD( AV63GridStateFilterValue.gxTpr_Valueto, 2);
			}
			else if ( StringUtil.StrCmp(AV63GridStateFilterValue.gxTpr_Name, "TFSPSDCARGAFECHA") == 0 )
			{
				AV79TFSPSDCargaFecha = context.localUtil.CToD( AV63GridStateFilterValue.gxTpr_Value, 2);
				AV80TFSPSDCargaFecha_To = context.localUtil.CToD( AV63GridStateFilterValue.gxTpr_Valueto, 2);
			}
			else if ( StringUtil.StrCmp(AV63GridStateFilterValue.gxTpr_Name, "TFSPSDCARGAHORA") == 0 )
			{
				AV81TFSPSDCargaHora = AV63GridStateFilterValue.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV63GridStateFilterValue.gxTpr_Name, "TFSPSDCARGAHORA_SEL") == 0 )
			{
				AV82TFSPSDCargaHora_Sel = AV63GridStateFilterValue.gxTpr_Value;
			}
			// Explicit increment; the `int` cast keeps the counter's type for the `while` test
			// above.
			AV129GXV1 = (int)(AV129GXV1+1);
		}
		// Dynamic filters are read by position. Only the first three rows are looked at, and any
		// row past the third is ignored.
		if ( AV62GridState.gxTpr_Dynamicfilters.Count >= 1 )
		{
			AV64GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV62GridState.gxTpr_Dynamicfilters.Item(1));
			// The row's `Selected` text picks which field gets the value. An unknown selector
			// still stores the selector text but leaves the operator and value fields untouched.
			AV65DynamicFiltersSelector1 = AV64GridStateDynamicFilter.gxTpr_Selected;
			if ( StringUtil.StrCmp(AV65DynamicFiltersSelector1, "TBCOUNTRY") == 0 )
			{
				// The operator is stored only for a recognized selector, with one shared operator
				// field per row.
				AV66DynamicFiltersOperator1 = AV64GridStateDynamicFilter.gxTpr_Operator;
				AV109tbCountry1 = AV64GridStateDynamicFilter.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV65DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
			{
				AV66DynamicFiltersOperator1 = AV64GridStateDynamicFilter.gxTpr_Operator;
				AV85VELRANEXGrupoID1 = AV64GridStateDynamicFilter.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV65DynamicFiltersSelector1, "SPSDRECORDID") == 0 )
			{
				AV66DynamicFiltersOperator1 = AV64GridStateDynamicFilter.gxTpr_Operator;
				AV86SPSDRecordId1 = AV64GridStateDynamicFilter.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV65DynamicFiltersSelector1, "SPSRECORDID") == 0 )
			{
				AV66DynamicFiltersOperator1 = AV64GridStateDynamicFilter.gxTpr_Operator;
				AV88SPSRecordId1 = AV64GridStateDynamicFilter.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV65DynamicFiltersSelector1, "SPSVTASUCURSALID") == 0 )
			{
				AV66DynamicFiltersOperator1 = AV64GridStateDynamicFilter.gxTpr_Operator;
				// A numeric dynamic value goes through the same `Val` with "." and the truncating
				// cast as the column range filters; only `Value` is read here, not `Valueto`.
				AV87SPSvtaSucursalId1 = (long)(NumberUtil.Val( AV64GridStateDynamicFilter.gxTpr_Value, "."));
			}
			else if ( StringUtil.StrCmp(AV65DynamicFiltersSelector1, "SPSDVTATIPODOCUMENTO") == 0 )
			{
				AV66DynamicFiltersOperator1 = AV64GridStateDynamicFilter.gxTpr_Operator;
				AV112SPSDvtaTipoDocumento1 = AV64GridStateDynamicFilter.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV65DynamicFiltersSelector1, "SPSDCODIGO_REPUESTO") == 0 )
			{
				AV66DynamicFiltersOperator1 = AV64GridStateDynamicFilter.gxTpr_Operator;
				AV113SPSDCodigo_Repuesto1 = AV64GridStateDynamicFilter.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV65DynamicFiltersSelector1, "SPSDDESCRIPCION_REPUESTO") == 0 )
			{
				AV66DynamicFiltersOperator1 = AV64GridStateDynamicFilter.gxTpr_Operator;
				AV114SPSDDescripcion_Repuesto1 = AV64GridStateDynamicFilter.gxTpr_Value;
			}
			else if ( StringUtil.StrCmp(AV65DynamicFiltersSelector1, "SPSDHOMOLOGADO") == 0 )
			{
				AV66DynamicFiltersOperator1 = AV64GridStateDynamicFilter.gxTpr_Operator;
				AV92SPSDHomologado1 = (short)(NumberUtil.Val( AV64GridStateDynamicFilter.gxTpr_Value, "."));
			}
			else if ( StringUtil.StrCmp(AV65DynamicFiltersSelector1, "SPSDVTAFECHAFACTURACION") == 0 )
			{
				AV66DynamicFiltersOperator1 = AV64GridStateDynamicFilter.gxTpr_Operator;
				// Date selectors are the only dynamic cases that read `Valueto` as well, giving a
				// from/to pair for the row.
				AV115SPSDvtaFechaFacturacion1 = context.localUtil.CToD( AV64GridStateDynamicFilter.gxTpr_Value, 2);
				AV116SPSDvtaFechaFacturacion_To1 = context.localUtil.CToD( AV64GridStateDynamicFilter.gxTpr_Valueto, 2);
			}
			else if ( StringUtil.StrCmp(AV65DynamicFiltersSelector1, "SPSDVTAPROCESOFECHAENVIO") == 0 )
			{
				AV66DynamicFiltersOperator1 = AV64GridStateDynamicFilter.gxTpr_Operator;
				AV67SPSDvtaProcesoFechaEnvio1 = context.localUtil.CToD( AV64GridStateDynamicFilter.gxTpr_Value, 2);
				AV68SPSDvtaProcesoFechaEnvio_To1 = context.localUtil.CToD( AV64GridStateDynamicFilter.gxTpr_Valueto, 2);
			}
			else if ( StringUtil.StrCmp(AV65DynamicFiltersSelector1, "SPSDCARGAFECHA") == 0 )
			{
				AV66DynamicFiltersOperator1 = AV64GridStateDynamicFilter.gxTpr_Operator;
				AV89SPSDCargaFecha1 = context.localUtil.CToD( AV64GridStateDynamicFilter.gxTpr_Value, 2);
				AV90SPSDCargaFecha_To1 = context.localUtil.CToD( AV64GridStateDynamicFilter.gxTpr_Valueto, 2);
			}
			else if ( StringUtil.StrCmp(AV65DynamicFiltersSelector1, "SPSDCARGAHORA") == 0 )
			{
				AV66DynamicFiltersOperator1 = AV64GridStateDynamicFilter.gxTpr_Operator;
				AV91SPSDCargaHora1 = AV64GridStateDynamicFilter.gxTpr_Value;
			}
			// The second row is looked at only when a first row exists.
			// `AV69DynamicFiltersEnabled2` is set true here and nowhere else in this method.
			if ( AV62GridState.gxTpr_Dynamicfilters.Count >= 2 )
			{
				AV69DynamicFiltersEnabled2 = true;
				// `AV64GridStateDynamicFilter` is reused for each row, so after this line it
				// points at row two and row one's object is no longer referenced by it.
				AV64GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV62GridState.gxTpr_Dynamicfilters.Item(2));
				AV70DynamicFiltersSelector2 = AV64GridStateDynamicFilter.gxTpr_Selected;
				if ( StringUtil.StrCmp(AV70DynamicFiltersSelector2, "TBCOUNTRY") == 0 )
				{
					AV71DynamicFiltersOperator2 = AV64GridStateDynamicFilter.gxTpr_Operator;
					AV110tbCountry2 = AV64GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV70DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
				{
					AV71DynamicFiltersOperator2 = AV64GridStateDynamicFilter.gxTpr_Operator;
					AV93VELRANEXGrupoID2 = AV64GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV70DynamicFiltersSelector2, "SPSDRECORDID") == 0 )
				{
					AV71DynamicFiltersOperator2 = AV64GridStateDynamicFilter.gxTpr_Operator;
					AV94SPSDRecordId2 = AV64GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV70DynamicFiltersSelector2, "SPSRECORDID") == 0 )
				{
					AV71DynamicFiltersOperator2 = AV64GridStateDynamicFilter.gxTpr_Operator;
					AV96SPSRecordId2 = AV64GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV70DynamicFiltersSelector2, "SPSVTASUCURSALID") == 0 )
				{
					AV71DynamicFiltersOperator2 = AV64GridStateDynamicFilter.gxTpr_Operator;
					AV95SPSvtaSucursalId2 = (long)(NumberUtil.Val( AV64GridStateDynamicFilter.gxTpr_Value, "."));
				}
				else if ( StringUtil.StrCmp(AV70DynamicFiltersSelector2, "SPSDVTATIPODOCUMENTO") == 0 )
				{
					AV71DynamicFiltersOperator2 = AV64GridStateDynamicFilter.gxTpr_Operator;
					AV117SPSDvtaTipoDocumento2 = AV64GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV70DynamicFiltersSelector2, "SPSDCODIGO_REPUESTO") == 0 )
				{
					AV71DynamicFiltersOperator2 = AV64GridStateDynamicFilter.gxTpr_Operator;
					AV118SPSDCodigo_Repuesto2 = AV64GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV70DynamicFiltersSelector2, "SPSDDESCRIPCION_REPUESTO") == 0 )
				{
					AV71DynamicFiltersOperator2 = AV64GridStateDynamicFilter.gxTpr_Operator;
					AV119SPSDDescripcion_Repuesto2 = AV64GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV70DynamicFiltersSelector2, "SPSDHOMOLOGADO") == 0 )
				{
					AV71DynamicFiltersOperator2 = AV64GridStateDynamicFilter.gxTpr_Operator;
					AV100SPSDHomologado2 = (short)(NumberUtil.Val( AV64GridStateDynamicFilter.gxTpr_Value, "."));
				}
				else if ( StringUtil.StrCmp(AV70DynamicFiltersSelector2, "SPSDVTAFECHAFACTURACION") == 0 )
				{
					AV71DynamicFiltersOperator2 = AV64GridStateDynamicFilter.gxTpr_Operator;
					AV120SPSDvtaFechaFacturacion2 = context.localUtil.CToD( AV64GridStateDynamicFilter.gxTpr_Value, 2);
					AV121SPSDvtaFechaFacturacion_To2 = context.localUtil.CToD( AV64GridStateDynamicFilter.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV70DynamicFiltersSelector2, "SPSDVTAPROCESOFECHAENVIO") == 0 )
				{
					AV71DynamicFiltersOperator2 = AV64GridStateDynamicFilter.gxTpr_Operator;
					AV72SPSDvtaProcesoFechaEnvio2 = context.localUtil.CToD( AV64GridStateDynamicFilter.gxTpr_Value, 2);
					AV73SPSDvtaProcesoFechaEnvio_To2 = context.localUtil.CToD( AV64GridStateDynamicFilter.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV70DynamicFiltersSelector2, "SPSDCARGAFECHA") == 0 )
				{
					AV71DynamicFiltersOperator2 = AV64GridStateDynamicFilter.gxTpr_Operator;
					AV97SPSDCargaFecha2 = context.localUtil.CToD( AV64GridStateDynamicFilter.gxTpr_Value, 2);
					AV98SPSDCargaFecha_To2 = context.localUtil.CToD( AV64GridStateDynamicFilter.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV70DynamicFiltersSelector2, "SPSDCARGAHORA") == 0 )
				{
					AV71DynamicFiltersOperator2 = AV64GridStateDynamicFilter.gxTpr_Operator;
					AV99SPSDCargaHora2 = AV64GridStateDynamicFilter.gxTpr_Value;
				}
				// The third row is read only inside the second-row branch, so it needs a count of
				// three or more; `AV74DynamicFiltersEnabled3` is set to match.
				if ( AV62GridState.gxTpr_Dynamicfilters.Count >= 3 )
				{
					AV74DynamicFiltersEnabled3 = true;
					AV64GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV62GridState.gxTpr_Dynamicfilters.Item(3));
					AV75DynamicFiltersSelector3 = AV64GridStateDynamicFilter.gxTpr_Selected;
					if ( StringUtil.StrCmp(AV75DynamicFiltersSelector3, "TBCOUNTRY") == 0 )
					{
						AV76DynamicFiltersOperator3 = AV64GridStateDynamicFilter.gxTpr_Operator;
						AV111tbCountry3 = AV64GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV75DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
					{
						AV76DynamicFiltersOperator3 = AV64GridStateDynamicFilter.gxTpr_Operator;
						AV101VELRANEXGrupoID3 = AV64GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV75DynamicFiltersSelector3, "SPSDRECORDID") == 0 )
					{
						AV76DynamicFiltersOperator3 = AV64GridStateDynamicFilter.gxTpr_Operator;
						AV102SPSDRecordId3 = AV64GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV75DynamicFiltersSelector3, "SPSRECORDID") == 0 )
					{
						AV76DynamicFiltersOperator3 = AV64GridStateDynamicFilter.gxTpr_Operator;
						AV104SPSRecordId3 = AV64GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV75DynamicFiltersSelector3, "SPSVTASUCURSALID") == 0 )
					{
						AV76DynamicFiltersOperator3 = AV64GridStateDynamicFilter.gxTpr_Operator;
						AV103SPSvtaSucursalId3 = (long)(NumberUtil.Val( AV64GridStateDynamicFilter.gxTpr_Value, "."));
					}
					else if ( StringUtil.StrCmp(AV75DynamicFiltersSelector3, "SPSDVTATIPODOCUMENTO") == 0 )
					{
						AV76DynamicFiltersOperator3 = AV64GridStateDynamicFilter.gxTpr_Operator;
						AV122SPSDvtaTipoDocumento3 = AV64GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV75DynamicFiltersSelector3, "SPSDCODIGO_REPUESTO") == 0 )
					{
						AV76DynamicFiltersOperator3 = AV64GridStateDynamicFilter.gxTpr_Operator;
						AV123SPSDCodigo_Repuesto3 = AV64GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV75DynamicFiltersSelector3, "SPSDDESCRIPCION_REPUESTO") == 0 )
					{
						AV76DynamicFiltersOperator3 = AV64GridStateDynamicFilter.gxTpr_Operator;
						AV124SPSDDescripcion_Repuesto3 = AV64GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV75DynamicFiltersSelector3, "SPSDHOMOLOGADO") == 0 )
					{
						AV76DynamicFiltersOperator3 = AV64GridStateDynamicFilter.gxTpr_Operator;
						AV108SPSDHomologado3 = (short)(NumberUtil.Val( AV64GridStateDynamicFilter.gxTpr_Value, "."));
					}
					else if ( StringUtil.StrCmp(AV75DynamicFiltersSelector3, "SPSDVTAFECHAFACTURACION") == 0 )
					{
						AV76DynamicFiltersOperator3 = AV64GridStateDynamicFilter.gxTpr_Operator;
						AV125SPSDvtaFechaFacturacion3 = context.localUtil.CToD( AV64GridStateDynamicFilter.gxTpr_Value, 2);
						AV126SPSDvtaFechaFacturacion_To3 = context.localUtil.CToD( AV64GridStateDynamicFilter.gxTpr_Valueto, 2);
					}
					else if ( StringUtil.StrCmp(AV75DynamicFiltersSelector3, "SPSDVTAPROCESOFECHAENVIO") == 0 )
					{
						AV76DynamicFiltersOperator3 = AV64GridStateDynamicFilter.gxTpr_Operator;
						AV77SPSDvtaProcesoFechaEnvio3 = context.localUtil.CToD( AV64GridStateDynamicFilter.gxTpr_Value, 2);
						AV78SPSDvtaProcesoFechaEnvio_To3 = context.localUtil.CToD( AV64GridStateDynamicFilter.gxTpr_Valueto, 2);
					}
					else if ( StringUtil.StrCmp(AV75DynamicFiltersSelector3, "SPSDCARGAFECHA") == 0 )
					{
						AV76DynamicFiltersOperator3 = AV64GridStateDynamicFilter.gxTpr_Operator;
						AV105SPSDCargaFecha3 = context.localUtil.CToD( AV64GridStateDynamicFilter.gxTpr_Value, 2);
						AV106SPSDCargaFecha_To3 = context.localUtil.CToD( AV64GridStateDynamicFilter.gxTpr_Valueto, 2);
					}
					else if ( StringUtil.StrCmp(AV75DynamicFiltersSelector3, "SPSDCARGAHORA") == 0 )
					{
						AV76DynamicFiltersOperator3 = AV64GridStateDynamicFilter.gxTpr_Operator;
						AV107SPSDCargaHora3 = AV64GridStateDynamicFilter.gxTpr_Value;
					}
				}
			}
		}
	}

	/// <summary>
	/// Runs on every exit of `executePrivate`. It copies the three JSON strings into the `aP`
	/// fields, closes the connections only when this program is the main one, and then exits.
	/// </summary>
	protected override void cleanup( )
	{
		// After an early return these are the empty strings from `initialize`/`executeSubmit`,
		// since serialization has not run.
		this.aP3_OptionsJson=this.AV53OptionsJson;
		this.aP4_OptionsDescJson=this.AV56OptionsDescJson;
		this.aP5_OptionIndexesJson=this.AV58OptionIndexesJson;
		// A program called from another keeps the shared connections open for its caller.
		if ( IsMain )
		{
			context.CloseConnections();
		}
		ExitApp();
	}

	/// <summary>
	/// Prepares a new instance. It blanks the outputs, builds empty collections, takes the session
	/// and creates the grid-state objects that `S111` uses.
	/// </summary>
	public override void initialize( )
	{
		AV53OptionsJson = "" ;
		AV56OptionsDescJson = "" ;
		AV58OptionIndexesJson = "" ;
		AV52Options = new GxSimpleCollection<string>();
		AV55OptionsDesc = new GxSimpleCollection<string>();
		AV57OptionIndexes = new GxSimpleCollection<string>();
		AV9WWPContext = new SdtWWPContext(context);
		// `S111` reads the stored grid state through this session, so it must be set before
		// `executePrivate` runs.
		AV60Session = context.GetSession();
		AV62GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
		AV63GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
		// Only the dynamic-filter fields are reset here, to "", 0 or `DateTime.MinValue`. The
		// column filter fields (`TF...`) keep C# defaults (null, 0, `MinValue`) until `S111`
		// assigns them.
		AV65DynamicFiltersSelector1 = "" ;
		AV109tbCountry1 = "" ;
		AV85VELRANEXGrupoID1 = "" ;
		AV86SPSDRecordId1 = "" ;
		AV88SPSRecordId1 = "" ;
		AV112SPSDvtaTipoDocumento1 = "" ;
		AV113SPSDCodigo_Repuesto1 = "" ;
		AV114SPSDDescripcion_Repuesto1 = "" ;
		AV92SPSDHomologado1 = 0 ;
		AV115SPSDvtaFechaFacturacion1 = DateTime.MinValue;
		AV116SPSDvtaFechaFacturacion_To1 = DateTime.MinValue;
		AV67SPSDvtaProcesoFechaEnvio1 = DateTime.MinValue;
		AV68SPSDvtaProcesoFechaEnvio_To1 = DateTime.MinValue;
		AV89SPSDCargaFecha1 = DateTime.MinValue;
		AV90SPSDCargaFecha_To1 = DateTime.MinValue;
		AV91SPSDCargaHora1 = "" ;
		AV70DynamicFiltersSelector2 = "" ;
		AV110tbCountry2 = "" ;
		AV93VELRANEXGrupoID2 = "" ;
		AV94SPSDRecordId2 = "" ;
		AV96SPSRecordId2 = "" ;
		AV117SPSDvtaTipoDocumento2 = "" ;
		AV118SPSDCodigo_Repuesto2 = "" ;
		AV119SPSDDescripcion_Repuesto2 = "" ;
		AV100SPSDHomologado2 = 0 ;
		AV120SPSDvtaFechaFacturacion2 = DateTime.MinValue;
		AV121SPSDvtaFechaFacturacion_To2 = DateTime.MinValue;
		AV72SPSDvtaProcesoFechaEnvio2 = DateTime.MinValue;
		AV73SPSDvtaProcesoFechaEnvio_To2 = DateTime.MinValue;
		AV97SPSDCargaFecha2 = DateTime.MinValue;
		AV98SPSDCargaFecha_To2 = DateTime.MinValue;
		AV99SPSDCargaHora2 = "" ;
		AV75DynamicFiltersSelector3 = "" ;
		AV111tbCountry3 = "" ;
		AV101VELRANEXGrupoID3 = "" ;
		AV102SPSDRecordId3 = "" ;
		AV104SPSRecordId3 = "" ;
		AV122SPSDvtaTipoDocumento3 = "" ;
		AV123SPSDCodigo_Repuesto3 = "" ;
		AV124SPSDDescripcion_Repuesto3 = "" ;
		AV108SPSDHomologado3 = 0 ;
		AV125SPSDvtaFechaFacturacion3 = DateTime.MinValue;
		AV126SPSDvtaFechaFacturacion_To3 = DateTime.MinValue;
		AV77SPSDvtaProcesoFechaEnvio3 = DateTime.MinValue;
		AV78SPSDvtaProcesoFechaEnvio_To3 = DateTime.MinValue;
		AV105SPSDCargaFecha3 = DateTime.MinValue;
		AV106SPSDCargaFecha_To3 = DateTime.MinValue;
		AV107SPSDCargaHora3 = "" ;
		// Clears the context's error code before the run begins.
		context.Gx_err = 0;
	}

	private string AV11TFtbCountry ;
	private string AV12TFtbCountry_Sel ;
	private short AV83TFSPSDHomologado ;
	private short AV84TFSPSDHomologado_To ;
	private short AV92SPSDHomologado1 ;
	private short AV100SPSDHomologado2 ;
	private short AV108SPSDHomologado3 ;
	/// <summary>
	/// Operator codes from dynamic filter rows one to three, set only for a recognized selector.
	/// </summary>
	private short AV66DynamicFiltersOperator1 ;
	private short AV71DynamicFiltersOperator2 ;
	private short AV76DynamicFiltersOperator3 ;
	/// <summary>
	/// 1-based index over the grid state's filter values in `S111`.
	/// </summary>
	private int AV129GXV1 ;
	private string AV13TFCCSGrupoID ;
	private string AV14TFCCSGrupoID_Sel ;
	private long AV17TFSPSvtaSucursalId ;
	private long AV18TFSPSvtaSucursalId_To ;
	private string AV109tbCountry1 ;
	private string AV85VELRANEXGrupoID1 ;
	private long AV87SPSvtaSucursalId1 ;
	private string AV110tbCountry2 ;
	private string AV93VELRANEXGrupoID2 ;
	private long AV95SPSvtaSucursalId2 ;
	private string AV111tbCountry3 ;
	private string AV101VELRANEXGrupoID3 ;
	private long AV103SPSvtaSucursalId3 ;
	private string AV53OptionsJson ;
	private string AV56OptionsDescJson ;
	private string AV58OptionIndexesJson ;
	private DateTime AV27TFSPSDvtaFechaFacturacion ;
	private DateTime AV28TFSPSDvtaFechaFacturacion_To ;
	private DateTime AV21TFSPSDvtaProcesoFechaEnvio ;
	private DateTime AV22TFSPSDvtaProcesoFechaEnvio_To ;
	private DateTime AV79TFSPSDCargaFecha ;
	private DateTime AV80TFSPSDCargaFecha_To ;
	private DateTime AV115SPSDvtaFechaFacturacion1 ;
	private DateTime AV116SPSDvtaFechaFacturacion_To1 ;
	private DateTime AV67SPSDvtaProcesoFechaEnvio1 ;
	private DateTime AV68SPSDvtaProcesoFechaEnvio_To1 ;
	private DateTime AV89SPSDCargaFecha1 ;
	private DateTime AV90SPSDCargaFecha_To1 ;
	private DateTime AV120SPSDvtaFechaFacturacion2 ;
	private DateTime AV121SPSDvtaFechaFacturacion_To2 ;
	private DateTime AV72SPSDvtaProcesoFechaEnvio2 ;
	private DateTime AV73SPSDvtaProcesoFechaEnvio_To2 ;
	private DateTime AV97SPSDCargaFecha2 ;
	private DateTime AV98SPSDCargaFecha_To2 ;
	private DateTime AV125SPSDvtaFechaFacturacion3 ;
	private DateTime AV126SPSDvtaFechaFacturacion_To3 ;
	private DateTime AV77SPSDvtaProcesoFechaEnvio3 ;
	private DateTime AV78SPSDvtaProcesoFechaEnvio_To3 ;
	private DateTime AV105SPSDCargaFecha3 ;
	private DateTime AV106SPSDCargaFecha_To3 ;
	/// <summary>
	/// Early-exit flag, cleared by `S111` and checked after each subroutine call in
	/// `executePrivate`.
	/// </summary>
	private bool returnInSub ;
	/// <summary>
	/// Set true when the saved state has at least two dynamic filter rows;
	/// `AV74DynamicFiltersEnabled3` is set for three.
	/// </summary>
	private bool AV69DynamicFiltersEnabled2 ;
	private bool AV74DynamicFiltersEnabled3 ;
	/// <summary>
	/// Inputs from `executeSubmit`. `AV49DDOName` picks the options routine, matched without regard
	/// to case.
	/// </summary>
	private string AV49DDOName ;
	private string AV47SearchTxt ;
	private string AV48SearchTxtTo ;
	private string AV15TFSPSRecordId ;
	private string AV16TFSPSRecordId_Sel ;
	private string AV19TFSPSDRecordId ;
	private string AV20TFSPSDRecordId_Sel ;
	private string AV23TFSPSDvtaTipoDocumento ;
	private string AV24TFSPSDvtaTipoDocumento_Sel ;
	private string AV29TFSPSDCodigo_Repuesto ;
	private string AV30TFSPSDCodigo_Repuesto_Sel ;
	private string AV31TFSPSDDescripcion_Repuesto ;
	private string AV32TFSPSDDescripcion_Repuesto_Sel ;
	private string AV81TFSPSDCargaHora ;
	private string AV82TFSPSDCargaHora_Sel ;
	private string AV65DynamicFiltersSelector1 ;
	private string AV86SPSDRecordId1 ;
	private string AV88SPSRecordId1 ;
	private string AV112SPSDvtaTipoDocumento1 ;
	private string AV113SPSDCodigo_Repuesto1 ;
	private string AV114SPSDDescripcion_Repuesto1 ;
	private string AV91SPSDCargaHora1 ;
	private string AV70DynamicFiltersSelector2 ;
	private string AV94SPSDRecordId2 ;
	private string AV96SPSRecordId2 ;
	private string AV117SPSDvtaTipoDocumento2 ;
	private string AV118SPSDCodigo_Repuesto2 ;
	private string AV119SPSDDescripcion_Repuesto2 ;
	private string AV99SPSDCargaHora2 ;
	private string AV75DynamicFiltersSelector3 ;
	private string AV102SPSDRecordId3 ;
	private string AV104SPSRecordId3 ;
	private string AV122SPSDvtaTipoDocumento3 ;
	private string AV123SPSDCodigo_Repuesto3 ;
	private string AV124SPSDDescripcion_Repuesto3 ;
	private string AV107SPSDCargaHora3 ;
	/// <summary>
	/// Out fields that `cleanup` fills from the three JSON strings.
	/// </summary>
	private string aP3_OptionsJson ;
	private string aP4_OptionsDescJson ;
	private string aP5_OptionIndexesJson ;
	private IGxSession AV60Session ;
	/// <summary>
	/// Filled by the chosen options routine and serialized into `AV53OptionsJson`,
	/// `AV56OptionsDescJson` and `AV58OptionIndexesJson`.
	/// </summary>
	private GxSimpleCollection<string> AV52Options ;
	private GxSimpleCollection<string> AV55OptionsDesc ;
	private GxSimpleCollection<string> AV57OptionIndexes ;
	private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue AV63GridStateFilterValue ;
	/// <summary>
	/// Grid state rebuilt from XML in `S111`; its filter values and dynamic filters feed all the
	/// `TF...` and numbered filter fields.
	/// </summary>
	private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV62GridState ;
	private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter AV64GridStateDynamicFilter ;
	private SdtWWPContext AV9WWPContext ;
}
}
