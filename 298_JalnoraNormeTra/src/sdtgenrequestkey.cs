/*
 * Calls a remote SOAP operation through WCF that takes an XML text and returns an integer.
 * SdtGenRequestKey.execute builds the endpoint URL from fixed defaults and the configured location
 * named GenRequestKey, gives it to a fresh SdtGenRequestKeyClient, and sends the request message.
 * That client copies the URL and any location credentials onto its channel before each call.
 * Failures become an error code and message stored on the context, or are rethrown, depending on
 * the location's CancelOnError value.
 */
using System;
using System.Collections;
using System.Security;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Client;
using Jalnora.Elderen.WebIdeProxy;
namespace Jalnora.NormeTra
{
	#pragma warning disable 1591
   [XmlRoot(ElementName="GenRequestKey")]
   [XmlSerializerFormat()]
   [XmlType(TypeName="GenRequestKey" , Namespace="http://tempuri.org/" )]
   [Serializable]
   public class SdtGenRequestKey : GxUserType
   {
      public SdtGenRequestKey( )
      {
      }

      public SdtGenRequestKey( IGxContext context )
      {
         this.context = context;
         initialize();
         svcClass = new SdtGenRequestKeyClient(context);
      }

      public SdtGenRequestKeyClient ServiceClient
      {
         get { 
            return svcClass; 
         }
      }

      /// <summary>
      /// mapper is only ever created empty in this class, so JsonMap returns null for every name.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public int execute( string gxTp_Xmltext )
      {
         initialize();
         System.Int32 gxval ;
         short nErrorCode = 0;
         string sErrorDescription = "";

         gxval=0;

         GxLocation location ;
         GxHttpClient client = new GxHttpClient() ;
         client.Host = "keyservice.example";
         client.Port = 443;
         client.Secure = 1;
         client.BaseURL = "/testev1/";
         // The defaults are set before SoapParm.AssignLocationProperties receives the client, and
         // the request URL is read from the client only afterwards, so the URL reflects whatever
         // that call leaves in place.
         SoapParm.AssignLocationProperties(context, "GenRequestKey", client);
         svcClass = new SdtGenRequestKeyClient(context);
         svcClass.Url = client.GetRequestURL("agenrequestkey.aspx");
         try {
            SdtGenRequestKey_GenRequestKey_Execute_InputMsg Input = new SdtGenRequestKey_GenRequestKey_Execute_InputMsg();
            Input.gxTp_Xmltext = gxTp_Xmltext;
            // The operation's integer reply arrives in the Wclnro element and becomes the return
            // value; on any failure gxval stays 0.
            SdtGenRequestKey_GenRequestKey_Execute_OutputMsg Output = svcClass.GenRequestKey_Execute(Input);
            gxval = Output.gxTp_returnexecute;
         } catch (FaultException ex) {
            var faultException = ex.CreateMessageFault();
            if (faultException.HasDetail)
            {
               XmlElement err = (XmlElement)faultException.GetDetail<XmlElement>();
               nErrorCode = -1;
               sErrorDescription = err.InnerXml;
            }
            else {
               nErrorCode = -1;
               sErrorDescription = ex.Message;
            }
         } catch ( Exception e ) {
            nErrorCode = -1;
            sErrorDescription = e.Message;
         }
         if ( nErrorCode != 0 )
         {
            location = SoapParm.getlocation(context, "GenRequestKey");
            // With CancelOnError 0 or 1 the error is thrown; for example, a message "Timeout" with
            // code -1 becomes "Timeout(-1)". With any other value the call returns 0, and the
            // caller must inspect context.nSOAPErr.
            if ( (location.CancelOnError==0) || (location.CancelOnError==1) )
            {
               throw new Exception( sErrorDescription + "(" + StringUtil.LTrim( StringUtil.NToC( (decimal)(nErrorCode), 6, 0, ".", "")) + ")");
            }
         }
         // These are written on success too, so a successful call resets any earlier error to 0
         // and an empty message.
         context.nSOAPErr = nErrorCode;
         context.sSOAPErrMsg = sErrorDescription;
         return gxval;
      }

