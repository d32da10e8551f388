/*
 * Builds the option lists for a grid's dropdown filter: given a dropdown name and the search text,
 * it fills three string collections and returns them as JSON strings. Callers enter through
 * execute, through executeUdp, which returns the index list as its result, or through
 * executeSubmit, which runs a new instance through Submit. Inputs and outputs move between the
 * entry points and executePrivate through the AV fields. executePrivate loads the work-with
 * context, runs S111, and then runs the one routine that matches the dropdown name before it
 * serializes the collections.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Controls;
using GeneXus.Web.Security;
using GeneXus.XML;
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class renretia_cotizacion_vehiculowwgetfilterdata : GXProcedure
	{
		/// <summary>
		/// Turns on integrated security, so calls must pass the check that this property and the
		/// two below set up.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get {
				return true ;
			}
		}

		/// <summary>
		/// Uses the low level of the GAM security check.
		/// </summary>
		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get {
				return GAMSecurityLevel.SecurityLow ;
			}
		}

		/// <summary>
		/// Permission name that the security check looks for before the procedure runs.
		/// </summary>
		protected override string ExecutePermissionPrefix
		{
			get {
				return "renretia_cotizacion_vehiculoww_Services_Execute" ;
			}
		}

		/// <summary>
		/// Standalone constructor: it creates its own context, loads the data stores into it, marks
		/// itself as the main program and sets the default theme.
		/// </summary>
		public renretia_cotizacion_vehiculowwgetfilterdata( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsSytaVia = context.GetDataStore("PedroReport");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Nested constructor: it uses the caller's context and looks up the same data stores in
		/// it, without loading them first or setting a theme.
		/// </summary>
		public renretia_cotizacion_vehiculowwgetfilterdata( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsSytaVia = context.GetDataStore("PedroReport");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The outputs are set to empty before the run, so a run that stops early through
		/// returnInSub returns empty strings.
		/// </summary>
		public void execute( string aP0_DDOName ,
							 string aP1_SearchTxt ,
							 string aP2_SearchTxtTo ,
							 out string aP3_OptionsJson ,
							 out string aP4_OptionsDescJson ,
							 out string aP5_OptionIndexesJson )
		{
			this.AV79DDOName = aP0_DDOName;
			this.AV77SearchTxt = aP1_SearchTxt;
			this.AV78SearchTxtTo = aP2_SearchTxtTo;
			this.AV83OptionsJson = "" ;
			this.AV86OptionsDescJson = "" ;
			this.AV88OptionIndexesJson = "" ;
			initialize();
			executePrivate();
			aP3_OptionsJson=this.AV83OptionsJson;
			aP4_OptionsDescJson=this.AV86OptionsDescJson;
			aP5_OptionIndexesJson=this.AV88OptionIndexesJson;
		}

		/// <summary>
		/// Same as execute, but the index JSON is the return value instead of an out parameter.
		/// </summary>
		public string executeUdp( string aP0_DDOName ,
								  string aP1_SearchTxt ,
								  string aP2_SearchTxtTo ,
								  out string aP3_OptionsJson ,
								  out string aP4_OptionsDescJson )
		{
			execute(aP0_DDOName, aP1_SearchTxt, aP2_SearchTxtTo, out aP3_OptionsJson, out aP4_OptionsDescJson, out aP5_OptionIndexesJson);
			return AV88OptionIndexesJson ;
		}

		public void executeSubmit( string aP0_DDOName ,
								   string aP1_SearchTxt ,
								   string aP2_SearchTxtTo ,
								   out string aP3_OptionsJson ,
								   out string aP4_OptionsDescJson ,
								   out string aP5_OptionIndexesJson )
		{
			// The inputs are copied onto a new instance with its own context, which takes its
			// initial settings from this one. That instance is then run through Submit with
			// executePrivateCatch.
			renretia_cotizacion_vehiculowwgetfilterdata objqui_cotizacion_vehiculowwgetfilterdata;
			objqui_cotizacion_vehiculowwgetfilterdata = new renretia_cotizacion_vehiculowwgetfilterdata();
			objqui_cotizacion_vehiculowwgetfilterdata.AV79DDOName = aP0_DDOName;
			objqui_cotizacion_vehiculowwgetfilterdata.AV77SearchTxt = aP1_SearchTxt;
			objqui_cotizacion_vehiculowwgetfilterdata.AV78SearchTxtTo = aP2_SearchTxtTo;
			objqui_cotizacion_vehiculowwgetfilterdata.AV83OptionsJson = "" ;
			objqui_cotizacion_vehiculowwgetfilterdata.AV86OptionsDescJson = "" ;
			objqui_cotizacion_vehiculowwgetfilterdata.AV88OptionIndexesJson = "" ;
			objqui_cotizacion_vehiculowwgetfilterdata.context.SetSubmitInitialConfig(context);
			objqui_cotizacion_vehiculowwgetfilterdata.initialize();
			Submit( executePrivateCatch,objqui_cotizacion_vehiculowwgetfilterdata);
			aP3_OptionsJson=this.AV83OptionsJson;
			aP4_OptionsDescJson=this.AV86OptionsDescJson;
			aP5_OptionIndexesJson=this.AV88OptionIndexesJson;
		}

		/// <summary>
		/// Writes the exception to the event log and then rethrows it, so the failure is still seen
		/// by the code that ran Submit.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				 ((renretia_cotizacion_vehiculowwgetfilterdata)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// New collections on each run, so options from an earlier call never carry over.
			AV82Options = new GxSimpleCollection<string>();
			AV85OptionsDesc = new GxSimpleCollection<string>();
			AV87OptionIndexes = new GxSimpleCollection<string>();
			new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
			S111 ();
			// If S111 sets returnInSub, the run cleans up and stops before any JSON is written.
			if (returnInSub) { cleanup(); return; }
			// The name is upper-cased before the compare, so "ddo_ov_vin" matches "DDO_OV_VIN". At
			// most one branch runs. A name that matches none leaves all three collections empty.
			if ( StringUtil.StrCmp(StringUtil.Upper( AV79DDOName), "DDO_TBCOUNTRY") == 0 )
			{
				S121 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV79DDOName), "DDO_CCSGRUPOID") == 0 )
			{
				S131 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV79DDOName), "DDO_OV_CODIGODEALER") == 0 )
			{
				S141 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV79DDOName), "DDO_OV_CODIGOMARCA") == 0 )
			{
				S151 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV79DDOName), "DDO_OV_CODIGOMODELO") == 0 )
			{
				S161 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV79DDOName), "DDO_OV_CODIGOCOLOR") == 0 )
			{
				S171 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV79DDOName), "DDO_OV_VERSION") == 0 )
			{
				S181 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV79DDOName), "DDO_OV_NOMBREEMPRESA") == 0 )
			{
				S191 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV79DDOName), "DDO_OV_NOMBRECCS") == 0 )
			{
				S201 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV79DDOName), "DDO_OV_VIN") == 0 )
			{
				S211 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV79DDOName), "DDO_OV_RUTCLIENTE") == 0 )
			{
				S221 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV79DDOName), "DDO_OV_AUTORIZACIONTDP") == 0 )
			{
				S231 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV79DDOName), "DDO_OV_CARGAHORA") == 0 )
			{
				S241 ();
				if (returnInSub) { cleanup(); return; }
			}
			// All three collections are serialized, even when a branch added nothing to them.
			AV83OptionsJson = AV82Options.ToJSonString(false);
			AV86OptionsDescJson = AV85OptionsDesc.ToJSonString(false);
			AV88OptionIndexesJson = AV87OptionIndexes.ToJSonString(false);
			cleanup();
		}
	}

}
