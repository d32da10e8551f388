/*
 * Calls the remote UpgradeVersion.Execute SOAP operation through a WCF client and turns its
 * outcome into output parameters or an exception. execute starts from a fixed default host, port,
 * TLS flag and base path, lets the "UpgradeVersion" location adjust them, builds the endpoint URL
 * and sends Xmltext. The response's Xmltext, Errcod and Errordsc are copied back. SOAP faults and
 * other exceptions become error code -1 with a message, which is either thrown or stored on the
 * context, depending on the location's CancelOnError. SetupChannel runs before every call,
 * pointing the endpoint at Url and applying location credentials.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
[XmlSerializerFormat]
[XmlRoot(ElementName="UpgradeVersion")]
[XmlType(TypeName="UpgradeVersion" , Namespace="http://tempuri.org/" )]
[Serializable]
public class SdtUpgradeVersion : GxUserType
{
   public SdtUpgradeVersion( )
   {
   }

   public SdtUpgradeVersion( IGxContext context )
   {
      this.context = context;	
      initialize();
      svcClass = new SdtUpgradeVersionClient(context);
   }

   /// <summary>
   /// Null after the parameterless constructor; the context constructor creates it, and each
   /// execute call replaces it.
   /// </summary>
   public SdtUpgradeVersionClient ServiceClient
   {
     get { return svcClass; }
   }

	private static Hashtable mapper;
	public override string JsonMap( string value )
	{
		if (mapper == null)
		{
			mapper = new Hashtable();
		}
		return (string)mapper[value]; ;
	}

   /// <summary>
   /// Xmltext is sent and then overwritten with the returned text; Errcod and Errordsc come from
   /// the service body, while call failures are reported separately.
   /// </summary>
   public void execute( ref String         gxTp_Xmltext ,
                     out Int16          gxTp_Errcod ,
                     out String         gxTp_Errordsc )
   {
      /* Clear error handling */
      gxTp_Errcod = 0;
      gxTp_Errordsc = "";

      initialize();
      Int16 regperrcls_error = 0;
      String regperrcls_msg = "";
      GxLocation l=null;
      // Used only to assemble the request URL; the request itself goes through svcClass.
      GxHttpClient httpClient= new GxHttpClient() ;
      httpClient.Host = "keyservice.example";
      httpClient.Port = 443 ;
      httpClient.Secure = 1;
      httpClient.BaseURL = "/gxkeyws/";

      // Runs after the defaults are set, so whatever it assigns from the location replaces them
      // before GetRequestURL reads them.
      SoapParm.AssignLocationProperties(context, "UpgradeVersion", httpClient);
      svcClass = new SdtUpgradeVersionClient(context);
      svcClass.Url = httpClient.GetRequestURL("aupgradeversion.aspx");
      try{
         SdtUpgradeVersion_UpgradeVersion_Execute_InputMsg RequestMsg;
         SdtUpgradeVersion_UpgradeVersion_Execute_OutputMsg ResponseMsg;

         RequestMsg = new SdtUpgradeVersion_UpgradeVersion_Execute_InputMsg();
         RequestMsg.gxTp_Xmltext = gxTp_Xmltext ;
         ResponseMsg = svcClass.UpgradeVersion_Execute(RequestMsg);

         gxTp_Xmltext = ResponseMsg.gxTp_Xmltext ;
         gxTp_Errcod = ResponseMsg.gxTp_Errcod ;
         gxTp_Errordsc = ResponseMsg.gxTp_Errordsc ;

      }
      catch (FaultException fe )
      {
         // With detail, the message is the detail element's inner XML; otherwise it is the fault's
         // own message.
         MessageFault mf = fe.CreateMessageFault();
         if (mf.HasDetail)
         {
            XmlElement xmlEl;
            xmlEl = mf.GetDetail<XmlElement>();
            regperrcls_error = -1;
            regperrcls_msg = xmlEl.InnerXml;
         }
         else
         {
            regperrcls_error = -1;
            regperrcls_msg = fe.Message;
         }
      }
      catch ( Exception ex)
      {
         regperrcls_error = -1;
         regperrcls_msg = ex.Message;
      }
      // Example: a failure with message "Timeout" and CancelOnError 1 throws "Timeout(-1)", since
      // -1 is formatted with no decimals and left-trimmed. Any other CancelOnError value lets
      // execute return normally with the error kept on the context.
      if ( regperrcls_error != 0 )
      {
         l = SoapParm.getlocation(context, "UpgradeVersion");
         if ( l.CancelOnError == 0 || l.CancelOnError == 1 )
         {
            throw new Exception( regperrcls_msg + "(" + StringUtil.LTrim( StringUtil.NToC( (decimal)(regperrcls_error), 6, 0, ".", "")) + ")" );
         }
      }
      // Also reached on success, where it resets the context to 0 and an empty message.
      context.nSOAPErr = regperrcls_error;
      context.sSOAPErrMsg = regperrcls_msg;
   }

   public void initialize( )
   {
      GXSoapHTTPClient = new GeneXus.Http.Client.GxHttpClient( context) ;
   }

   protected GeneXus.Http.Client.GxHttpClient GXSoapHTTPClient;
   protected SdtUpgradeVersionClient svcClass;
}

