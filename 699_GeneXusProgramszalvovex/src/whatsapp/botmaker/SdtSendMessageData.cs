/*
 * Holds an outgoing chat message request as twelve strings: the platform, channel number and
 * contact id, the text, four media links and four location parts. The data is exposed three ways.
 * ToJSON writes the fields under camel-case keys, and the XML and SOAP attributes on the gxTpr_
 * properties use the same element names. SdtSendMessageData_RESTInterface wraps an instance for
 * data-contract serialization by forwarding each property to it. Each setter stores the value and
 * marks the field dirty, and no code here checks that a field is filled or that the link and
 * coordinate strings are well formed.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Reflection;
using System.Xml;
using GeneXus.Http;
using System.ServiceModel;
using System.Runtime.Serialization;


namespace GeneXus.Programs.zalvovex.whatsapp.botmaker
{
   /// <summary>
   /// These root and type names and the namespace match the DataContract on the REST wrapper below,
   /// so XML output and data-contract output share one element name and namespace.
   /// </summary>
   [XmlRoot(ElementName="SendMessageData")]
   [XmlType(TypeName="SendMessageData" , Namespace="ZalvoVex" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtSendMessageData : GxUserType
   {
      /// <summary>
      /// Static, so one key table serves every instance of this type; JsonMap creates it on first
      /// use.
      /// </summary>
      private static Hashtable mapper;

      /// <summary>
      /// Serializers need this parameterless constructor. It sets all twelve fields to empty
      /// strings so no getter returns null, but it leaves the context unset.
      /// </summary>
      public SdtSendMessageData( )
      {
         /* Constructor for serialization */
         gxTv_SdtSendMessageData_Chatplatform = "";

         gxTv_SdtSendMessageData_Chatchannelnumber = "";

         gxTv_SdtSendMessageData_Platformcontactid = "";

         gxTv_SdtSendMessageData_Messagetext = "";

         gxTv_SdtSendMessageData_Audiourl = "";

         gxTv_SdtSendMessageData_Imageurl = "";

         gxTv_SdtSendMessageData_Fileurl = "";

         gxTv_SdtSendMessageData_Videourl = "";

         gxTv_SdtSendMessageData_Locationlatitude = "";

         gxTv_SdtSendMessageData_Locationlongitude = "";

         gxTv_SdtSendMessageData_Locationname = "";

         gxTv_SdtSendMessageData_Locationaddress = "";

      }

      /// <summary>
      /// Stores the context first, then initialize applies the same empty-string defaults as the
      /// parameterless constructor.
      /// </summary>
      public SdtSendMessageData(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Looks the key up in the static table. No entries are added to that table in this class, so
      /// a lookup of any non-null key returns null.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Forwards to the overload with includeState set to true.
      /// </summary>
      override public void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Writes the twelve fields in a fixed order under keys that match the XML element names and
      /// the REST DataMember names. For example, gxTpr_Audiourl is written as audioURL and
      /// gxTpr_Platformcontactid as platformContactId.
      /// </summary>
      override public void ToJSON(bool includeState)
      {
         AddObjectProperty("chatPlatform", gxTpr_Chatplatform, false);


         AddObjectProperty("chatChannelNumber", gxTpr_Chatchannelnumber, false);


         AddObjectProperty("platformContactId", gxTpr_Platformcontactid, false);


         AddObjectProperty("messageText", gxTpr_Messagetext, false);


         AddObjectProperty("audioURL", gxTpr_Audiourl, false);


         AddObjectProperty("imageURL", gxTpr_Imageurl, false);


         AddObjectProperty("fileURL", gxTpr_Fileurl, false);


         AddObjectProperty("videoURL", gxTpr_Videourl, false);


         AddObjectProperty("locationLatitude", gxTpr_Locationlatitude, false);


         AddObjectProperty("locationLongitude", gxTpr_Locationlongitude, false);


         AddObjectProperty("locationName", gxTpr_Locationname, false);


         AddObjectProperty("locationAddress", gxTpr_Locationaddress, false);
      }
      #endregion

      #region Properties

	/// <summary>
	/// Every property below follows this pattern. The getter returns the backing field, and the
	/// setter stores the value and then calls SetDirty with the field's name so the base type
	/// records it as changed.
	/// </summary>
	[SoapElement(ElementName="chatPlatform")]
	[XmlElement(ElementName="chatPlatform")]
	public string gxTpr_Chatplatform
	{
		get {
			return gxTv_SdtSendMessageData_Chatplatform ;
		}
		set {
			gxTv_SdtSendMessageData_Chatplatform = value;
			SetDirty("Chatplatform");
		}
	}




	[SoapElement(ElementName="chatChannelNumber")]
	[XmlElement(ElementName="chatChannelNumber")]
	public string gxTpr_Chatchannelnumber
	{
		get {
			return gxTv_SdtSendMessageData_Chatchannelnumber ;
		}
		set {
			gxTv_SdtSendMessageData_Chatchannelnumber = value;
			SetDirty("Chatchannelnumber");
		}
	}




	[SoapElement(ElementName="platformContactId")]
	[XmlElement(ElementName="platformContactId")]
	public string gxTpr_Platformcontactid
	{
		get {
			return gxTv_SdtSendMessageData_Platformcontactid ;
		}
		set {
			gxTv_SdtSendMessageData_Platformcontactid = value;
			SetDirty("Platformcontactid");
		}
	}




	[SoapElement(ElementName="messageText")]
	[XmlElement(ElementName="messageText")]
	public string gxTpr_Messagetext
	{
		get {
			return gxTv_SdtSendMessageData_Messagetext ;
		}
		set {
			gxTv_SdtSendMessageData_Messagetext = value;
			SetDirty("Messagetext");
		}
	}




	/// <summary>
	/// The four media link properties accept any string, including an empty one, and store it as
	/// given.
	/// </summary>
	[SoapElement(ElementName="audioURL")]
	[XmlElement(ElementName="audioURL")]
	public string gxTpr_Audiourl
	{
		get {
			return gxTv_SdtSendMessageData_Audiourl ;
		}
		set {
			gxTv_SdtSendMessageData_Audiourl = value;
			SetDirty("Audiourl");
		}
	}




	[SoapElement(ElementName="imageURL")]
	[XmlElement(ElementName="imageURL")]
	public string gxTpr_Imageurl
	{
		get {
			return gxTv_SdtSendMessageData_Imageurl ;
		}
		set {
			gxTv_SdtSendMessageData_Imageurl = value;
			SetDirty("Imageurl");
		}
	}




	[SoapElement(ElementName="fileURL")]
	[XmlElement(ElementName="fileURL")]
	public string gxTpr_Fileurl
	{
		get {
			return gxTv_SdtSendMessageData_Fileurl ;
		}
		set {
			gxTv_SdtSendMessageData_Fileurl = value;
			SetDirty("Fileurl");
		}
	}




	[SoapElement(ElementName="videoURL")]
	[XmlElement(ElementName="videoURL")]
	public string gxTpr_Videourl
	{
		get {
			return gxTv_SdtSendMessageData_Videourl ;
		}
		set {
			gxTv_SdtSendMessageData_Videourl = value;
			SetDirty("Videourl");
		}
	}




	/// <summary>
	/// Latitude and longitude are kept as text, so setting them enforces no numeric range or
	/// format.
	/// </summary>
	[SoapElement(ElementName="locationLatitude")]
	[XmlElement(ElementName="locationLatitude")]
	public string gxTpr_Locationlatitude
	{
		get {
			return gxTv_SdtSendMessageData_Locationlatitude ;
		}
		set {
			gxTv_SdtSendMessageData_Locationlatitude = value;
			SetDirty("Locationlatitude");
		}
	}




	[SoapElement(ElementName="locationLongitude")]
	[XmlElement(ElementName="locationLongitude")]
	public string gxTpr_Locationlongitude
	{
		get {
			return gxTv_SdtSendMessageData_Locationlongitude ;
		}
		set {
			gxTv_SdtSendMessageData_Locationlongitude = value;
			SetDirty("Locationlongitude");
		}
	}




	[SoapElement(ElementName="locationName")]
	[XmlElement(ElementName="locationName")]
	public string gxTpr_Locationname
	{
		get {
			return gxTv_SdtSendMessageData_Locationname ;
		}
		set {
			gxTv_SdtSendMessageData_Locationname = value;
			SetDirty("Locationname");
		}
	}




	[SoapElement(ElementName="locationAddress")]
	[XmlElement(ElementName="locationAddress")]
	public string gxTpr_Locationaddress
	{
		get {
			return gxTv_SdtSendMessageData_Locationaddress ;
		}
		set {
			gxTv_SdtSendMessageData_Locationaddress = value;
			SetDirty("Locationaddress");
		}
	}




   public override bool ShouldSerializeSdtJson()
   {
      return true;
   }


   #endregion
   /// <summary>
   /// Backed by a static field, so a value set through any instance is seen by all instances of
   /// this type.
   /// </summary>
   protected override GXTypeInfo TypeInfo
   {
      get
      {
         return _typeProps;
      }
      set
      {
         _typeProps = value;
      }
   }


   /// <summary>
   /// Resets the twelve string fields to empty strings. It writes the fields directly rather than
   /// through the setters, so it calls SetDirty for none of them.
   /// </summary>
   public void initialize( )
   {
      gxTv_SdtSendMessageData_Chatplatform = "";

      gxTv_SdtSendMessageData_Chatchannelnumber = "";

      gxTv_SdtSendMessageData_Platformcontactid = "";

      gxTv_SdtSendMessageData_Messagetext = "";

      gxTv_SdtSendMessageData_Audiourl = "";

      gxTv_SdtSendMessageData_Imageurl = "";

      gxTv_SdtSendMessageData_Fileurl = "";

      gxTv_SdtSendMessageData_Videourl = "";

      gxTv_SdtSendMessageData_Locationlatitude = "";

      gxTv_SdtSendMessageData_Locationlongitude = "";

      gxTv_SdtSendMessageData_Locationname = "";

      gxTv_SdtSendMessageData_Locationaddress = "";


   }

   #region Declaration
   [SoapIgnore]
   [XmlIgnore]
   private static GXTypeInfo _typeProps;

   /// <summary>
   /// The backing fields are protected, so subclasses can reach them; either constructor starts
   /// them as empty strings.
   /// </summary>
   protected string gxTv_SdtSendMessageData_Chatplatform;


   protected string gxTv_SdtSendMessageData_Chatchannelnumber;


   protected string gxTv_SdtSendMessageData_Platformcontactid;


   protected string gxTv_SdtSendMessageData_Messagetext;


   protected string gxTv_SdtSendMessageData_Audiourl;


   protected string gxTv_SdtSendMessageData_Imageurl;


   protected string gxTv_SdtSendMessageData_Fileurl;


   protected string gxTv_SdtSendMessageData_Videourl;


   protected string gxTv_SdtSendMessageData_Locationlatitude;


   protected string gxTv_SdtSendMessageData_Locationlongitude;


   protected string gxTv_SdtSendMessageData_Locationname;


   protected string gxTv_SdtSendMessageData_Locationaddress;


   #endregion

}
#region REST Interface

