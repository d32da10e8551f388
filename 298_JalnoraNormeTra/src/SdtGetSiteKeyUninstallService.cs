/*
 * Calls a remote SOAP operation that takes an XML text and returns an integer, and maps its
 * failures onto the GeneXus context. execute sets up an HTTP client for a fixed host and lets the
 * configured location for "GetSiteKeyUninstallService" adjust it. It then hands the resulting URL
 * to SdtGetSiteKeyUninstallServiceClient, a WCF ClientBase that applies the URL and location
 * credentials just before each call. The two message-contract classes define the request and
 * response wrappers in the "RequestKey" namespace. Errors either become an exception or are left
 * in context.nSOAPErr and sSOAPErrMsg, depending on the location's CancelOnError.
 */
namespace Jalnora.NormeTra
{
   using System;
   using System.Collections;
   using System.Diagnostics.CodeAnalysis;
   using System.Runtime.ConstrainedExecution;
   using System.Runtime.Serialization.Formatters;
   using System.Xml.Serialization;
   using GeneXus.Configuration;
   using GeneXus.Http.Client;
   using GeneXus.Utils;
   using GeneXus.Resources;
   using GeneXus.Application;
   using GeneXus.Services;
   using System.Web.Services.Protocols;
   using System.Web.Services;
   using System.Xml.Schema;
   using System.ServiceModel;
   using GeneXus.Http;
   [XmlRoot(ElementName="GetSiteKeyUninstallService")]
   [XmlType(TypeName =  "GetSiteKeyUninstallService" , Namespace = "http://tempuri.org/" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGetSiteKeyUninstallService : GxUserType
   {
      public SdtGetSiteKeyUninstallService( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Creates a service client right away; execute replaces it with a new one on every call.
      /// </summary>
      public SdtGetSiteKeyUninstallService( IGxContext context )
      {
         this.context = context ;
         initialize();
         svcClass = new SdtGetSiteKeyUninstallServiceClient( context );
      }

      protected GxHttpClient GXSoapHTTPClient ;
      protected SdtGetSiteKeyUninstallServiceClient svcClass ;
      public SdtGetSiteKeyUninstallServiceClient ServiceClient
      {
         get {
            return svcClass ;
         }

      }

      private static Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Returns 0 whenever the call fails and no exception is thrown, so callers must check
      /// context.nSOAPErr to tell a failure from a real 0 result.
      /// </summary>
      public  int execute( string gxTp_Xmltext )
      {
         initialize();
         int gxVar0 ;
         // gxVar1 is the error code (0 for success, -1 for any failure) and gxVar2 its message;
         // both are written to the context at the end.
         short gxVar1 = 0;
         string gxVar2 = "";
         gxVar0 = (int)(0);
         GxLocation oLocation ;
         // This local client shadows the field set by initialize; only the local one feeds the
         // request URL.
         GxHttpClient GXSoapHTTPClient= new GxHttpClient() ;
         GXSoapHTTPClient.Host = ""+"licensing.example" ;
         GXSoapHTTPClient.Port = (int)(443);
         GXSoapHTTPClient.Secure = (short)(1);
         GXSoapHTTPClient.BaseURL = ""+"/gxkeyws/";
         // Called after the defaults are set and before GetRequestURL, so whatever it sets on the
         // client ends up in the URL used below.
         SoapParm.AssignLocationProperties(context,"GetSiteKeyUninstallService", GXSoapHTTPClient);
         svcClass = new SdtGetSiteKeyUninstallServiceClient(context);
         svcClass.Url = GXSoapHTTPClient.GetRequestURL("agenrequestkey.aspx");
         SdtGetSiteKeyUninstallService_GenRequestKey_Execute_InputMsg inMessage = new SdtGetSiteKeyUninstallService_GenRequestKey_Execute_InputMsg();
         inMessage.gxTp_Xmltext = gxTp_Xmltext;
         SdtGetSiteKeyUninstallService_GenRequestKey_Execute_OutputMsg outMessage;
         try
         {
            outMessage = svcClass.GenRequestKey_Execute(inMessage) ;
            gxVar0 = outMessage.gxTp_returnexecute ;
         }
         catch (System.ServiceModel.FaultException f)
         {
            System.ServiceModel.Channels.MessageFault info = f.CreateMessageFault();
            if (info.HasDetail)
            {
               // A fault with detail reports the detail element's inner XML; one without detail
               // falls back to the fault message.
               var fault = info.GetDetail<System.Xml.XmlElement>();
               gxVar1 = (short)(-1);
               gxVar2 = fault.InnerXml;
            }
            else
            {
               gxVar1 = (short)(-1);
               gxVar2 = f.Message;
            }
         }
         catch (Exception e)
         {
            gxVar1 = (short)(-1);
            gxVar2 = e.Message;
         }
         // With CancelOnError 0 or 1 the error is thrown with a message such as "timeout(-1)",
         // since NToC formats -1 with no decimals and LTrim strips the padding. Any other value
         // falls through and records the error instead.
         if ( gxVar1 != 0 )
         {
            oLocation = SoapParm.getlocation(context, "GetSiteKeyUninstallService");
            if ( oLocation.CancelOnError == 0 || oLocation.CancelOnError == 1 )
            {
               throw new Exception( gxVar2+"("+StringUtil.LTrim( StringUtil.NToC( (decimal)(gxVar1), 6, 0, ".", ""))+")" );
            }
         }
         // Also reached on success, which resets nSOAPErr to 0 and the message to "".
         context.nSOAPErr = (short)(gxVar1);
         context.sSOAPErrMsg = gxVar2;
         return gxVar0 ;
      }

      public  void initialize( )
      {
         GXSoapHTTPClient = new GxHttpClient( context);
      }

   }

   [System.Web.Services.WebServiceBindingAttribute(Namespace="http://tempuri.org/")]
   public class SdtGetSiteKeyUninstallServiceClient : System.ServiceModel.ClientBase<ISdtGetSiteKeyUninstallService>
   {
      public String Url;
      public System.Net.ICredentials Credentials;
      public System.Web.Services.Protocols.SoapProtocolVersion SoapVersion;

      public SdtGetSiteKeyUninstallServiceClient()
      {
         Url = "https://licensing.example/gxkeyws/agenrequestkey.aspx";
      }
      public SdtGetSiteKeyUninstallServiceClient( GeneXus.Application.IGxContext ctx)
      {
         context = ctx;
         Url = "https://licensing.example/gxkeyws/agenrequestkey.aspx";
      }

      private GeneXus.Application.IGxContext context ;

      /// <summary>
      /// The endpoint is re-pointed only when its address differs from Url. Location credentials
      /// are then applied unless CustomChannelSetup returns true; a missing location leaves
      /// credentials untouched. Only the context constructor sets context, so after the
      /// parameterless one this throws NullReferenceException.
      /// </summary>
      public void SetupChannel()
      {
         if ( Endpoint.Address != null && Endpoint.Address.Uri.AbsoluteUri != Url )
         {
            Endpoint.Address = new System.ServiceModel.EndpointAddress( Url );
         }
         if ( context.colLocations != null )
         {
            GxLocation oLocation ;
            oLocation = context.colLocations.GetItem("GetSiteKeyUninstallService") ;
            if ( ! GxUserType.CustomChannelSetup("GetSiteKeyUninstallService", oLocation, this) )
            {
               if ( ( oLocation != null ) )
               {
                  ClientCredentials.UserName.UserName = oLocation.AuthenticationUser;
                  ClientCredentials.UserName.Password = oLocation.AuthenticationPassword;
               }
            }
         }
      }

      public SdtGetSiteKeyUninstallService_GenRequestKey_Execute_OutputMsg GenRequestKey_Execute(SdtGetSiteKeyUninstallService_GenRequestKey_Execute_InputMsg request)
      {
         // Runs before every call so that a Url changed after construction is applied to the
         // endpoint before the channel is used.
         SetupChannel();
         return Channel.GenRequestKey_Execute(request);
      }

   }

   [MessageContract(WrapperName="GenRequestKey.Execute", WrapperNamespace="RequestKey")]
   public class SdtGetSiteKeyUninstallService_GenRequestKey_Execute_InputMsg
   {
      /// <summary>
      /// Sent as the only body member, Xmltext, of the GenRequestKey.Execute wrapper.
      /// </summary>
      [XmlElement(ElementName="Xmltext", Namespace="RequestKey")]
      [SoapElement(ElementName="Xmltext")]
      [MessageBodyMember(Name="Xmltext", Namespace="RequestKey", Order=1)]
      public  string gxTp_Xmltext  ;
      public SdtGetSiteKeyUninstallService_GenRequestKey_Execute_InputMsg()
      {
      }
   }

   [MessageContract(WrapperName="GenRequestKey.ExecuteResponse", WrapperNamespace="RequestKey")]
   public class SdtGetSiteKeyUninstallService_GenRequestKey_Execute_OutputMsg
   {
      /// <summary>
      /// Read from the Wclnro element of the response wrapper and returned by execute.
      /// </summary>
      [XmlElement(ElementName="Wclnro", Namespace="RequestKey")]
      [SoapElement(ElementName="Wclnro")]
      [MessageBodyMember(Name="Wclnro", Namespace="RequestKey", Order=1)]
      public  int gxTp_returnexecute  ;
      public SdtGetSiteKeyUninstallService_GenRequestKey_Execute_OutputMsg()
      {
      }
   }

}
