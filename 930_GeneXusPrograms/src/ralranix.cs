/*
 * Builds three JSON string lists for a named dropdown from its search text, and hands them back to
 * the caller. The execute method copies its inputs into fields, runs initialize and
 * executePrivate, then copies the three JSON results into its out parameters. executePrivate
 * creates fresh collections and loads the WWP context. It then runs S111 and picks at most one
 * subroutine by the upper-cased dropdown name to fill the collections, and serializes them. Any
 * subroutine can set returnInSub to stop early, and then the outputs keep the empty strings set
 * before the run.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Http.Client;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class ralranix : GXProcedure
   {
      /// <summary>
      /// These three overrides feed the GXProcedure base class's integrated security settings:
      /// enabled, at the high level, with the execute permission prefix returned below.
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

      protected override string ExecutePermissionPrefix
      {
         get {
            return "renretia_inventario_vehiculosww_Services_Execute" ;
         }

      }

      /// <summary>
      /// Standalone entry: creates its own context, loads the data stores before looking them up,
      /// and marks itself as the main program.
      /// </summary>
      public ralranix( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Used when called from another program: it reuses the caller's context, skips
      /// LoadDataStores and sets IsMain to false.
      /// </summary>
      public ralranix( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_DDOName ,
                           string aP1_SearchTxt ,
                           string aP2_SearchTxtTo ,
                           out string aP3_OptionsJson ,
                           out string aP4_OptionsDescJson ,
                           out string aP5_OptionIndexesJson )
      {
         this.AV57DDOName = aP0_DDOName;
         this.AV55SearchTxt = aP1_SearchTxt;
         this.AV56SearchTxtTo = aP2_SearchTxtTo;
         // The outputs start as empty strings, so when a subroutine sets returnInSub the caller
         // gets empty strings rather than JSON, because the serialization in executePrivate is
         // skipped.
         this.AV61OptionsJson = "" ;
         this.AV64OptionsDescJson = "" ;
         this.AV66OptionIndexesJson = "" ;
         initialize();
         executePrivate();
         aP3_OptionsJson=this.AV61OptionsJson;
         aP4_OptionsDescJson=this.AV64OptionsDescJson;
         aP5_OptionIndexesJson=this.AV66OptionIndexesJson;
      }

      public string executeUdp( string aP0_DDOName ,
                                string aP1_SearchTxt ,
                                string aP2_SearchTxtTo ,
                                out string aP3_OptionsJson ,
                                out string aP4_OptionsDescJson )
      {
         // Hands back the option-indexes JSON as the return value, so the call can be used in an
         // expression; the other two results still come through the out parameters.
         execute(aP0_DDOName, aP1_SearchTxt, aP2_SearchTxtTo, out aP3_OptionsJson, out aP4_OptionsDescJson, out aP5_OptionIndexesJson);
         return AV66OptionIndexesJson ;
      }

      public void executeSubmit( string aP0_DDOName ,
                                 string aP1_SearchTxt ,
                                 string aP2_SearchTxtTo ,
                                 out string aP3_OptionsJson ,
                                 out string aP4_OptionsDescJson ,
                                 out string aP5_OptionIndexesJson )
      {
         ralranix objralranix;
         // The work runs on a separate instance, which receives the inputs and a copy of this
         // context's submit configuration before it is handed to Submit.
         objralranix = new ralranix();
         objralranix.AV57DDOName = aP0_DDOName;
         objralranix.AV55SearchTxt = aP1_SearchTxt;
         objralranix.AV56SearchTxtTo = aP2_SearchTxtTo;
         objralranix.AV61OptionsJson = "" ;
         objralranix.AV64OptionsDescJson = "" ;
         objralranix.AV66OptionIndexesJson = "" ;
         objralranix.context.SetSubmitInitialConfig(context);
         objralranix.initialize();
         Submit( executePrivateCatch,objralranix);
         aP3_OptionsJson=this.AV61OptionsJson;
         aP4_OptionsDescJson=this.AV64OptionsDescJson;
         aP5_OptionIndexesJson=this.AV66OptionIndexesJson;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((ralranix)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception under "Design" and rethrows it, so the failure is still raised to
            // whatever invoked this callback.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // New collections on each run keep options from an earlier call on the same instance out
         // of this result.
         AV60Options = new GxSimpleCollection<string>();
         AV63OptionsDesc = new GxSimpleCollection<string>();
         AV65OptionIndexes = new GxSimpleCollection<string>();
         new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
         // S111 runs before the name dispatch; if it sets returnInSub, no dropdown subroutine runs
         // and nothing is serialized.
         S111 ();
         if (returnInSub) { cleanup(); return; }
         // The name is upper-cased before comparing, so "ddo_tbcountry" also selects S121. A name
         // matching none of the branches runs no subroutine, and the three collections are
         // serialized while still empty.
         if ( StringUtil.StrCmp(StringUtil.Upper( AV57DDOName), "DDO_TBCOUNTRY") == 0 )
         {
            S121 ();
            if (returnInSub) { cleanup(); return; }
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV57DDOName), "DDO_CCSGRUPOID") == 0 )
         {
            S131 ();
            if (returnInSub) { cleanup(); return; }
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV57DDOName), "DDO_IV_CODIGODEALER") == 0 )
         {
            S141 ();
            if (returnInSub) { cleanup(); return; }
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV57DDOName), "DDO_IV_CODIGOMARCA") == 0 )
         {
            S151 ();
            if (returnInSub) { cleanup(); return; }
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV57DDOName), "DDO_IV_CODIGOMODELO") == 0 )
         {
            S161 ();
            if (returnInSub) { cleanup(); return; }
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV57DDOName), "DDO_IV_VIN") == 0 )
         {
            S171 ();
            if (returnInSub) { cleanup(); return; }
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV57DDOName), "DDO_IV_NOMBRECCS") == 0 )
         {
            S181 ();
            if (returnInSub) { cleanup(); return; }
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV57DDOName), "DDO_IV_NOMBREEMPRESA") == 0 )
         {
            S191 ();
            if (returnInSub) { cleanup(); return; }
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV57DDOName), "DDO_IV_DOCUMENTOCOMPRA") == 0 )
         {
            S201 ();
            if (returnInSub) { cleanup(); return; }
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV57DDOName), "DDO_IV_CARGAHORA") == 0 )
         {
            S211 ();
            if (returnInSub) { cleanup(); return; }
         }
         // Serialization happens only after the chosen subroutine has finished adding items, so
         // each output reflects that subroutine's work alone.
         AV61OptionsJson = AV60Options.ToJSonString(false);
         AV64OptionsDescJson = AV63OptionsDesc.ToJSonString(false);
         AV66OptionIndexesJson = AV65OptionIndexes.ToJSonString(false);
         // cleanup is called on every exit path of this method, including each early return above.
         cleanup();
      }

   }

}
