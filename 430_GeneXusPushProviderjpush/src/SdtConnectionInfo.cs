/*
 * Holds the connection settings JPush needs: host, base URL, app key and master secret. It is a
 * GeneXus user type that can be written as XML, SOAP or JSON. SdtConnectionInfo keeps the four
 * strings in protected fields, reports each assignment through SetDirty, and emits them under
 * their JSON names in ToJSON. SdtConnectionInfo_RESTInterface wraps one instance for data-contract
 * serialization, forwards every property to it, and trims trailing spaces on the way out.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
namespace GeneXus.PushProvider.jpush{
   [XmlRoot(ElementName="ConnectionInfo")]
[XmlType(TypeName="ConnectionInfo" , Namespace="JPush" )]
[Serializable]
 [XmlSerializerFormat]
public class SdtConnectionInfo : GxUserType
{
   private static Hashtable mapper;
/// <summary>
/// Translates a JSON key to a property suffix through a static table built on first call. Here the
/// table stays empty, so every lookup returns null from the Hashtable indexer, even for keys ToJSON
/// writes such as "Host".
/// </summary>
public override String JsonMap(String value)
{
if (mapper == null)
{
mapper = new Hashtable();
}
return (String) mapper[value];
}

   /// <summary>
   /// Delegates to ToJSON(true). The overload never reads includeState, so both forms produce the
   /// same four properties.
   /// </summary>
   public override void ToJSON()
{
	ToJSON(true) ;
	return;
}

	/// <summary>
	/// Adds the four fields in a fixed order under Host, BaseURL, AppKey and MasterSecret. These
	/// match the XML element names and the data-member names of the REST wrapper.
	/// </summary>
	public override void ToJSON( bool includeState)
{
AddObjectProperty("Host", gxTpr_Host, false);


AddObjectProperty("BaseURL", gxTpr_Baseurl, false);


AddObjectProperty("AppKey", gxTpr_Appkey, false);


AddObjectProperty("MasterSecret", gxTpr_Mastersecret, false);
return  ;
}



		[SoapElement(ElementName="Host" )]
		[XmlElement(ElementName="Host"   )]
		public string gxTpr_Host
		{
			get {
				return gxTv_SdtConnectionInfo_Host ;
			}

			set {
				gxTv_SdtConnectionInfo_Host = (string) (value);
				SetDirty("Host");
			}

		}

		[SoapElement(ElementName="BaseURL" )]
		[XmlElement(ElementName="BaseURL"   )]
		public string gxTpr_Baseurl
		{
			get {
				return gxTv_SdtConnectionInfo_Baseurl ;
			}

			// SetDirty receives the property suffix ("Baseurl"), not the element name ("BaseURL").
			// The same pattern holds for every setter in these types.
			set {
				gxTv_SdtConnectionInfo_Baseurl = (string) (value);
				SetDirty("Baseurl");
			}

		}

		[SoapElement(ElementName="AppKey" )]
		[XmlElement(ElementName="AppKey"   )]
		public string gxTpr_Appkey
		{
			get {
				return gxTv_SdtConnectionInfo_Appkey ;
			}

			set {
				gxTv_SdtConnectionInfo_Appkey = (string) (value);
				SetDirty("Appkey");
			}

		}

		[SoapElement(ElementName="MasterSecret" )]
		[XmlElement(ElementName="MasterSecret"   )]
		public string gxTpr_Mastersecret
		{
			get {
				return gxTv_SdtConnectionInfo_Mastersecret ;
			}

			set {
				gxTv_SdtConnectionInfo_Mastersecret = (string) (value);
				SetDirty("Mastersecret");
			}

		}






		public override bool ShouldSerializeSdtJson( )
		{
			return true ;
		}




	/// <summary>
	/// Used by serializers that need a parameterless constructor. It sets every field to the empty
	/// string but, unlike the context overload, leaves context unset.
	/// </summary>
	public SdtConnectionInfo( )
	{	
		/* Constructor for serialization */
		gxTv_SdtConnectionInfo_Host = "";

		gxTv_SdtConnectionInfo_Baseurl = "";

		gxTv_SdtConnectionInfo_Appkey = "";

		gxTv_SdtConnectionInfo_Mastersecret = "";

	}

	/// <summary>
	/// Stores the context before calling initialize, which resets all four fields to empty strings.
	/// </summary>
	public SdtConnectionInfo (IGxContext context)
	{
		this.context = context;	
		initialize();
	}

	public void initialize( )
	{

		gxTv_SdtConnectionInfo_Host = "";

		gxTv_SdtConnectionInfo_Baseurl = "";

		gxTv_SdtConnectionInfo_Appkey = "";

		gxTv_SdtConnectionInfo_Mastersecret = "";

		return  ;
	}



      protected string gxTv_SdtConnectionInfo_Host ;
   protected string gxTv_SdtConnectionInfo_Baseurl ;
   protected string gxTv_SdtConnectionInfo_Appkey ;
   protected string gxTv_SdtConnectionInfo_Mastersecret ;



}
/// <summary>
/// Data-contract view of SdtConnectionInfo. The Order values fix the member sequence as Host,
/// BaseURL, AppKey, MasterSecret.
/// </summary>
[DataContract(Name = @"ConnectionInfo", Namespace = "JPush")]
 [GxUnWrappedJson]
public class SdtConnectionInfo_RESTInterface : GxGenericCollectionItem<SdtConnectionInfo>, System.Web.SessionState.IRequiresSessionState
{
	public SdtConnectionInfo_RESTInterface( ) : base()
	{	
	}

	public SdtConnectionInfo_RESTInterface( SdtConnectionInfo psdt ) : base(psdt)
	{	
	}


	[DataMember( Name = "Host", Order = 0 )]
	public  string gxTpr_Host
	{
		get { 
			// Getters right-trim, so a stored "host  " is returned as "host". Setters store the
			// value unchanged, so a round trip can shorten a string.
			return StringUtil.RTrim( sdt.gxTpr_Host);
		}
		set { 
			sdt.gxTpr_Host = value;
		}
	
	}

	[DataMember( Name = "BaseURL", Order = 1 )]
	public  string gxTpr_Baseurl
	{
		get { 
			return StringUtil.RTrim( sdt.gxTpr_Baseurl);
		}
		set { 
			sdt.gxTpr_Baseurl = value;
		}
	
	}

	[DataMember( Name = "AppKey", Order = 2 )]
	public  string gxTpr_Appkey
	{
		get { 
			return StringUtil.RTrim( sdt.gxTpr_Appkey);
		}
		set { 
			sdt.gxTpr_Appkey = value;
		}
	
	}

	[DataMember( Name = "MasterSecret", Order = 3 )]
	public  string gxTpr_Mastersecret
	{
		get { 
			return StringUtil.RTrim( sdt.gxTpr_Mastersecret);
		}
		set { 
			sdt.gxTpr_Mastersecret = value;
		}
	
	}

	/// <summary>
	/// Casts the item held by the base class back to SdtConnectionInfo; all forwarding properties
	/// go through here.
	/// </summary>
	public SdtConnectionInfo sdt
	{
		get { 
			return (SdtConnectionInfo)Sdt;
		}
		set { 
			Sdt = value;
		}
	}

	/// <summary>
	/// The data-contract serializer does not run constructors. Without this hook, sdt would be null
	/// when the member setters run and they would throw, so a bare instance without a context is
	/// created first.
	/// </summary>
	[OnDeserializing]
	void checkSdt( StreamingContext ctx )
	{
		if ( sdt == null )
		{
			sdt = new SdtConnectionInfo() ;
		}
	}
}
}
