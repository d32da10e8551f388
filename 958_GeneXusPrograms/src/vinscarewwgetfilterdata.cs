/*
 * Builds the option lists for one dropdown filter of the VINSCAREWW grid: it takes a dropdown name
 * and search texts and returns three JSON strings for the options, their descriptions and their
 * indexes. executePrivate first rebuilds the grid's saved filter state into private fields, taking
 * it from the session or, when the session holds an empty string, from loadgridstate. It then
 * picks a subroutine by the upper-cased dropdown name and finally serializes the three
 * collections. All working state lives in instance fields, so the inputs must be set and
 * initialize() called before executePrivate runs, which is the order execute and executeSubmit
 * follow.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http.Client;
using GeneXus;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Programs.wwpbaseobjects;
using System.Web.Services.Protocols;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class vinscarewwgetfilterdata : GXProcedure
	{
		/// <summary>
		/// Reports to the GXProcedure base that GAM integrated security applies to this procedure.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Asks the base class for the high GAM security level rather than a lower one.
		/// </summary>
		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get
			{
				return GAMSecurityLevel.SecurityHigh ;
			}
		}

		/// <summary>
		/// Prefix the base class uses to name the execute permission tied to this procedure.
		/// </summary>
		protected override string ExecutePermissionPrefix
		{
			get
			{
				return "vinscareww_Services_Execute" ;
			}
		}

		/// <summary>
		/// Standalone constructor: creates its own context, loads the data stores into it, marks
		/// the instance as main and sets the WorkWithPlusTheme default theme.
		/// </summary>
		public vinscarewwgetfilterdata( )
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
		/// Constructor for calls from another program: reuses the caller's context, so it neither
		/// loads data stores nor sets a theme, and marks the instance as not main.
		/// </summary>
		public vinscarewwgetfilterdata( IGxContext context )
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
		/// Synchronous entry point: copies the inputs into fields, resets the outputs, runs the
		/// procedure on this instance and copies the field results back to the out parameters.
		/// </summary>
		public void execute( string aP0_DDOName ,
							   string aP1_SearchTxt ,
							   string aP2_SearchTxtTo ,
							   out string aP3_OptionsJson ,
							   out string aP4_OptionsDescJson ,
							   out string aP5_OptionIndexesJson )
		{
			this.AV37DDOName = aP0_DDOName;
			this.AV35SearchTxt = aP1_SearchTxt;
			this.AV36SearchTxtTo = aP2_SearchTxtTo;
			// Outputs start as empty strings; if a subroutine sets returnInSub, executePrivate
			// returns before serializing and these empty strings are what the caller receives.
			this.AV41OptionsJson = "" ;
			this.AV44OptionsDescJson = "" ;
			this.AV46OptionIndexesJson = "" ;
			// initialize must come before executePrivate, which relies on the fields it prepares.
			initialize();
			executePrivate();
			aP3_OptionsJson=this.AV41OptionsJson;
			aP4_OptionsDescJson=this.AV44OptionsDescJson;
			aP5_OptionIndexesJson=this.AV46OptionIndexesJson;
		}

		/// <summary>
		/// Function-style variant: the options and descriptions come back as out parameters, and
		/// the option-index JSON is the return value instead of a third out parameter.
		/// </summary>
		public string executeUdp( string aP0_DDOName ,
								 string aP1_SearchTxt ,
								 string aP2_SearchTxtTo ,
								 out string aP3_OptionsJson ,
								 out string aP4_OptionsDescJson )
		{
			// The third out value lands in the aP5_OptionIndexesJson field; the same string is
			// then returned from AV46OptionIndexesJson.
			execute(aP0_DDOName, aP1_SearchTxt, aP2_SearchTxtTo, out aP3_OptionsJson, out aP4_OptionsDescJson, out aP5_OptionIndexesJson);
			return AV46OptionIndexesJson ;
		}

		/// <summary>
		/// Queued variant: sets up a fresh instance with the inputs and hands it to Submit with
		/// executePrivateCatch.
		/// </summary>
		public void executeSubmit( string aP0_DDOName ,
								  string aP1_SearchTxt ,
								  string aP2_SearchTxtTo ,
								  out string aP3_OptionsJson ,
								  out string aP4_OptionsDescJson ,
								  out string aP5_OptionIndexesJson )
		{
			vinscarewwgetfilterdata objvinscarewwgetfilterdata;
			objvinscarewwgetfilterdata = new vinscarewwgetfilterdata();
			objvinscarewwgetfilterdata.AV37DDOName = aP0_DDOName;
			objvinscarewwgetfilterdata.AV35SearchTxt = aP1_SearchTxt;
			objvinscarewwgetfilterdata.AV36SearchTxtTo = aP2_SearchTxtTo;
			objvinscarewwgetfilterdata.AV41OptionsJson = "" ;
			objvinscarewwgetfilterdata.AV44OptionsDescJson = "" ;
			objvinscarewwgetfilterdata.AV46OptionIndexesJson = "" ;
			// Copies this instance's context settings into the new instance's context before the
			// run is queued.
			objvinscarewwgetfilterdata.context.SetSubmitInitialConfig(context);
			objvinscarewwgetfilterdata.initialize();
			Submit( executePrivateCatch,objvinscarewwgetfilterdata);
			aP3_OptionsJson=this.AV41OptionsJson;
			aP4_OptionsDescJson=this.AV44OptionsDescJson;
			aP5_OptionIndexesJson=this.AV46OptionIndexesJson;
		}

		/// <summary>
		/// Callback for Submit: casts the state object back to this class and runs its
		/// executePrivate.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				vinscarewwgetfilterdata stateInfoAsVinscarewwgetfilterdata = (vinscarewwgetfilterdata)stateInfo;
				stateInfoAsVinscarewwgetfilterdata.executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception to the event log under "Design" and then rethrows it, so the
				// failure still reaches whoever invoked the callback.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Each run starts with new, empty collections, so options from a previous run on the
			// same instance are not carried over.
			AV40Options = new GxSimpleCollection<string>();
			AV43OptionsDesc = new GxSimpleCollection<string>();
			AV45OptionIndexes = new GxSimpleCollection<string>();
			// Loads the WorkWithPlus context into AV9WWPContext before any filter state is read.
			new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
			/* Execute user subroutine: 'LOADSHAREDDATA' */
			S111 ();
			// If S111 left returnInSub true, the run stops here and the outputs keep their empty
			// values.
			if (returnInSub) { cleanup(); return; }
			// The dropdown name is upper-cased before comparison, so "ddo_vinsrut" and
			// "DDO_VINSRUT" pick the same branch; a name matching none of the thirteen branches
			// adds nothing to the collections.
			if ( StringUtil.StrCmp(StringUtil.Upper( AV37DDOName), "DDO_VINSFGNR") == 0 )
			{
				/* Execute user subroutine: 'LOADVINSFGNROPTIONS' */
				S121 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV37DDOName), "DDO_VINSRUT") == 0 )
			{
				/* Execute user subroutine: 'LOADVINSRUTOPTIONS' */
				S131 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV37DDOName), "DDO_VINSNOMBRES") == 0 )
			{
				/* Execute user subroutine: 'LOADVINSNOMBRESOPTIONS' */
				S141 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV37DDOName), "DDO_VINSAPELLIDOS") == 0 )
			{
				/* Execute user subroutine: 'LOADVINSAPELLIDOSOPTIONS' */
				S151 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV37DDOName), "DDO_VINSDIRECCION") == 0 )
			{
				/* Execute user subroutine: 'LOADVINSDIRECCIONOPTIONS' */
				S161 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV37DDOName), "DDO_VINSCIUDAD") == 0 )
			{
				/* Execute user subroutine: 'LOADVINSCIUDADOPTIONS' */
				S171 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV37DDOName), "DDO_VINSCOMUNA") == 0 )
			{
				/* Execute user subroutine: 'LOADVINSCOMUNAOPTIONS' */
				S181 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV37DDOName), "DDO_VINSCELULAR") == 0 )
			{
				/* Execute user subroutine: 'LOADVINSCELULAROPTIONS' */
				S191 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV37DDOName), "DDO_VINSCORREO") == 0 )
			{
				/* Execute user subroutine: 'LOADVINSCORREOOPTIONS' */
				S201 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV37DDOName), "DDO_VINUSADOHORA") == 0 )
			{
				/* Execute user subroutine: 'LOADVINUSADOHORAOPTIONS' */
				S211 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV37DDOName), "DDO_VINSGIRO") == 0 )
			{
				/* Execute user subroutine: 'LOADVINSGIROOPTIONS' */
				S221 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV37DDOName), "DDO_VINSTRATAMIENTO") == 0 )
			{
				/* Execute user subroutine: 'LOADVINSTRATAMIENTOOPTIONS' */
				S231 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV37DDOName), "DDO_VINSNOMBREEMPRESA") == 0 )
			{
				/* Execute user subroutine: 'LOADVINSNOMBREEMPRESAOPTIONS' */
				S241 ();
				if (returnInSub) { cleanup(); return; }
			}
			// Serializes all three collections with ToJSonString(false); for an unmatched dropdown
			// name they are still empty at this point.
			AV41OptionsJson = AV40Options.ToJSonString(false);
			AV44OptionsDescJson = AV43OptionsDesc.ToJSonString(false);
			AV46OptionIndexesJson = AV45OptionIndexes.ToJSonString(false);
			// cleanup runs on this path and on every early return above.
			cleanup();
		}

		/// <summary>
		/// Resets returnInSub and fills the TF* fields and the dynamic filter fields from the grid
		/// state of VINSCAREWW.
		/// </summary>
		protected void S111( )
		{
			/* 'LOADSHAREDDATA' Routine */
			returnInSub = false;
			// An empty session entry means no grid state has been stored for this session, so the
			// state comes from loadgridstate with the same key; otherwise the session XML is
			// parsed directly.
			if ( StringUtil.StrCmp(AV48Session.Get("VINSCAREWWGridState"), "") == 0 )
			{
				AV50GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "VINSCAREWWGridState"), null, "", "");
			}
			else
			{
				AV50GridState.FromXml(AV48Session.Get("VINSCAREWWGridState"), null, "", "");
			}
			// The filter value collection is read with 1-based indexes, so the loop runs from 1 up
			// to and including Count; with Count 0 the body never runs.
			AV86GXV1 = 1;
			while ( AV86GXV1 <= AV50GridState.gxTpr_Filtervalues.Count )
			{
				AV51GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV50GridState.gxTpr_Filtervalues.Item(AV86GXV1));
				// Each entry is matched by exact, case-sensitive name; names not listed are
				// skipped, and if a name occurs twice the later entry overwrites the earlier
				// value.
				if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFVINSFGNR") == 0 )
				{
					AV11TFVinsFGNR = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFVINSFGNR_SEL") == 0 )
				{
					AV12TFVinsFGNR_Sel = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFVINSRUT") == 0 )
				{
					AV13TFVinsRut = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFVINSRUT_SEL") == 0 )
				{
					AV14TFVinsRut_Sel = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFVINSNOMBRES") == 0 )
				{
					AV15TFVinsNombres = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFVINSNOMBRES_SEL") == 0 )
				{
					AV16TFVinsNombres_Sel = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFVINSAPELLIDOS") == 0 )
				{
					AV17TFVinsApellidos = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFVINSAPELLIDOS_SEL") == 0 )
				{
					AV18TFVinsApellidos_Sel = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFVINSDIRECCION") == 0 )
				{
					AV19TFVinsDireccion = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFVINSDIRECCION_SEL") == 0 )
				{
					AV20TFVinsDireccion_Sel = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFVINSCIUDAD") == 0 )
				{
					AV21TFVinsCiudad = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFVINSCIUDAD_SEL") == 0 )
				{
					AV22TFVinsCiudad_Sel = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFVINSCOMUNA") == 0 )
				{
					AV76TFVinsComuna = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFVINSCOMUNA_SEL") == 0 )
				{
					AV77TFVinsComuna_Sel = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFVINSCELULAR") == 0 )
				{
					AV25TFVinsCelular = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFVINSCELULAR_SEL") == 0 )
				{
					AV26TFVinsCelular_Sel = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFVINSCORREO") == 0 )
				{
					AV27TFVinsCorreo = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFVINSCORREO_SEL") == 0 )
				{
					AV28TFVinsCorreo_Sel = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFVINSUSADOFECHA") == 0 )
				{
					// The date filter is a range: Value gives the start and Valueto the end, both
					// converted by localUtil.CToD with format argument 2.
					AV29TFVinsUsadoFecha = context.localUtil.CToD( AV51GridStateFilterValue.gxTpr_Value, 2);
					AV30TFVinsUsadoFecha_To = context.localUtil.CToD( AV51GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFVINUSADOHORA") == 0 )
				{
					AV31TFVinUsadoHora = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFVINUSADOHORA_SEL") == 0 )
				{
					AV32TFVinUsadoHora_Sel = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFVINSESTADO_SEL") == 0 )
				{
					// The selected-state filter arrives as a JSON list; the raw string is kept and
					// also parsed into the short collection AV34TFVinsEstado_Sels.
					AV33TFVinsEstado_SelsJson = AV51GridStateFilterValue.gxTpr_Value;
					AV34TFVinsEstado_Sels.FromJSonString(AV33TFVinsEstado_SelsJson, null);
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFVINSGIRO") == 0 )
				{
					AV78TFVinsGiro = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFVINSGIRO_SEL") == 0 )
				{
					AV79TFVinsGiro_Sel = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFVINSTRATAMIENTO") == 0 )
				{
					AV80TFVinsTratamiento = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFVINSTRATAMIENTO_SEL") == 0 )
				{
					AV81TFVinsTratamiento_Sel = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFVINSNOMBREEMPRESA") == 0 )
				{
					AV82TFVinsNombreEmpresa = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFVINSNOMBREEMPRESA_SEL") == 0 )
				{
					AV83TFVinsNombreEmpresa_Sel = AV51GridStateFilterValue.gxTpr_Value;
				}
				// Advances the 1-based index; the loop condition rereads Count on every pass.
				AV86GXV1 = (int)(AV86GXV1+1);
			}
			// At most the first three dynamic filters are read; any beyond the third are not
			// looked at.
			if ( AV50GridState.gxTpr_Dynamicfilters.Count >= 1 )
			{
				AV52GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV50GridState.gxTpr_Dynamicfilters.Item(1));
				// The selector names the column the row filters on; only VINSRUT, VINSFGNR,
				// VINSNOMBRES, VINSAPELLIDOS and VINSESTADO are recognized, and any other selector
				// leaves the operator and value fields unchanged.
				AV53DynamicFiltersSelector1 = AV52GridStateDynamicFilter.gxTpr_Selected;
				if ( StringUtil.StrCmp(AV53DynamicFiltersSelector1, "VINSRUT") == 0 )
				{
					AV54DynamicFiltersOperator1 = AV52GridStateDynamicFilter.gxTpr_Operator;
					AV55VinsRut1 = AV52GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV53DynamicFiltersSelector1, "VINSFGNR") == 0 )
				{
					AV54DynamicFiltersOperator1 = AV52GridStateDynamicFilter.gxTpr_Operator;
					AV64VinsFGNR1 = AV52GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV53DynamicFiltersSelector1, "VINSNOMBRES") == 0 )
				{
					AV54DynamicFiltersOperator1 = AV52GridStateDynamicFilter.gxTpr_Operator;
					AV65VinsNombres1 = AV52GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV53DynamicFiltersSelector1, "VINSAPELLIDOS") == 0 )
				{
					AV54DynamicFiltersOperator1 = AV52GridStateDynamicFilter.gxTpr_Operator;
					AV66VinsApellidos1 = AV52GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV53DynamicFiltersSelector1, "VINSESTADO") == 0 )
				{
					AV54DynamicFiltersOperator1 = AV52GridStateDynamicFilter.gxTpr_Operator;
					// The state value is parsed as a number with "." as decimal separator and cast
					// to short, so a stored "3" becomes 3.
					AV73VinsEstado1 = (short)(NumberUtil.Val( AV52GridStateDynamicFilter.gxTpr_Value, "."));
				}
				// With two or more dynamic filters, AV56DynamicFiltersEnabled2 is set even when
				// the second selector is not recognized; with exactly two,
				// AV60DynamicFiltersEnabled3 stays at its earlier value.
				if ( AV50GridState.gxTpr_Dynamicfilters.Count >= 2 )
				{
					AV56DynamicFiltersEnabled2 = true;
					// AV52GridStateDynamicFilter is reused for each row, so after this line it no
					// longer holds the first row.
					AV52GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV50GridState.gxTpr_Dynamicfilters.Item(2));
					AV57DynamicFiltersSelector2 = AV52GridStateDynamicFilter.gxTpr_Selected;
					if ( StringUtil.StrCmp(AV57DynamicFiltersSelector2, "VINSRUT") == 0 )
					{
						AV58DynamicFiltersOperator2 = AV52GridStateDynamicFilter.gxTpr_Operator;
						AV59VinsRut2 = AV52GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV57DynamicFiltersSelector2, "VINSFGNR") == 0 )
					{
						AV58DynamicFiltersOperator2 = AV52GridStateDynamicFilter.gxTpr_Operator;
						AV67VinsFGNR2 = AV52GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV57DynamicFiltersSelector2, "VINSNOMBRES") == 0 )
					{
						AV58DynamicFiltersOperator2 = AV52GridStateDynamicFilter.gxTpr_Operator;
						AV68VinsNombres2 = AV52GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV57DynamicFiltersSelector2, "VINSAPELLIDOS") == 0 )
					{
						AV58DynamicFiltersOperator2 = AV52GridStateDynamicFilter.gxTpr_Operator;
						AV69VinsApellidos2 = AV52GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV57DynamicFiltersSelector2, "VINSESTADO") == 0 )
					{
						AV58DynamicFiltersOperator2 = AV52GridStateDynamicFilter.gxTpr_Operator;
						AV74VinsEstado2 = (short)(NumberUtil.Val( AV52GridStateDynamicFilter.gxTpr_Value, "."));
					}
					// The third row repeats the same selector matching into the fields with suffix
					// 3.
					if ( AV50GridState.gxTpr_Dynamicfilters.Count >= 3 )
					{
						AV60DynamicFiltersEnabled3 = true;
						AV52GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV50GridState.gxTpr_Dynamicfilters.Item(3));
						AV61DynamicFiltersSelector3 = AV52GridStateDynamicFilter.gxTpr_Selected;
						if ( StringUtil.StrCmp(AV61DynamicFiltersSelector3, "VINSRUT") == 0 )
						{
							AV62DynamicFiltersOperator3 = AV52GridStateDynamicFilter.gxTpr_Operator;
							AV63VinsRut3 = AV52GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV61DynamicFiltersSelector3, "VINSFGNR") == 0 )
						{
							AV62DynamicFiltersOperator3 = AV52GridStateDynamicFilter.gxTpr_Operator;
							AV70VinsFGNR3 = AV52GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV61DynamicFiltersSelector3, "VINSNOMBRES") == 0 )
						{
							AV62DynamicFiltersOperator3 = AV52GridStateDynamicFilter.gxTpr_Operator;
							AV71VinsNombres3 = AV52GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV61DynamicFiltersSelector3, "VINSAPELLIDOS") == 0 )
						{
							AV62DynamicFiltersOperator3 = AV52GridStateDynamicFilter.gxTpr_Operator;
							AV72VinsApellidos3 = AV52GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV61DynamicFiltersSelector3, "VINSESTADO") == 0 )
						{
							AV62DynamicFiltersOperator3 = AV52GridStateDynamicFilter.gxTpr_Operator;
							AV75VinsEstado3 = (short)(NumberUtil.Val( AV52GridStateDynamicFilter.gxTpr_Value, "."));
						}
					}
				}
			}
		}

		#region GeneXus Members
			/// <summary>
			/// Operator codes and state values of the dynamic filter rows, numbered 1 to 3 by row
			/// position.
			/// </summary>
			private short AV54DynamicFiltersOperator1 ;
			private short AV73VinsEstado1 ;
			private short AV58DynamicFiltersOperator2 ;
			private short AV74VinsEstado2 ;
			private short AV62DynamicFiltersOperator3 ;
			private short AV75VinsEstado3 ;
			/// <summary>
			/// 1-based index for the filter value loop in S111.
			/// </summary>
			private int AV86GXV1 ;
			/// <summary>
			/// Column filter texts and their _Sel selections, taken from the grid state by name in
			/// S111.
			/// </summary>
			private String AV11TFVinsFGNR ;
			private String AV12TFVinsFGNR_Sel ;
			private String AV13TFVinsRut ;
			private String AV14TFVinsRut_Sel ;
			private String AV19TFVinsDireccion ;
			private String AV20TFVinsDireccion_Sel ;
			private String AV76TFVinsComuna ;
			private String AV77TFVinsComuna_Sel ;
			private String AV25TFVinsCelular ;
			private String AV26TFVinsCelular_Sel ;
			private String AV31TFVinUsadoHora ;
			private String AV32TFVinUsadoHora_Sel ;
			private String AV78TFVinsGiro ;
			private String AV79TFVinsGiro_Sel ;
			private String AV80TFVinsTratamiento ;
			private String AV81TFVinsTratamiento_Sel ;
			private String AV82TFVinsNombreEmpresa ;
			private String AV83TFVinsNombreEmpresa_Sel ;
			private String AV55VinsRut1 ;
			private String AV64VinsFGNR1 ;
			private String AV59VinsRut2 ;
			private String AV67VinsFGNR2 ;
			private String AV63VinsRut3 ;
			private String AV70VinsFGNR3 ;
			/// <summary>
			/// Start and end of the date range filter, filled together from one grid state entry.
			/// </summary>
			private DateTime AV29TFVinsUsadoFecha ;
			private DateTime AV30TFVinsUsadoFecha_To ;
			/// <summary>
			/// Set false at the start of S111 and tested after each subroutine call; when true,
			/// executePrivate cleans up and returns without serializing.
			/// </summary>
			private bool returnInSub ;
			/// <summary>
			/// Mark whether the grid state held a second or third dynamic filter row.
			/// </summary>
			private bool AV56DynamicFiltersEnabled2 ;
			private bool AV60DynamicFiltersEnabled3 ;
			/// <summary>
			/// Output JSON strings, reset by execute and executeSubmit and filled at the end of
			/// executePrivate.
			/// </summary>
			private String AV41OptionsJson ;
			private String AV44OptionsDescJson ;
			private String AV46OptionIndexesJson ;
			private String AV33TFVinsEstado_SelsJson ;
			/// <summary>
			/// Inputs: the dropdown name that picks the subroutine, plus the search texts copied in
			/// by execute and executeSubmit.
			/// </summary>
			private String AV37DDOName ;
			private String AV35SearchTxt ;
			private String AV36SearchTxtTo ;
			private String AV15TFVinsNombres ;
			private String AV16TFVinsNombres_Sel ;
			private String AV17TFVinsApellidos ;
			private String AV18TFVinsApellidos_Sel ;
			private String AV21TFVinsCiudad ;
			private String AV22TFVinsCiudad_Sel ;
			private String AV27TFVinsCorreo ;
			private String AV28TFVinsCorreo_Sel ;
			private String AV53DynamicFiltersSelector1 ;
			private String AV65VinsNombres1 ;
			private String AV66VinsApellidos1 ;
			private String AV57DynamicFiltersSelector2 ;
			private String AV68VinsNombres2 ;
			private String AV69VinsApellidos2 ;
			private String AV61DynamicFiltersSelector3 ;
			private String AV71VinsNombres3 ;
			private String AV72VinsApellidos3 ;
			/// <summary>
			/// Fields named like the out parameters; executeUdp passes aP5_OptionIndexesJson as its
			/// third out argument.
			/// </summary>
			private String aP3_OptionsJson ;
			private String aP4_OptionsDescJson ;
			private String aP5_OptionIndexesJson ;
			/// <summary>
			/// State values parsed from the TFVINSESTADO_SEL JSON.
			/// </summary>
			private GxSimpleCollection<short> AV34TFVinsEstado_Sels ;
			/// <summary>
			/// Working lists serialized into the three output JSON strings.
			/// </summary>
			private GeneXus.Utils.GxSimpleCollection<string> AV40Options ;
			private GeneXus.Utils.GxSimpleCollection<string> AV43OptionsDesc ;
			private GeneXus.Utils.GxSimpleCollection<string> AV45OptionIndexes ;
			/// <summary>
			/// Session read by S111 under the VINSCAREWWGridState key.
			/// </summary>
			private IGxSession AV48Session ;
			/// <summary>
			/// Data stores taken from the context in both constructors.
			/// </summary>
			private IGxDataStore dsSytaVia ;
			private IGxDataStore dsAzure ;
			private IGxDataStore dsActa ;
			private IGxDataStore dsGAM ;
			private IGxDataStore dsDefault ;
			/// <summary>
			/// Filled by loadwwpcontext at the start of executePrivate.
			/// </summary>
			private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV9WWPContext ;
			/// <summary>
			/// Grid state parsed from XML in S111; AV51 and AV52 hold the filter value and dynamic
			/// filter entry being examined.
			/// </summary>
			private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV50GridState ;
			private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue AV51GridStateFilterValue ;
			private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter AV52GridStateDynamicFilter ;

		#endregion
	}
}
