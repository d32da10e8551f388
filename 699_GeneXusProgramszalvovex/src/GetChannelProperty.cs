/*
 * Returns the value of the first property whose key matches the requested key in a channel
 * configuration, or an empty string when none matches. execute stores the inputs in fields, then
 * calls initialize and then ExecutePrivate, which scans the properties and finally calls cleanup.
 * executeUdp wraps execute to return the value directly, and executeSubmit hands the run to
 * SubmitImpl. The fields carry the inputs and the result of one call between these methods.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs.zalvovex.configuration;
namespace GeneXus.Programs.zalvovex {
   public class getchannelproperty : GXProcedure
   {
      public getchannelproperty( )
      {
         // Standalone use: this builds a new context with its data stores loaded, and sets IsMain
         // so that cleanup closes its connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public getchannelproperty( IGxContext context )
      {
         // The context comes from the caller, and IsMain stays false so cleanup leaves the
         // caller's connections open.
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
                           string aP1_Key ,
                           out string aP2_Value )
      {
         this.AV8ChannelConfiguration = aP0_ChannelConfiguration;
         this.AV9Key = aP1_Key;
         this.AV10Value = "" ;
         initialize();
         ExecutePrivate();
         aP2_Value=this.AV10Value;
      }

      public string executeUdp( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
                                string aP1_Key )
      {
         // The out argument lands in the aP2_Value field, while the return reads AV10Value, which
         // holds the same result.
         execute(aP0_ChannelConfiguration, aP1_Key, out aP2_Value);
         return AV10Value ;
      }

      public void executeSubmit( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
                                 string aP1_Key ,
                                 out string aP2_Value )
      {
         this.AV8ChannelConfiguration = aP0_ChannelConfiguration;
         this.AV9Key = aP1_Key;
         this.AV10Value = "" ;
         SubmitImpl();
         aP2_Value=this.AV10Value;
      }

      protected override void ExecutePrivate( )
      {
         // The collection is 1-based, so the index runs from 1 to Count. An empty list skips the
         // loop and leaves the value empty, and when keys repeat the break keeps the first match.
         AV12GXV1 = 1;
         while ( AV12GXV1 <= AV8ChannelConfiguration.gxTpr_Properties.Count )
         {
            AV11ChannelProperty = ((GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem)AV8ChannelConfiguration.gxTpr_Properties.Item(AV12GXV1));
            if ( StringUtil.StrCmp(AV11ChannelProperty.gxTpr_Key, AV9Key) == 0 )
            {
               AV10Value = AV11ChannelProperty.gxTpr_Value;
               if (true) break;
            }
            AV12GXV1 = (int)(AV12GXV1+1);
         }
         // Runs whether or not a match was found.
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10Value = "";
         AV11ChannelProperty = new GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem(context);
      }

      private int AV12GXV1 ;
      private string AV9Key ;
      private string AV10Value ;
      private string aP2_Value ;
      private GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration AV8ChannelConfiguration ;
      private GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem AV11ChannelProperty ;
   }

}
