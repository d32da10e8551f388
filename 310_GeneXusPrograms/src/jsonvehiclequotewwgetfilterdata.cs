/*
 * Answers a grid's dropdown-filter request: given a dropdown name and search text, it returns
 * three JSON string arrays (option values, descriptions and indexes). execute copies the inputs
 * into fields, runs initialize and executePrivate, then copies the three output fields back out.
 * executePrivate builds fresh collections, loads the WWP context and runs S111, then picks one of
 * eight routines by dropdown name. Any routine can stop the run through returnInSub. executeSubmit
 * instead prepares a new instance and hands executePrivate to Submit.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
	public partial class jsonvehiclequotewwgetfilterdata : GXProcedure {
		protected override bool IntegratedSecurityEnabled { get {return true;}}
		protected override GAMSecurityLevel IntegratedSecurityLevel { get {return GAMSecurityLevel.SecurityHigh;}}
		/// <summary>
		/// Integrated security is on at the high level, and the permission checked is named with
		/// this prefix.
		/// </summary>
		protected override string ExecutePermissionPrefix { get {return "jsonvehiclequoteww_Services_Execute";}}

		public jsonvehiclequotewwgetfilterdata( IGxContext context )
		{
			// Called from inside another program: the caller's context and its data stores are
			// reused, and the procedure is not the main one.
			this.context = context;
			IsMain = false;
			dsSytaVia = this.context.GetDataStore("SytaVia");
			dsAzure = this.context.GetDataStore("Azure");
			dsActa = this.context.GetDataStore("Acta");
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Default");
		}

		public jsonvehiclequotewwgetfilterdata()
		{
			this.context = new GxContext();
			// Data stores must be loaded into the new context before the GetDataStore lookups
			// below can find them.
			DataStoreUtil.LoadDataStores(this.context);
			dsSytaVia = this.context.GetDataStore("SytaVia");
			dsAzure = this.context.GetDataStore("Azure");
			dsActa = this.context.GetDataStore("Acta");
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		public void execute( string aP0_DDOName ,
						    string aP1_SearchTxt ,
						    string aP2_SearchTxtTo ,
						    out string aP3_OptionsJson ,
						    out string aP4_OptionsDescJson ,
						    out string aP5_OptionIndexesJson )
		{
			this.AV129DDOName = aP0_DDOName;
			this.AV127SearchTxt = aP1_SearchTxt;
			this.AV128SearchTxtTo = aP2_SearchTxtTo;
			// Outputs start empty, so an early return in executePrivate leaves all three results
			// as "".
			this.AV133OptionsJson = "" ;
			this.AV136OptionsDescJson = "" ;
			this.AV138OptionIndexesJson = "" ;
			initialize();
			executePrivate();
			aP3_OptionsJson=this.AV133OptionsJson;
			aP4_OptionsDescJson=this.AV136OptionsDescJson;
			aP5_OptionIndexesJson=this.AV138OptionIndexesJson;
		}

		public string executeUdp( string aP0_DDOName ,
								  string aP1_SearchTxt ,
								  string aP2_SearchTxtTo ,
								  out string aP3_OptionsJson ,
								  out string aP4_OptionsDescJson )
		{
			// The indexes JSON is also given back as the return value, so callers can take it
			// without a third out argument.
			execute(aP0_DDOName, aP1_SearchTxt, aP2_SearchTxtTo, out aP3_OptionsJson, out aP4_OptionsDescJson, out aP5_OptionIndexesJson);
			return AV138OptionIndexesJson ;
		}

		public void executeSubmit( string aP0_DDOName ,
								   string aP1_SearchTxt ,
								   string aP2_SearchTxtTo ,
								   out string aP3_OptionsJson ,
								   out string aP4_OptionsDescJson ,
								   out string aP5_OptionIndexesJson )
		{
			jsonvehiclequotewwgetfilterdata objjsonvehiclequotewwgetfilterdata;
			objjsonvehiclequotewwgetfilterdata = new jsonvehiclequotewwgetfilterdata();
			objjsonvehiclequotewwgetfilterdata.AV129DDOName = aP0_DDOName;
			objjsonvehiclequotewwgetfilterdata.AV127SearchTxt = aP1_SearchTxt;
			objjsonvehiclequotewwgetfilterdata.AV128SearchTxtTo = aP2_SearchTxtTo;
			objjsonvehiclequotewwgetfilterdata.AV133OptionsJson = "" ;
			objjsonvehiclequotewwgetfilterdata.AV136OptionsDescJson = "" ;
			objjsonvehiclequotewwgetfilterdata.AV138OptionIndexesJson = "" ;
			// The new instance takes its submit settings from this context before it is
			// initialized and queued.
			objjsonvehiclequotewwgetfilterdata.context.SetSubmitInitialConfig(context);
			objjsonvehiclequotewwgetfilterdata.initialize();
			Submit( executePrivateCatch,objjsonvehiclequotewwgetfilterdata);
			aP3_OptionsJson=this.AV133OptionsJson;
			aP4_OptionsDescJson=this.AV136OptionsDescJson;
			aP5_OptionIndexesJson=this.AV138OptionIndexesJson;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((jsonvehiclequotewwgetfilterdata)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The failure is logged under "Design" and then rethrown, so the error still
				// reaches Submit's caller.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// New collections each run, so options from an earlier call on the same instance never
			// carry over.
			AV132Options = new GxSimpleCollection<string>();
			AV135OptionsDesc = new GxSimpleCollection<string>();
			AV137OptionIndexes = new GxSimpleCollection<string>();
			new loadwwpcontext(context ).execute( out  AV9WWPContext) ;
			S111 ();
			// A routine that sets returnInSub ends the run here: cleanup still happens, but the
			// JSON lines at the end are skipped.
			if (returnInSub) { cleanup(); return; }
			// The name is upper-cased before comparing, so "ddo_tbcountry" and "DDO_TBCOUNTRY"
			// both reach S121. A name matching none of the eight branches skips to serialization
			// with the collections as they are.
			if ( StringUtil.StrCmp(StringUtil.Upper( AV129DDOName), "DDO_TBCOUNTRY") == 0 )
			{
				S121 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV129DDOName), "DDO_CCSGRUPOID") == 0 )
			{
				S131 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV129DDOName), "DDO_VQVTASUCURSAL") == 0 )
			{
				S141 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV129DDOName), "DDO_VQRECORDID") == 0 )
			{
				S151 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV129DDOName), "DDO_VQVTAVIN") == 0 )
			{
				S161 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV129DDOName), "DDO_VQVTACODIGOUNIDAD") == 0 )
			{
				S171 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV129DDOName), "DDO_VQVTACLIENTERAZONSOCIAL") == 0 )
			{
				S181 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV129DDOName), "DDO_VQVTACARGAHORA") == 0 )
			{
				S191 ();
				if (returnInSub) { cleanup(); return; }
			}
			// Serialization happens only on this normal path, after the chosen routine has filled
			// the collections.
			AV133OptionsJson = AV132Options.ToJSonString(false);
			AV136OptionsDescJson = AV135OptionsDesc.ToJSonString(false);
			AV138OptionIndexesJson = AV137OptionIndexes.ToJSonString(false);
			cleanup();
		}

	}

}
