/*
 * Returns the value of one workflow setting, identified by a numeric id, from the shared
 * GXFLOW_SETTINGS cache. The id is turned into a text key. On a cache miss, pwfloadsettingscache
 * receives the key and the cache by reference to fill it, and the value is read again. Every call
 * logs the resulting value at debug level under the GXFLOW.SETTINGS category.
 * pwfclearsettingscache empties the same cache, so the first lookup after a clear goes through the
 * load path.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Programs.genexussecurity;

namespace GXflow.Programs
{
   public class pwfgetsetting : GXProcedure
   {
      /// <summary>
      /// Data store name, read from configuration once and held statically. It falls back to
      /// "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Schema with a trailing dot for qualifying names, or empty when no schema is set.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return string.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry point that creates and owns its context, so cleanup closes its
      /// connections.
      /// </summary>
      public pwfgetsetting( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfgetsetting( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The id and an empty result are stored before initialize. initialize resets the cache
      /// handle, key and program name, but not the id.
      /// </summary>
      public void execute( short aP0_WFPrefId ,
                           out string aP1_WFPrefValue )
      {
         this.AV9WFPrefId = aP0_WFPrefId;
         this.AV11WFPrefValue = "" ;
         initialize();
         executePrivate();
         aP1_WFPrefValue=this.AV11WFPrefValue;
      }

      public string executeUdp( short aP0_WFPrefId )
      {
         execute(aP0_WFPrefId, out aP1_WFPrefValue);
         return AV11WFPrefValue ;
      }

      public void executeSubmit( short aP0_WFPrefId ,
                                 out string aP1_WFPrefValue )
      {
         pwfgetsetting objpwfgetsetting;
         objpwfgetsetting = new pwfgetsetting();
         objpwfgetsetting.AV9WFPrefId = aP0_WFPrefId;
         objpwfgetsetting.AV11WFPrefValue = "" ;
         objpwfgetsetting.context.SetSubmitInitialConfig(context);
         objpwfgetsetting.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(objpwfgetsetting.executePrivateCatch)),(Object)(objpwfgetsetting) );
         aP1_WFPrefValue=this.AV11WFPrefValue;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetsetting)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         AV14cache = CacheAPI.GetCache( "GXFLOW_SETTINGS");
         // Str pads the number to a width of 10 and Trim removes the padding, so id 7 becomes the
         // key "7".
         AV15key = StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFPrefId), 10, 0));
         // The value is read before the presence check. On a hit it is the final result.
         AV11WFPrefValue = AV14cache.Get(AV15key);
         if ( ! AV14cache.Contains(AV15key) )
         {
            // Logs the miss with the program name and id, for example "PWFGetSetting(7): Key not
            // found".
            new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "%1(%2): %3", AV18Pgmname, StringUtil.LTrimStr( (decimal)(AV9WFPrefId), 4, 0), "Key not found", "", "", "", "", "", ""), "GXFLOW.SETTINGS");
            // The cache is passed by ref, so the loader may replace the handle used for the second
            // read.
            new GXflow.Programs.pwfloadsettingscache(context ).execute(  AV15key, ref  AV14cache) ;
            AV11WFPrefValue = AV14cache.Get(AV15key);
            // After loading, a value that is null, empty or made only of spaces is normalised to
            // an empty string.
            if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11WFPrefValue)) ) )
            {
               AV11WFPrefValue = "";
            }
         }
         // Hits and freshly loaded values are both logged here.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "%1(%2): %3", AV18Pgmname, StringUtil.LTrimStr( (decimal)(AV9WFPrefId), 4, 0), AV11WFPrefValue, "", "", "", "", "", ""), "GXFLOW.SETTINGS");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV11WFPrefValue = "";
         AV14cache = new GeneXus.Utils.CacheAPI();
         AV15key = "";
         AV18Pgmname = "";
         AV18Pgmname = "PWFGetSetting";
         AV18Pgmname = "PWFGetSetting";
         context.Gx_err = 0;
      }

      string AV11WFPrefValue ;
      short AV9WFPrefId ;
      GeneXus.Utils.CacheAPI AV14cache ;
      string AV15key ;
      string AV18Pgmname ;
      string aP1_WFPrefValue ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
