/*
 * Prepares a new HTTP client for a channel whose configuration carries Account, From, To and Token
 * properties. It scans the configuration's property list once and keeps the value of each
 * recognised key. It then adds To and From as variables on the client, logs both at debug level,
 * and attaches Account and Token as credentials. execute creates the client fresh for each call
 * and hands it back through the out parameter, so the caller can use it with its own URL and
 * request bodies.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using System;
using GeneXus.Programs.zalvovex.configuration;
using GeneXus.Http.Client;
using GeneXus.Core.genexus.common;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
namespace GeneXus.Programs.zalvovex.whatsapp.twilio {
   public class gethttpclient : GXProcedure {
      public gethttpclient( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public gethttpclient( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtChannelConfiguration aP0_ChannelConfiguration ,
                           out GxHttpClient aP1_HttpClient ,
                           out GXBaseCollection<SdtMessages_Message> aP2_Messages )
      {
         this.AV9ChannelConfiguration = aP0_ChannelConfiguration;
         // A new client is made per call, so settings from an earlier run never carry over to the
         // returned client.
         this.AV12HttpClient = new GxHttpClient( context) ;
         this.AV13Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP1_HttpClient=this.AV12HttpClient;
         aP2_Messages=this.AV13Messages;
      }

      public GXBaseCollection<SdtMessages_Message> executeUdp( SdtChannelConfiguration aP0_ChannelConfiguration ,
                                                               out GxHttpClient aP1_HttpClient )
      {
         execute(aP0_ChannelConfiguration, out aP1_HttpClient, out aP2_Messages);
         return AV13Messages ;
      }

      public void executeSubmit( SdtChannelConfiguration aP0_ChannelConfiguration ,
                                 out GxHttpClient aP1_HttpClient ,
                                 out GXBaseCollection<SdtMessages_Message> aP2_Messages )
      {
         this.AV9ChannelConfiguration = aP0_ChannelConfiguration;
         this.AV12HttpClient = new GxHttpClient( context) ;
         this.AV13Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP1_HttpClient=this.AV12HttpClient;
         aP2_Messages=this.AV13Messages;
      }

      protected override void ExecutePrivate( )
      {
         // Sets the process-wide ServicePointManager protocol list to TLS 1.0, 1.1 and 1.2 before
         // any request. This static setting affects every later .NET connection in the process,
         // not only this client.
         System.Net.ServicePointManager.SecurityProtocol=System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
         AV16GXV1 = 1;
         // Keys match exactly and unknown keys are ignored. A repeated key keeps its last value,
         // and a missing key leaves the empty string set in initialize.
         while ( AV16GXV1 <= AV9ChannelConfiguration.gxTpr_Properties.Count )
         {
            AV10ConfigurationProperty = ((SdtChannelConfiguration_PropertiesItem)(AV9ChannelConfiguration.gxTpr_Properties.Item(AV16GXV1)));
            if ( StringUtil.StrCmp(AV10ConfigurationProperty.gxTpr_Key, "Account") == 0 )
            {
               AV8Account = AV10ConfigurationProperty.gxTpr_Value;
            }
            else
            {
               if ( StringUtil.StrCmp(AV10ConfigurationProperty.gxTpr_Key, "From") == 0 )
               {
                  AV11From = AV10ConfigurationProperty.gxTpr_Value;
               }
               else
               {
                  if ( StringUtil.StrCmp(AV10ConfigurationProperty.gxTpr_Key, "To") == 0 )
                  {
                     AV14To = AV10ConfigurationProperty.gxTpr_Value;
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV10ConfigurationProperty.gxTpr_Key, "Token") == 0 )
                     {
                        AV15Token = AV10ConfigurationProperty.gxTpr_Value;
                     }
                  }
               }
            }
            AV16GXV1 = (int)(AV16GXV1+1);
         }
         // To and From become named variables on the client. For example, a configuration with To
         // set but no From property adds From as an empty string.
         AV12HttpClient.AddVariable("To", AV14To);
         // Only From and To are logged, never the Token. The category string equals the value
         // gxdomaintwiliohelpers.getValue returns for "LogReference".
         new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "%1 : %2", "From", AV11From, "", "", "", "", "", "", ""), "Twilio for Whatsapp") ;
         AV12HttpClient.AddVariable("From", AV11From);
         new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "%1 : %2", "To", AV14To, "", "", "", "", "", "", ""), "Twilio for Whatsapp") ;
         // Account and Token are handed over as the credential pair. If either property is absent,
         // it goes in as an empty string.
         AV12HttpClient.AddAuthentication(0, "", AV8Account, AV15Token);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Resets all four extracted values to empty, which is the fallback for any key the
         // configuration lacks.
         AV12HttpClient = new GxHttpClient( context);
         AV13Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV10ConfigurationProperty = new SdtChannelConfiguration_PropertiesItem(context);
         AV8Account = "";
         AV11From = "";
         AV14To = "";
         AV15Token = "";
      }

      /// <summary>
      /// 1-based position in the Properties collection during the scan.
      /// </summary>
      private int AV16GXV1 ;
      private string AV8Account ;
      private string AV11From ;
      private string AV14To ;
      private string AV15Token ;
      private GxHttpClient AV12HttpClient ;
      private SdtChannelConfiguration AV9ChannelConfiguration ;
      private GXBaseCollection<SdtMessages_Message> AV13Messages ;
      private SdtChannelConfiguration_PropertiesItem AV10ConfigurationProperty ;
      private GxHttpClient aP1_HttpClient ;
      private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
   }

}