/// <summary>
/// Data-contract face of SdtSendMessageData. It holds no data of its own and forwards each property
/// to the wrapped instance, so changes made through the wrapper land in that instance and its dirty
/// marks.
/// </summary>
[DataContract(Name = @"SendMessageData", Namespace = "ZalvoVex")]
[GxJsonSerialization("default")]
public class SdtSendMessageData_RESTInterface : GxGenericCollectionItem<SdtSendMessageData>, System.Web.SessionState.IRequiresSessionState
{
	/// <summary>
	/// Leaves the wrapped instance to the base class; checkSdt supplies one before deserialization
	/// fills the members.
	/// </summary>
	public SdtSendMessageData_RESTInterface() : base()
	{
	}

	/// <summary>
	/// Hands the given instance to the base class, which the forwarding properties then read and
	/// write.
	/// </summary>
	public SdtSendMessageData_RESTInterface( SdtSendMessageData psdt ) : base(psdt)
	{
	}


	#region Rest Properties

	/// <summary>
	/// Order values 0 to 11 fix the member sequence to the order ToJSON uses. Every getter and
	/// setter here goes through sdt, so a wrapped instance must exist before any of them is used.
	/// </summary>
	[DataMember(Name="chatPlatform", Order=0)]
	public  string gxTpr_Chatplatform
	{
		get {
			return sdt.gxTpr_Chatplatform;
		}
		set {
			sdt.gxTpr_Chatplatform = value;
		}
	}