      public void initialize( )
      {
         GXSoapHTTPClient = new GxHttpClient( context ) ;

      }

      protected GxHttpClient GXSoapHTTPClient ;
      protected SdtGenRequestKeyClient svcClass;
      private static Hashtable mapper;
   }

   [System.Web.Services.WebServiceBinding(Namespace="http://tempuri.org/")]
   public class SdtGenRequestKeyClient: ClientBase<ISdtGenRequestKey>
   {
      public string Url;
      public System.Net.ICredentials Credentials ;
      public System.Web.Services.Protocols.SoapProtocolVersion SoapVersion;
      private IGxContext context = null;
      public SdtGenRequestKeyClient()
      {
         Url = "https://keyservice.example/testev1/agenrequestkey.aspx";
      }

      public SdtGenRequestKeyClient( IGxContext ctx )
      {
         context = ctx;
         Url = "https://keyservice.example/testev1/agenrequestkey.aspx";
      }

      public void SetupChannel()
      {
         // Replaces the endpoint when Url no longer matches it, as happens after execute assigns a
         // URL built from the location.
         if ( Endpoint.Address != null && Endpoint.Address.Uri.AbsoluteUri != Url )
         {
            Endpoint.Address = new EndpointAddress(Url);
         }
            // Requires a client built with a context; the parameterless constructor leaves context
            // null, and this line then dereferences it.
            if (context.colLocations != null)
            {
               GxLocation location;
               location = context.colLocations.GetItem("GenRequestKey");
               // When CustomChannelSetup returns false and a GenRequestKey location exists, that
               // location's user name and password become the client credentials.
               if (!GxUserType.CustomChannelSetup("GenRequestKey", location, this))
               {
                  if ( location != null )
                  {
                     this.ClientCredentials.UserName.UserName = location.AuthenticationUser;
                     this.ClientCredentials.UserName.Password = location.AuthenticationPassword;
                  }

               }
            }
      }

      public SdtGenRequestKey_GenRequestKey_Execute_OutputMsg GenRequestKey_Execute(SdtGenRequestKey_GenRequestKey_Execute_InputMsg request)
      {
         // SetupChannel runs before every call so that the current Url and location settings are
         // applied before the channel is used.
         SetupChannel();
         return Channel.GenRequestKey_Execute(request)  ;
      }

   }

   /// <summary>
   /// The wrapper name GenRequestKey.Execute and namespace RequestKey, with one Xmltext body
   /// element, define the request's SOAP shape and must match what the service expects.
   /// </summary>
   [MessageContract (WrapperName="GenRequestKey.Execute", WrapperNamespace="RequestKey")]
   public class SdtGenRequestKey_GenRequestKey_Execute_InputMsg
   {
      [MessageBodyMember(Name="Xmltext", Namespace="RequestKey", Order=1)]
      [XmlElement(ElementName="Xmltext", Namespace="RequestKey")]
      [SoapElement(ElementName="Xmltext")]
      public  string gxTp_Xmltext ;
      public SdtGenRequestKey_GenRequestKey_Execute_InputMsg( )
      {
      }
   }

   [MessageContract (WrapperName="GenRequestKey.ExecuteResponse", WrapperNamespace="RequestKey")]
   public class SdtGenRequestKey_GenRequestKey_Execute_OutputMsg
   {
      [MessageBodyMember(Name="Wclnro", Namespace="RequestKey", Order=1)]
      [XmlElement(ElementName="Wclnro", Namespace="RequestKey")]
      [SoapElement(ElementName="Wclnro")]
      public int gxTp_returnexecute ;
      public SdtGenRequestKey_GenRequestKey_Execute_OutputMsg( )
      {
      }
   }

	#pragma warning restore 1591
}
