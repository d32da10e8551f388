/*
 * Builds the option lists a grid column filter dropdown asks for, given a dropdown name and search
 * text, and returns them as three JSON strings. The three collections are created, a workwith
 * context is loaded and S111 runs, then the upper-cased dropdown name picks exactly one of the
 * S121 to S301 subroutines. Whatever the chosen branch leaves in the collections is serialized at
 * the end. Callers can use execute inline, executeUdp to get the index JSON as a return value, or
 * executeSubmit to run a new instance through Submit. Inputs and outputs pass between these
 * methods through instance fields.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GAMSecurityLevel = GeneXus.Http.GAMSecurityLevel;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
	public partial class poicrosswwgetfilterdata : GXProcedure
	{
		/// <summary>
		/// Returning true subjects this procedure to the integrated security check, at the level
		/// and permission prefix given by the next two properties.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get {
				return true ;
			}
		}
		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get {
				return GAMSecurityLevel.SecurityHigh ;
			}
		}
		/// <summary>
		/// Permission name the security check looks for before letting a caller run this procedure.
		/// </summary>
		protected override string ExecutePermissionPrefix
		{
			get {
				return "poicrossww_Services_Execute" ;
			}
		}

		/// <summary>
		/// Standalone constructor: builds its own context, loads the data stores and sets the
		/// theme, and marks the instance as the main program.
		/// </summary>
		public poicrosswwgetfilterdata( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			// Resolves five named data stores from the context; the other constructor resolves the
			// same five names.
			dsSytaVia = context.GetDataStore("SampleReport");dsAzure = context.GetDataStore("Azure");dsActa = context.GetDataStore("Acta");dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Constructor for calls from another program: it reuses the caller's context and marks the
		/// instance as not main, so it neither loads data stores nor sets a theme.
		/// </summary>
		public poicrosswwgetfilterdata( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsSytaVia = context.GetDataStore("SampleReport");dsAzure = context.GetDataStore("Azure");dsActa = context.GetDataStore("Acta");dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Outputs are reset to empty strings before the run, so on an early return through
		/// returnInSub the caller gets empty strings back.
		/// </summary>
		public void execute( string aP0_DDOName ,
							 string aP1_SearchTxt ,
							 string aP2_SearchTxtTo ,
							 out string aP3_OptionsJson ,
							 out string aP4_OptionsDescJson ,
							 out string aP5_OptionIndexesJson )
		{
			this.AV111DDOName = aP0_DDOName;
			this.AV109SearchTxt = aP1_SearchTxt;
			this.AV110SearchTxtTo = aP2_SearchTxtTo;
			this.AV115OptionsJson = "" ;
			this.AV118OptionsDescJson = "" ;
			this.AV120OptionIndexesJson = "" ;
			initialize();
			executePrivate();
			aP3_OptionsJson=this.AV115OptionsJson;
			aP4_OptionsDescJson=this.AV118OptionsDescJson;
			aP5_OptionIndexesJson=this.AV120OptionIndexesJson;
		}

		/// <summary>
		/// Same run as execute, but the option-index JSON is returned as the method's value rather
		/// than through a sixth out parameter.
		/// </summary>
		public string executeUdp( string aP0_DDOName ,
								  string aP1_SearchTxt ,
								  string aP2_SearchTxtTo ,
								  out string aP3_OptionsJson ,
								  out string aP4_OptionsDescJson )
		{
			execute(aP0_DDOName, aP1_SearchTxt, aP2_SearchTxtTo, out aP3_OptionsJson, out aP4_OptionsDescJson, out aP5_OptionIndexesJson);
			return AV120OptionIndexesJson ;
		}

		/// <summary>
		/// Runs a separate new instance through Submit, after copying the inputs into it and giving
		/// its context the submit configuration taken from this context.
		/// </summary>
		public void executeSubmit( string aP0_DDOName ,
								   string aP1_SearchTxt ,
								   string aP2_SearchTxtTo ,
								   out string aP3_OptionsJson ,
								   out string aP4_OptionsDescJson ,
								   out string aP5_OptionIndexesJson )
		{
			poicrosswwgetfilterdata objpoicrosswwgetfilterdata;
			objpoicrosswwgetfilterdata = new poicrosswwgetfilterdata();
			objpoicrosswwgetfilterdata.AV111DDOName = aP0_DDOName;
			objpoicrosswwgetfilterdata.AV109SearchTxt = aP1_SearchTxt;
			objpoicrosswwgetfilterdata.AV110SearchTxtTo = aP2_SearchTxtTo;
			objpoicrosswwgetfilterdata.AV115OptionsJson = "" ;
			objpoicrosswwgetfilterdata.AV118OptionsDescJson = "" ;
			objpoicrosswwgetfilterdata.AV120OptionIndexesJson = "" ;
			objpoicrosswwgetfilterdata.context.SetSubmitInitialConfig(context);
			objpoicrosswwgetfilterdata.initialize();
			Submit( executePrivateCatch,objpoicrosswwgetfilterdata);
			aP3_OptionsJson=this.AV115OptionsJson;
			aP4_OptionsDescJson=this.AV118OptionsDescJson;
			aP5_OptionIndexesJson=this.AV120OptionIndexesJson;
		}

		/// <summary>
		/// Submit calls this with the new instance as stateInfo. Any exception is written to the
		/// event log under "Design" and then rethrown, so the failure still reaches the caller.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((poicrosswwgetfilterdata)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Creates the collections, runs the setup subroutine, dispatches on the dropdown name,
		/// then serializes the results.
		/// </summary>
		void executePrivate( )
		{
			// New collections on every run, so options from an earlier call on the same instance
			// never carry over.
			AV114Options = new GxSimpleCollection<string>();
			AV117OptionsDesc = new GxSimpleCollection<string>();
			AV119OptionIndexes = new GxSimpleCollection<string>();
			// The workwith context is loaded into AV9WWPContext before any subroutine runs.
			new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
			S111 ();
			// After each subroutine, a set returnInSub flag ends the run right away through
			// cleanup, which skips the JSON serialization below.
			if (returnInSub) { cleanup(); return; }
			// The name is upper-cased before comparison, so "ddo_poi_vin" matches "DDO_POI_VIN". A
			// name that matches no branch runs no subroutine, and the empty collections are
			// serialized.
			if ( StringUtil.StrCmp(StringUtil.Upper( AV111DDOName), "DDO_POI_DEALER_NUMBER") == 0 )
			{
				/* Execute user subroutine: 'LOADDEALERGRIDFILTERDATA' */
				S121 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV111DDOName), "DDO_POI_ORDER_NUMBER") == 0 )
			{
				/* Execute user subroutine: 'LOADORDERGRIDFILTERDATA' */
				S131 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV111DDOName), "DDO_POI_SUBORDER") == 0 )
			{
				/* Execute user subroutine: 'LOADSUBORDERGRIDFILTERDATA' */
				S141 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV111DDOName), "DDO_POI_ORDER_MODE") == 0 )
			{
				/* Execute user subroutine: 'LOADORDERMODEGRIDFILTERDATA' */
				S151 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV111DDOName), "DDO_POI_CLIENT_NUMBER") == 0 )
			{
				/* Execute user subroutine: 'LOADCLIENTNUMBERGRIDFILTERDATA' */
				S161 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV111DDOName), "DDO_POI_CUSTOMER_TAX_NUMBER_RUT") == 0 )
			{
				/* Execute user subroutine: 'LOADCUSTOMERTAXNUMBERRUTGRIDFILTERDATA' */
				S171 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV111DDOName), "DDO_POI_CUSTOMER_FIRST_NAME") == 0 )
			{
				/* Execute user subroutine: 'LOADCUSTOMERFIRSTNAMEGRIDFILTERDATA' */
				S181 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV111DDOName), "DDO_POI_CUSTOMER_SURNAME") == 0 )
			{
				/* Execute user subroutine: 'LOADCUSTOMERSURNAMEGRIDFILTERDATA' */
				S191 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV111DDOName), "DDO_POI_COMPANY_NAME") == 0 )
			{
				/* Execute user subroutine: 'LOADCOMPANYNAMEGRIDFILTERDATA' */
				S201 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV111DDOName), "DDO_POI_CUSTOMER_EMAIL") == 0 )
			{
				/* Execute user subroutine: 'LOADCUSTOMEREMAILGRIDFILTERDATA' */
				S211 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV111DDOName), "DDO_POI_UPLOADHORA") == 0 )
			{
				/* Execute user subroutine: 'LOADUPLOADHORAGRIDFILTERDATA' */
				S221 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV111DDOName), "DDO_POI_VIN") == 0 )
			{
				/* Execute user subroutine: 'LOADVINGRIDFILTERDATA' */
				S231 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV111DDOName), "DDO_POI_CUSTOMER_SALUTATION") == 0 )
			{
				/* Execute user subroutine: 'LOADCUSTOMERSALUTATIONGRIDFILTERDATA' */
				S241 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV111DDOName), "DDO_POI_LICENSE_PLATE") == 0 )
			{
				/* Execute user subroutine: 'LOADLICENSEPLATEGRIDFILTERDATA' */
				S251 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV111DDOName), "DDO_POI_BRAND") == 0 )
			{
				/* Execute user subroutine: 'LOADBRANDGRIDFILTERDATA' */
				S261 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV111DDOName), "DDO_POI_MODEL_DESIGNATION") == 0 )
			{
				/* Execute user subroutine: 'LOADMODELDESIGNATIONGRIDFILTERDATA' */
				S271 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV111DDOName), "DDO_POI_SYVEVEL_CARADVISOR") == 0 )
			{
				/* Execute user subroutine: 'LOADSYVEVELCARADVISORGRIDFILTERDATA' */
				S281 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV111DDOName), "DDO_POI_SYVEVEL_TIPOSII") == 0 )
			{
				/* Execute user subroutine: 'LOADSYVEVELTIPOSIIGRIDFILTERDATA' */
				S291 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV111DDOName), "DDO_POI_WORKER_NAME") == 0 )
			{
				/* Execute user subroutine: 'LOADWORKERNAMEGRIDFILTERDATA' */
				S301 ();
				if (returnInSub) { cleanup(); return; }
			}
			// Each collection is serialized to its own output string. These values are copied into
			// the out parameters once control returns to execute.
			AV115OptionsJson = AV114Options.ToJSonString(false);
			AV118OptionsDescJson = AV117OptionsDesc.ToJSonString(false);
			AV120OptionIndexesJson = AV119OptionIndexes.ToJSonString(false);
			// Called on the normal path here, after serialization; the early-return paths call it
			// themselves.
			cleanup();
		}

	}

}
