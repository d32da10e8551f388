/*
 * Looks up one workflow preference value by its numeric id in the shared "GXFLOW_SETTINGS" cache
 * and returns it as a string. On a cache miss it logs the miss, asks pwfloadsettingscache to fill
 * the cache for that key, and reads the value again. The public entry points store the id, reset
 * the result, run the lookup and copy the result out. The lookup ends by calling cleanup, so each
 * instance serves one call.
 */
namespace GXflow.Programs
{
   using GeneXus.Mime;
   using System;
   using GeneXus.Procedure;
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Utils;
   using System.Web.Services;
   using System.Xml.Serialization;
   using log4net;
   using GeneXus.Data.NTier;
   public class pwfgetsetting : GXProcedure
   {
      /// <summary>
      /// Reads the data store name from configuration on first use and keeps it in a static field
      /// for the whole process, falling back to "Default" when the setting is absent.
      /// </summary>
      private string GXflowDataStore {
         get {
            if ( _GXflowDataStore == null ) {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }
      private string GXflowDBSchema {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }
      private string GXFlowDeclareRI {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }
      /// <summary>
      /// A configured schema such as "wf" yields the prefix "wf.", and an empty schema yields no
      /// prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix {
         get {
            if ( GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      /// <summary>
      /// Used when the procedure runs on its own: it builds its own context and data stores, and
      /// IsMain makes cleanup close those connections.
      /// </summary>
      public pwfgetsetting( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Used when called from other code: the caller's context is reused and its connections are
      /// left open.
      /// </summary>
      public pwfgetsetting( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_WFPrefId ,
                           out string aP1_WFPrefValue )
      {
         this.AV9WFPrefId = aP0_WFPrefId;
         this.AV11WFPrefValue = "" ;
         initialize();
         ExecutePrivate();
         aP1_WFPrefValue=this.AV11WFPrefValue;
      }

      /// <summary>
      /// Runs execute and returns the value directly, using a field as the throwaway out target.
      /// </summary>
      public string executeUdp( short aP0_WFPrefId )
      {
         execute(aP0_WFPrefId, out aP1_WFPrefValue);
         return AV11WFPrefValue ;
      }

      public void executeSubmit( short aP0_WFPrefId ,
                                 out string aP1_WFPrefValue )
      {
         this.AV9WFPrefId = aP0_WFPrefId;
         this.AV11WFPrefValue = "" ;
         SubmitImpl();
         aP1_WFPrefValue=this.AV11WFPrefValue;
      }

      protected override void ExecutePrivate( )
      {
         AV14cache = GeneXus.Utils.CacheAPI.GetCache("GXFLOW_SETTINGS");
         // The id is formatted to 10 digits with no decimals and then trimmed, so id 7 becomes the
         // key "7".
         AV15key = StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFPrefId), 10, 0));
         AV11WFPrefValue = AV14cache.Get(AV15key);
         // The value is read before the presence check, so a hit needs no further work and a miss
         // is handled below.
         if ( ! AV14cache.Contains(AV15key) )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).info( StringUtil.Format( "%1(%2): %3", AV16Pgmname, StringUtil.LTrimStr( (decimal)(AV9WFPrefId), 4, 0), "Key not found", "", "", "", "", "", ""), "GXFLOW.SETTINGS");
            // The loader receives the cache by reference and may replace it, so the re-read below
            // uses the updated instance.
            new pwfloadsettingscache(context ).execute(  AV15key, ref  AV14cache) ;
            AV11WFPrefValue = AV14cache.Get(AV15key);
            // A missing or blank value after loading becomes an empty string rather than whatever
            // the cache returned.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11WFPrefValue)) )
            {
               AV11WFPrefValue = "";
            }
         }
         // With id 7 and value "on", this logs "PWFGetSetting(7): on".
         new GeneXus.Core.genexus.common.SdtLog(context).info( StringUtil.Format( "%1(%2): %3", AV16Pgmname, StringUtil.LTrimStr( (decimal)(AV9WFPrefId), 4, 0), AV11WFPrefValue, "", "", "", "", "", ""), "GXFLOW.SETTINGS");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this instance created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV11WFPrefValue = "";
         AV14cache = new GeneXus.Utils.CacheAPI();
         AV15key = "";
         AV16Pgmname = "";
         AV16Pgmname = "PWFGetSetting";
         /* GeneXus formulas. */
         AV16Pgmname = "PWFGetSetting";
      }

      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private short AV9WFPrefId ;
      private string AV15key ;
      private string AV16Pgmname ;
      private string AV11WFPrefValue ;
      private GeneXus.Utils.CacheAPI AV14cache ;
      private string aP1_WFPrefValue ;
   }

}
