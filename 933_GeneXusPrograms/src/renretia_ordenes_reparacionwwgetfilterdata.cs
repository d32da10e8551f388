/*
 * Returns the option lists for one named filter dropdown as JSON. The caller passes a dropdown
 * name and search text, and the matching subroutine fills three parallel string collections:
 * options, descriptions and indexes. execute runs the work in the calling thread and copies the
 * results into out parameters. executeSubmit builds a fresh instance and runs it through Submit.
 * Both paths end in executePrivate, which loads the WWP context, runs S111, dispatches on the
 * upper-cased dropdown name and serializes the collections.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Reorg;
using GeneXus.Xml;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class renretia_ordenes_reparacionwwgetfilterdata : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own. It builds its own context, loads every data
		/// store, marks itself as the main program and sets the WorkWithPlusTheme theme.
		/// </summary>
		public renretia_ordenes_reparacionwwgetfilterdata( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsSytaVia = context.GetDataStore("SytaVia");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Used when called from another program. It reuses the caller's context and its data
		/// stores, so no data stores are loaded again, and IsMain stays false.
		/// </summary>
		public renretia_ordenes_reparacionwwgetfilterdata( IGxContext context )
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
		/// With the two overrides below, this runs the procedure under integrated GAM security at
		/// the high level, with execute permission checked under the
		/// renretia_ordenes_reparacionww_Services_Execute prefix.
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

		protected override string ExecutePermissionPrefix
		{
			get
			{
				return "renretia_ordenes_reparacionww_Services_Execute";
			}
		}

		/// <summary>
		/// The inputs are stored and the three outputs reset to empty strings before initialize and
		/// executePrivate run. If a subroutine sets returnInSub, nothing is serialized and the
		/// caller gets back these empty strings.
		/// </summary>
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
			this.AV133OptionsJson = "" ;
			this.AV136OptionsDescJson = "" ;
			this.AV138OptionIndexesJson = "" ;
			initialize();
			executePrivate();
			aP3_OptionsJson=this.AV133OptionsJson;
			aP4_OptionsDescJson=this.AV136OptionsDescJson;
			aP5_OptionIndexesJson=this.AV138OptionIndexesJson;
		}

		/// <summary>
		/// Runs execute and hands the option-indexes JSON back as the return value instead of as a
		/// sixth out parameter.
		/// </summary>
		public string executeUdp( string aP0_DDOName ,
								  string aP1_SearchTxt ,
								  string aP2_SearchTxtTo ,
								  out string aP3_OptionsJson ,
								  out string aP4_OptionsDescJson )
		{
			execute(aP0_DDOName, aP1_SearchTxt, aP2_SearchTxtTo, out aP3_OptionsJson, out aP4_OptionsDescJson, out aP5_OptionIndexesJson);
			return this.AV138OptionIndexesJson ;
		}

		/// <summary>
		/// Inputs are copied into a new instance, whose context takes its submit settings from this
		/// one before initialize. The work then goes to Submit, which runs executePrivateCatch with
		/// that instance as its state.
		/// </summary>
		public void executeSubmit( string aP0_DDOName ,
								   string aP1_SearchTxt ,
								   string aP2_SearchTxtTo ,
								   out string aP3_OptionsJson ,
								   out string aP4_OptionsDescJson ,
								   out string aP5_OptionIndexesJson )
		{
			renretia_ordenes_reparacionwwgetfilterdata objqui_ordenes_reparacionwwgetfilterdata;
			objqui_ordenes_reparacionwwgetfilterdata = new renretia_ordenes_reparacionwwgetfilterdata();
			objqui_ordenes_reparacionwwgetfilterdata.AV129DDOName = aP0_DDOName;
			objqui_ordenes_reparacionwwgetfilterdata.AV127SearchTxt = aP1_SearchTxt;
			objqui_ordenes_reparacionwwgetfilterdata.AV128SearchTxtTo = aP2_SearchTxtTo;
			objqui_ordenes_reparacionwwgetfilterdata.AV133OptionsJson = "" ;
			objqui_ordenes_reparacionwwgetfilterdata.AV136OptionsDescJson = "" ;
			objqui_ordenes_reparacionwwgetfilterdata.AV138OptionIndexesJson = "" ;
			objqui_ordenes_reparacionwwgetfilterdata.context.SetSubmitInitialConfig(context);
			objqui_ordenes_reparacionwwgetfilterdata.initialize();
			Submit( executePrivateCatch,objqui_ordenes_reparacionwwgetfilterdata);
			aP3_OptionsJson=this.AV133OptionsJson;
			aP4_OptionsDescJson=this.AV136OptionsDescJson;
			aP5_OptionIndexesJson=this.AV138OptionIndexesJson;
		}

		/// <summary>
		/// Logs any exception to the event log under "Design", then rethrows it so the failure
		/// still reaches the Submit machinery.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((renretia_ordenes_reparacionwwgetfilterdata)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Fresh collections on every run keep options from an earlier call out of this result.
			AV132Options = new GxSimpleCollection<string>();
			AV135OptionsDesc = new GxSimpleCollection<string>();
			AV137OptionIndexes = new GxSimpleCollection<string>();
			// The WWP context is loaded before S111 and the per-dropdown subroutines run.
			new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
			S111 ();
			// After each subroutine, a set returnInSub ends the run at once through cleanup,
			// skipping serialization.
			if (returnInSub) { cleanup(); return; }
			// The name is upper-cased before comparing, so "ddo_or_vin" matches "DDO_OR_VIN". Only
			// the first matching branch runs. A name matching none leaves all three collections
			// empty, and empty collections are serialized.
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
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV129DDOName), "DDO_OR_CODIGODEALER") == 0 )
			{
				S141 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV129DDOName), "DDO_OR_CODIGOMARCA") == 0 )
			{
				S151 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV129DDOName), "DDO_OR_CODIGOMODELO") == 0 )
			{
				S161 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV129DDOName), "DDO_OR_CODIGOVERSION") == 0 )
			{
				S171 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV129DDOName), "DDO_OR_VIN") == 0 )
			{
				S181 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV129DDOName), "DDO_OR_TIPOOT") == 0 )
			{
				S191 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV129DDOName), "DDO_OR_TIPODOCUMENTO") == 0 )
			{
				S201 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV129DDOName), "DDO_OR_RUTCLIENTE") == 0 )
			{
				S211 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV129DDOName), "DDO_OR_AUTORIZACIONTDP") == 0 )
			{
				S221 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV129DDOName), "DDO_OR_CARGAHORA") == 0 )
			{
				S231 ();
				if (returnInSub) { cleanup(); return; }
			}
			// The three collections are serialized in the same order they were filled, so entries
			// at one position in each JSON array belong together.
			AV133OptionsJson = AV132Options.ToJSonString(false);
			AV136OptionsDescJson = AV135OptionsDesc.ToJSonString(false);
			AV138OptionIndexesJson = AV137OptionIndexes.ToJSonString(false);
			cleanup();
		}
	}

}