	[DataMember(Name="chatChannelNumber", Order=1)]
	public  string gxTpr_Chatchannelnumber
	{
		get {
			return sdt.gxTpr_Chatchannelnumber;
		}
		set {
			sdt.gxTpr_Chatchannelnumber = value;
		}
	}


	[DataMember(Name="platformContactId", Order=2)]
	public  string gxTpr_Platformcontactid
	{
		get {
			return sdt.gxTpr_Platformcontactid;
		}
		set {
			sdt.gxTpr_Platformcontactid = value;
		}
	}


	[DataMember(Name="messageText", Order=3)]
	public  string gxTpr_Messagetext
	{
		get {
			return sdt.gxTpr_Messagetext;
		}
		set {
			sdt.gxTpr_Messagetext = value;
		}
	}


	[DataMember(Name="audioURL", Order=4)]
	public  string gxTpr_Audiourl
	{
		get {
			return sdt.gxTpr_Audiourl;
		}
		set {
			sdt.gxTpr_Audiourl = value;
		}
	}


	[DataMember(Name="imageURL", Order=5)]
	public  string gxTpr_Imageurl
	{
		get {
			return sdt.gxTpr_Imageurl;
		}
		set {
			sdt.gxTpr_Imageurl = value;
		}
	}


	[DataMember(Name="fileURL", Order=6)]
	public  string gxTpr_Fileurl
	{
		get {
			return sdt.gxTpr_Fileurl;
		}
		set {
			sdt.gxTpr_Fileurl = value;
		}
	}