[System.Web.Services.WebServiceBindingAttribute(Namespace="http://tempuri.org/")]
public class SdtUpgradeVersionClient : ClientBase<ISdtUpgradeVersion>
{

	public string Url;
	public System.Net.ICredentials Credentials;
	public System.Web.Services.Protocols.SoapProtocolVersion SoapVersion;
	private IGxContext context;
	public SdtUpgradeVersionClient()
	{
		this.Url = "https://keyservice.example/gxkeyws/aupgradeversion.aspx";
	}
	public SdtUpgradeVersionClient(IGxContext ctx)
	{
		this.context = ctx;
		this.Url = "https://keyservice.example/gxkeyws/aupgradeversion.aspx";
	}
	public void SetupChannel()
	{
		// The address is replaced only when one already exists and differs from Url, so a
		// location-derived Url set by execute redirects the call.
		if ((this.Endpoint.Address != null) && (this.Endpoint.Address.Uri.AbsoluteUri != this.Url))
		{
			this.Endpoint.Address = new System.ServiceModel.EndpointAddress(this.Url);
		}
		if ( this.context.colLocations != null )
		{
			GxLocation l = this.context.colLocations.GetItem("UpgradeVersion");
			// When CustomChannelSetup returns true, the location's user name and password are not
			// applied here.
			if ( ! GxUserType.CustomChannelSetup("UpgradeVersion", l, this) )
			{
				if ( l != null )
				{
					this.ClientCredentials.UserName.UserName = l.AuthenticationUser;
					this.ClientCredentials.UserName.Password = l.AuthenticationPassword;
				}
			}
		}
	}

	public SdtUpgradeVersion_UpgradeVersion_Execute_OutputMsg UpgradeVersion_Execute(SdtUpgradeVersion_UpgradeVersion_Execute_InputMsg request)
	{
		SetupChannel();
		return base.Channel.UpgradeVersion_Execute(request);
	}
}
[MessageContract(WrapperName = "UpgradeVersion.Execute", WrapperNamespace = "RequestKey", IsWrapped = true)]
public class SdtUpgradeVersion_UpgradeVersion_Execute_InputMsg
{
	[MessageBodyMember(Name = "Xmltext",  Namespace = "RequestKey", Order=1)]
	[System.Xml.Serialization.XmlElementAttribute(ElementName="Xmltext", Namespace = "RequestKey")]
	[System.Xml.Serialization.SoapElementAttribute(ElementName="Xmltext" )]
	public string gxTp_Xmltext;
	public SdtUpgradeVersion_UpgradeVersion_Execute_InputMsg()
	{
	}
}
/// <summary>
/// Response members are read in order Xmltext, Errcod, Errordsc; Errcod is a 16-bit integer.
/// </summary>
[MessageContract(WrapperName = "UpgradeVersion.ExecuteResponse", WrapperNamespace = "RequestKey", IsWrapped = true)]
public class SdtUpgradeVersion_UpgradeVersion_Execute_OutputMsg
{
	[MessageBodyMember(Name = "Xmltext",  Namespace = "RequestKey", Order=1)]
	[System.Xml.Serialization.XmlElementAttribute(ElementName="Xmltext", Namespace = "RequestKey")]
	[System.Xml.Serialization.SoapElementAttribute(ElementName="Xmltext" )]
	public string gxTp_Xmltext;
	[MessageBodyMember(Name = "Errcod",  Namespace = "RequestKey", Order=2)]
	[System.Xml.Serialization.XmlElementAttribute(ElementName="Errcod", Namespace = "RequestKey")]
	[System.Xml.Serialization.SoapElementAttribute(ElementName="Errcod" )]
	public short gxTp_Errcod;
	[MessageBodyMember(Name = "Errordsc",  Namespace = "RequestKey", Order=3)]
	[System.Xml.Serialization.XmlElementAttribute(ElementName="Errordsc", Namespace = "RequestKey")]
	[System.Xml.Serialization.SoapElementAttribute(ElementName="Errordsc" )]
	public string gxTp_Errordsc;
	public SdtUpgradeVersion_UpgradeVersion_Execute_OutputMsg()
	{
	}
}
}
