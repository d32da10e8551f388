/*
 * Calls a remote SOAP operation that turns an XML text into an integer, and wraps two external
 * entity classes so that generated code can read and set them. Each wrapper creates its external
 * instance the first time it is read, so a getter never returns a null reference.
 * SdtGetSiteKeyService.execute builds the request URL, hands a message contract to
 * SdtGetSiteKeyServiceClient, and reports failures through the context's SOAP error fields or an
 * exception. The client configures its channel endpoint and credentials on every call before it
 * sends.
 */
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
	/// <summary>
	/// Wraps an external installation entity whose Name and Url are exposed as properties, and
	/// marks each property dirty when it is set.
	/// </summary>
	[System.Serializable]
   public class SdtGeneXusEO : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
   {
      public SdtGeneXusEO( )
      {
      }

      /// <summary>
      /// Stores the context before initialize runs, because members of the base type may read it.
      /// </summary>
      public SdtGeneXusEO( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The table starts empty and nothing here adds entries, so every lookup returns null unless
      /// a key has been added elsewhere, since Hashtable returns null for an absent key.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value] ;
      }
      public string gxTpr_Name
      {
         get {
            // Creates the wrapped entity on first use, so reading a property on a fresh wrapper
            // yields the entity's default value and not an exception.
            if ( GeneXusEO_externalReference == null )
            {
               GeneXusEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.EldeRenInstallation();
            }
            return GeneXusEO_externalReference.Name ;
         }
         set {
            if ( GeneXusEO_externalReference == null )
            {
               GeneXusEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.EldeRenInstallation();
            }
            GeneXusEO_externalReference.Name = value;
         // Records the change under "Name" so that dirty tracking in the base type can tell set
         // fields apart from untouched ones.
         SetDirty("Name");
         }
      }
      public string gxTpr_Url
      {
         get {
            if ( GeneXusEO_externalReference == null )
            {
               GeneXusEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.EldeRenInstallation();
            }
            return GeneXusEO_externalReference.Url ;
         }
         set {
            if ( GeneXusEO_externalReference == null )
            {
               GeneXusEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.EldeRenInstallation();
            }
            GeneXusEO_externalReference.Url = value;
         SetDirty("Url");
         }
      }

      /// <summary>
      /// Gives direct access to the wrapped entity, creating it first if needed.
      /// </summary>
      public object ExternalInstance
      {
         get {
            if ( GeneXusEO_externalReference == null )
            {
               GeneXusEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.EldeRenInstallation();
            }
            return GeneXusEO_externalReference;
         }
         // A value of any other type fails the cast with InvalidCastException; null is accepted,
         // and the next read then creates a fresh entity.
         set{ GeneXusEO_externalReference = (EldeRen.ContinuousIntegration.Common.Entities.EldeRenInstallation)value;}
      }

      public void initialize( )
      {
      }

      #region Private Variables
	  protected EldeRen.ContinuousIntegration.Common.Entities.EldeRenInstallation GeneXusEO_externalReference ;
      #endregion

      #region Static members

      private static System.Collections.Hashtable mapper;
      #endregion
   }
   #region Interface

   /// <summary>
   /// Service contract for the single remote operation; requests and replies use the XmlSerializer
   /// rather than the data contract serializer.
   /// </summary>
   [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/")]
   public interface ISdtGetSiteKeyService
   {
      [System.ServiceModel.OperationContractAttribute(Action="RequestKey.Execute", ReplyAction="*")]
      [System.ServiceModel.XmlSerializerFormatAttribute()]
      SdtGetSiteKeyService_GenRequestKey_Execute_OutputMsg GenRequestKey_Execute( SdtGetSiteKeyService_GenRequestKey_Execute_InputMsg request);
   }
	/// <summary>
	/// Request body: one string element named Xmltext, wrapped in the GenRequestKey.Execute element
	/// under the RequestKey namespace.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName="GenRequestKey.Execute", WrapperNamespace="RequestKey", IsWrapped=true)]
   public class SdtGetSiteKeyService_GenRequestKey_Execute_InputMsg
   {
		[System.ServiceModel.MessageBodyMember(Name="Xmltext", Namespace="RequestKey", Order=1)]
		[System.Xml.Serialization.XmlElement(ElementName="Xmltext", Namespace="RequestKey")]
	  	[System.Xml.Serialization.SoapElement(ElementName="Xmltext")]
	   public  string gxTp_Xmltext ;
   }

	/// <summary>
	/// Reply body: the integer comes back in the element named Wclnro inside the
	/// GenRequestKey.ExecuteResponse wrapper.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName="GenRequestKey.ExecuteResponse", WrapperNamespace="RequestKey", IsWrapped=true)]
   public class SdtGetSiteKeyService_GenRequestKey_Execute_OutputMsg
   {
		[System.ServiceModel.MessageBodyMember(Name="Wclnro", Namespace="RequestKey", Order=1)]
		[System.Xml.Serialization.XmlElement(ElementName="Wclnro", Namespace="RequestKey")]
	  	[System.Xml.Serialization.SoapElement(ElementName="Wclnro")]
	   public  int gxTp_returnexecute ;
   }


   #endregion
   /// <summary>
   /// Callable proxy that generated code uses to run the remote operation; it owns a service client
   /// and an HTTP client used to compute the endpoint.
   /// </summary>
   [System.Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   [System.Xml.Serialization.XmlRoot(ElementName="GetSiteKeyService")]
   [System.Xml.Serialization.XmlType(TypeName="GetSiteKeyService" , Namespace="http://tempuri.org/" )]
   public class SdtGetSiteKeyService : GeneXus.Utils.GxUserType
   {
      public SdtGetSiteKeyService( )
      {
      }

      /// <summary>
      /// Creates the service client right away so ServiceClient is usable before execute runs; the
      /// parameterless constructor leaves both clients null.
      /// </summary>
      public SdtGetSiteKeyService( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         initialize();
         svcClass = new SdtGetSiteKeyServiceClient( context);
      }

      public SdtGetSiteKeyServiceClient ServiceClient
      {
         get {return svcClass;}
      }

      public  override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Sends gxTp_Xmltext and returns the integer from the reply; on any failure the result stays
      /// 0 and the error code becomes -1.
      /// </summary>
      public int execute(  string gxTp_Xmltext )
      {
         initialize();
         int GXt_int1 ;
         short GXv_int2=0 ;
         string GXv_char3="" ;
         {
            // Result returned when the call fails but no exception is thrown.
            GXt_int1 = 0;
         }
         // This local client only builds the request URL and shadows the field of the same name
         // that initialize creates.
         GeneXus.Http.Client.GxHttpClient GXSoapHTTPClient = new GeneXus.Http.Client.GxHttpClient() ;
         GXSoapHTTPClient.Host = "keyservice.example";
         GXSoapHTTPClient.Port = 443;
         GXSoapHTTPClient.Secure = 1;
         GXSoapHTTPClient.BaseURL = "/gxkeyws/";
         // Runs after the defaults are set; the URL read below comes from this client, so whatever
         // it holds by then decides where the call goes.
         SoapParm.AssignLocationProperties( context, "GetSiteKeyService", GXSoapHTTPClient);
         {
            // A new service client is built on every call, so the Url assigned below is the one
            // SetupChannel compares against.
            svcClass = new SdtGetSiteKeyServiceClient( context);
         }
         svcClass.Url = GXSoapHTTPClient.GetRequestURL("agenrequestkey.aspx");
         SdtGetSiteKeyService_GenRequestKey_Execute_InputMsg Msg;
         SdtGetSiteKeyService_GenRequestKey_Execute_OutputMsg UserMsg;
         System.ServiceModel.Channels.MessageFault Fault;
         System.Xml.XmlElement Detail;
         try {
            Msg = new SdtGetSiteKeyService_GenRequestKey_Execute_InputMsg();
            Msg.gxTp_Xmltext = gxTp_Xmltext ;
            // Sends the request; nothing after this line runs unless the reply arrives without an
            // exception.
            UserMsg = svcClass.GenRequestKey_Execute(Msg);
            GXt_int1 = UserMsg.gxTp_returnexecute ;
         }
         catch (System.ServiceModel.FaultException ex)
         {
            // A SOAP fault may carry an XML detail element; when present, its inner XML becomes
            // the message, otherwise the exception message is used.
            Fault = ex.CreateMessageFault() ;
            if ( Fault.HasDetail)
            {
               Detail = Fault.GetDetail<System.Xml.XmlElement>();
               GXv_int2 = -1;
               GXv_char3 = Detail.InnerXml ;
            }
            else
            {
               GXv_int2 = -1;
               GXv_char3 = ex.Message ;
            }
         }
         catch (System.Exception ex)
         {
            // Any other failure, such as a transport error, is reported the same way with code -1.
            GXv_int2 = -1;
            GXv_char3 = ex.Message ;
         }
         // Stays 0 when the call succeeded, so only failures consult the location's CancelOnError
         // setting.
         if ( GXv_int2 != 0 )
         {
            GeneXus.Utils.GxLocation location = SoapParm.getlocation( context, "GetSiteKeyService");
            // CancelOnError values 0 and 1 both throw; any other value lets the method return 0
            // with the error left in the context.
            if ((location.CancelOnError==0) || (location.CancelOnError==1))
            {
               // Appends the code in parentheses; for example a fault message "Bad input" with
               // code -1 yields "Bad input(-1)".
               throw new System.Exception( GXv_char3+"("+GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.NToC( (decimal)(GXv_int2), 6, 0, ".", ""))+")");
            }
         }
         // Written on success as well, so a successful call resets the context to code 0 and an
         // empty message.
         context.nSOAPErr = GXv_int2;
         context.sSOAPErrMsg = GXv_char3;
         return GXt_int1 ;
      }

      /// <summary>
      /// Called by the context constructor and again at the start of each execute, replacing the
      /// field's HTTP client each time.
      /// </summary>
      public void initialize( )
      {
		  GXSoapHTTPClient = new GeneXus.Http.Client.GxHttpClient(context);
      }
     #region Protected Variables

	  protected GeneXus.Http.Client.GxHttpClient GXSoapHTTPClient ;
      protected SdtGetSiteKeyServiceClient svcClass ;
     #endregion

     #region Static members

     private static System.Collections.Hashtable mapper;
     #endregion
	}

   /// <summary>
   /// WCF client for the service contract; Url holds the target address and SetupChannel copies it
   /// into the endpoint before each request.
   /// </summary>
   [System.Web.Services.WebServiceBinding(Namespace="http://tempuri.org/")]
   public class SdtGetSiteKeyServiceClient: System.ServiceModel.ClientBase<ISdtGetSiteKeyService>
   {
      public string Url;
      public System.Net.ICredentials Credentials;
      public System.Web.Services.Protocols.SoapProtocolVersion SoapVersion;
      private GeneXus.Application.IGxContext context;
   /// <summary>
   /// The web service client constructor.
   /// </summary>
   public SdtGetSiteKeyServiceClient( )
   {
      // Default target, used until execute or a caller assigns another Url.
      Url = "https://keyservice.example/gxkeyws/agenrequestkey.aspx";
   }

   /// <summary>
   /// The web service client constructor.
   /// </summary>
   public SdtGetSiteKeyServiceClient( GeneXus.Application.IGxContext ctx)
   {
      context = ctx;
      Url = "https://keyservice.example/gxkeyws/agenrequestkey.aspx";
   }
   /// <summary>
   /// Aligns the endpoint with Url and applies credentials from the GetSiteKeyService location;
   /// GenRequestKey_Execute calls it before every send.
   /// </summary>
   public void SetupChannel()
   {
      // Replaces the endpoint only when an address exists and differs from Url, so repeated calls
      // with an unchanged Url leave it alone.
      if ( this.Endpoint.Address != null && this.Endpoint.Address.Uri.AbsoluteUri != Url )
	  {
		this.Endpoint.Address =     new System.ServiceModel.EndpointAddress(Url);
	  }
      if ( context.colLocations != null)
      {
         GeneXus.Utils.GxLocation location = context.colLocations.GetItem("GetSiteKeyService");
         // When the custom setup hook returns true, the default user name and password assignment
         // is skipped.
         if (! GeneXus.Utils.GxUserType.CustomChannelSetup("GetSiteKeyService",location,this))
         {
            if (location!=null)
            {
                // Copies the user name and password from the location into the client credentials.
                ClientCredentials.UserName.UserName = location.AuthenticationUser;
                ClientCredentials.UserName.Password = location.AuthenticationPassword;
            }
         }
      }
   }

   public   SdtGetSiteKeyService_GenRequestKey_Execute_OutputMsg GenRequestKey_Execute(  SdtGetSiteKeyService_GenRequestKey_Execute_InputMsg request)
   {
      // Must run before the channel is used, so the endpoint and credentials are in place for this
      // request.
      SetupChannel();
      return base.Channel.GenRequestKey_Execute(request);
   }
}

	/// <summary>
	/// Read-only wrapper over an external series item that exposes its Value and Date.
	/// </summary>
	[System.Serializable]
   public class SdtSerieItem : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
   {
      public SdtSerieItem( )
      {
      }

      public SdtSerieItem( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value] ;
      }
      /// <summary>
      /// Has no setter; a value can only change through the entity obtained from ExternalInstance.
      /// </summary>
      public int gxTpr_Value
      {
         get {
            if ( SerieItem_externalReference == null )
            {
               SerieItem_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.SerieItem();
            }
            return SerieItem_externalReference.Value ;
         }
      }
      public System.DateTime gxTpr_Date
      {
         get {
            if ( SerieItem_externalReference == null )
            {
               SerieItem_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.SerieItem();
            }
            return SerieItem_externalReference.Date ;
         }
      }
      /// <summary>
      /// Same lazy creation as the read-only properties, so a fresh wrapper hands out a default
      /// item.
      /// </summary>
      public object ExternalInstance
      {
         get {
            if ( SerieItem_externalReference == null )
            {
               SerieItem_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.SerieItem();
            }
            return SerieItem_externalReference;
         }
         set{ SerieItem_externalReference = (Jalnora.Elderen.WebIdeProxy.Services.SerieItem)value;}
      }

      public void initialize( )
      {
      }

      #region Private Variables
	  protected Jalnora.Elderen.WebIdeProxy.Services.SerieItem SerieItem_externalReference ;
      #endregion

      #region Static members

      private static System.Collections.Hashtable mapper;
      #endregion
   }
}