	[DataMember(Name="videoURL", Order=7)]
	public  string gxTpr_Videourl
	{
		get {
			return sdt.gxTpr_Videourl;
		}
		set {
			sdt.gxTpr_Videourl = value;
		}
	}


	[DataMember(Name="locationLatitude", Order=8)]
	public  string gxTpr_Locationlatitude
	{
		get {
			return sdt.gxTpr_Locationlatitude;
		}
		set {
			sdt.gxTpr_Locationlatitude = value;
		}
	}


	[DataMember(Name="locationLongitude", Order=9)]
	public  string gxTpr_Locationlongitude
	{
		get {
			return sdt.gxTpr_Locationlongitude;
		}
		set {
			sdt.gxTpr_Locationlongitude = value;
		}
	}


	[DataMember(Name="locationName", Order=10)]
	public  string gxTpr_Locationname
	{
		get {
			return sdt.gxTpr_Locationname;
		}
		set {
			sdt.gxTpr_Locationname = value;
		}
	}


	[DataMember(Name="locationAddress", Order=11)]
	public  string gxTpr_Locationaddress
	{
		get {
			return sdt.gxTpr_Locationaddress;
		}
		set {
			sdt.gxTpr_Locationaddress = value;
		}
	}


	#endregion

	/// <summary>
	/// Casts the base class's untyped Sdt. Setting it changes which instance all the forwarding
	/// properties read and write.
	/// </summary>
	public SdtSendMessageData sdt
	{
		get {
			return (SdtSendMessageData)Sdt;
		}
		set {
			Sdt = value;
		}
	}

	/// <summary>
	/// Runs before members are deserialized. When no instance is wrapped, it creates one with the
	/// parameterless constructor so the property setters that follow have a target; that instance
	/// has no context.
	/// </summary>
	[OnDeserializing]
	void checkSdt( StreamingContext ctx )
	{
		if ( sdt == null )
		{
			sdt = new SdtSendMessageData() ;
		}
	}
}
#endregion
}
