/*
 * Builds option lists for a named dropdown filter and returns them as three JSON strings. execute
 * copies the filter name and the two search texts into fields, resets the outputs, then runs
 * initialize and executePrivate. executePrivate creates three string collections, loads a context
 * record, runs S111, and then runs the one subroutine chosen by the filter name. If S111 or the
 * chosen subroutine sets returnInSub, the method calls cleanup and returns before the JSON is
 * written. executeUdp hands back the third JSON string as its return value, and executeSubmit runs
 * the work on a new instance through Submit.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Programs;
using System.Web.Services;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web.SessionState;
using GeneXus.Web.Security;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;

namespace GeneXus.Programs {
   public partial class cro_otwwgetfilterdata : GXProcedure
   {
      /// <summary>
      /// Returning true turns on the base class's integrated security handling, which uses the
      /// level and permission prefix overridden below.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get
         {
            return true;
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
            return "cro_otww_Services_Execute" ;
         }

      }

      /// <summary>
      /// Standalone constructor: it makes its own GxContext and loads the data stores into it
      /// before fetching the five stores by name. It marks the instance as main and sets the
      /// default theme.
      /// </summary>
      public cro_otwwgetfilterdata( )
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
      /// Nested-call constructor: it reuses the caller's context, so it neither loads data stores
      /// nor sets a theme, and it marks the instance as not main.
      /// </summary>
      public cro_otwwgetfilterdata( IGxContext context )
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
         this.AV15DDOName = aP0_DDOName;
         this.AV13SearchTxt = aP1_SearchTxt;
         this.AV14SearchTxtTo = aP2_SearchTxtTo;
         // The outputs start empty so that an early exit through returnInSub gives the caller
         // empty strings, since the serialization at the end of executePrivate is skipped.
         this.AV19OptionsJson = "" ;
         this.AV22OptionsDescJson = "" ;
         this.AV24OptionIndexesJson = "" ;
         initialize();
         executePrivate();
         aP3_OptionsJson=this.AV19OptionsJson;
         aP4_OptionsDescJson=this.AV22OptionsDescJson;
         aP5_OptionIndexesJson=this.AV24OptionIndexesJson;
      }

      public string executeUdp( string aP0_DDOName ,
                                string aP1_SearchTxt ,
                                string aP2_SearchTxtTo ,
                                out string aP3_OptionsJson ,
                                out string aP4_OptionsDescJson )
      {
         // Runs the full execute and returns the option-indexes JSON, which execute has just
         // stored in AV24OptionIndexesJson, instead of passing it out.
         execute(aP0_DDOName, aP1_SearchTxt, aP2_SearchTxtTo, out aP3_OptionsJson, out aP4_OptionsDescJson, out aP5_OptionIndexesJson);
         return AV24OptionIndexesJson ;
      }

      public void executeSubmit( string aP0_DDOName ,
                                 string aP1_SearchTxt ,
                                 string aP2_SearchTxtTo ,
                                 out string aP3_OptionsJson ,
                                 out string aP4_OptionsDescJson ,
                                 out string aP5_OptionIndexesJson )
      {
         cro_otwwgetfilterdata objcro_otwwgetfilterdata;
         objcro_otwwgetfilterdata = new cro_otwwgetfilterdata();
         objcro_otwwgetfilterdata.AV15DDOName = aP0_DDOName;
         objcro_otwwgetfilterdata.AV13SearchTxt = aP1_SearchTxt;
         objcro_otwwgetfilterdata.AV14SearchTxtTo = aP2_SearchTxtTo;
         objcro_otwwgetfilterdata.AV19OptionsJson = "" ;
         objcro_otwwgetfilterdata.AV22OptionsDescJson = "" ;
         objcro_otwwgetfilterdata.AV24OptionIndexesJson = "" ;
         // The new instance gets this instance's context as its initial submit configuration
         // before initialize runs on it.
         objcro_otwwgetfilterdata.context.SetSubmitInitialConfig(context);
         objcro_otwwgetfilterdata.initialize();
         // Submit is given executePrivateCatch as the work and the new instance as its state
         // object, so executePrivate runs against that instance's fields.
         Submit( executePrivateCatch,objcro_otwwgetfilterdata);
         aP3_OptionsJson=this.AV19OptionsJson;
         aP4_OptionsDescJson=this.AV22OptionsDescJson;
         aP5_OptionIndexesJson=this.AV24OptionIndexesJson;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((cro_otwwgetfilterdata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log under the "Design" category, and the bare
            // throw then rethrows it with its original stack trace.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Fresh collections on every run keep options from an earlier call on the same instance
         // out of this result.
         AV18Options = new GxSimpleCollection<string>();
         AV21OptionsDesc = new GxSimpleCollection<string>();
         AV23OptionIndexes = new GxSimpleCollection<string>();
         // Fills AV9WWPContext through a nested procedure that shares this context, before any
         // subroutine runs.
         new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute(out  AV9WWPContext) ;
         // S111 runs before the filter dispatch. If it sets returnInSub, neither dispatch nor
         // serialization happens.
         S111 ();
         if (returnInSub) { cleanup(); return; }
         // The filter name is upper-cased before each comparison, so "ddo_cro_velranex" selects the
         // same branch as "DDO_CRO_VELRANEX". A name that matches no branch still reaches the
         // serialization below and returns the three collections as they stand.
         if ( StringUtil.StrCmp(StringUtil.Upper( AV15DDOName), "DDO_CRO_VELRANEX") == 0 )
         {
            S121 ();
            if (returnInSub) { cleanup(); return; }
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV15DDOName), "DDO_CRO_NUMOT") == 0 )
         {
            S131 ();
            if (returnInSub) { cleanup(); return; }
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV15DDOName), "DDO_CRO_TIPOOT") == 0 )
         {
            S141 ();
            if (returnInSub) { cleanup(); return; }
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV15DDOName), "DDO_CRO_CLIENTE") == 0 )
         {
            S151 ();
            if (returnInSub) { cleanup(); return; }
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV15DDOName), "DDO_CRO_PATENTE") == 0 )
         {
            S161 ();
            if (returnInSub) { cleanup(); return; }
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV15DDOName), "DDO_CRO_MARCACOMP") == 0 )
         {
            S171 ();
            if (returnInSub) { cleanup(); return; }
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV15DDOName), "DDO_CRO_MODELOCOD") == 0 )
         {
            S181 ();
            if (returnInSub) { cleanup(); return; }
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV15DDOName), "DDO_CRO_TOTALREB") == 0 )
         {
            S191 ();
            if (returnInSub) { cleanup(); return; }
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV15DDOName), "DDO_CRO_TOTALREN") == 0 )
         {
            S201 ();
            if (returnInSub) { cleanup(); return; }
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV15DDOName), "DDO_CRO_FOLIOINTERNO") == 0 )
         {
            S211 ();
            if (returnInSub) { cleanup(); return; }
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV15DDOName), "DDO_CRO_CARGAHORA") == 0 )
         {
            S221 ();
            if (returnInSub) { cleanup(); return; }
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV15DDOName), "DDO_CRO_CARGAUSUARIO") == 0 )
         {
            S231 ();
            if (returnInSub) { cleanup(); return; }
         }
         // Each collection is serialized on its own. A filter name that matched no branch yields
         // the JSON of the still-empty collections.
         AV19OptionsJson = AV18Options.ToJSonString(false);
         AV22OptionsDescJson = AV21OptionsDesc.ToJSonString(false);
         AV24OptionIndexesJson = AV23OptionIndexes.ToJSonString(false);
         // Every exit path of executePrivate, early or normal, ends with cleanup.
         cleanup();
      }
   }

}
