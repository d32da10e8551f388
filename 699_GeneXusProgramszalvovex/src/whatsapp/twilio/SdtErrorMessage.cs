/*
 * Holds an error payload with a numeric code and status and text message and more_info fields.
 * performrequests parses a failed response into it and reads the status and message. Code and
 * status are stored as decimals. The XML properties and the REST wrapper expose them as strings,
 * each with its own conversion, while ToJSON writes the decimal values directly.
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
using System.Globalization;
using System.ServiceModel;
using System.Runtime.Serialization;



namespace GeneXus.Programs.zalvovex.whatsapp.twilio
{
   [XmlRoot(ElementName="ErrorMessage")]
   [XmlType(TypeName="ErrorMessage" , Namespace="ZalvoVex" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtErrorMessage : GxUserType
   {
      private static Hashtable mapper;

      /// <summary>
      /// Sets the two string fields to empty strings; code and status keep the decimal default of
      /// 0.
      /// </summary>
      public SdtErrorMessage( )
      {
         /* Constructor for serialization */
         gxTv_SdtErrorMessage_Message = "";

         gxTv_SdtErrorMessage_More_info = "";

      }

      public SdtErrorMessage(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      override public void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Writes the decimal values of code and status, not the string forms used by XML and REST.
      /// </summary>
      override public void ToJSON(bool includeState)
      {
         AddObjectProperty("code", gxTpr_Code, false);


         AddObjectProperty("message", gxTpr_Message, false);


         AddObjectProperty("more_info", gxTpr_More_info, false);


         AddObjectProperty("status", gxTpr_Status, false);
      }
      #endregion

      #region Properties

	/// <summary>
	/// String form of Code used for XML. The getter formats the value with the invariant culture.
	/// The setter parses with NumberUtil.Val but writes the field directly, so a value set through
	/// XML is not marked dirty.
	/// </summary>
	[SoapElement(ElementName="code")]
	[XmlElement(ElementName="code")]
	public string gxTpr_Code_double
	{
		get {
			 return Convert.ToString( gxTv_SdtErrorMessage_Code , CultureInfo.InvariantCulture); 
		}
		set {
			 gxTv_SdtErrorMessage_Code = NumberUtil.Val(  value);
		}
	}

	/// <summary>
	/// Hidden from XML and SOAP so that Code appears only once, through the string property above.
	/// </summary>
	[SoapIgnore]
	[XmlIgnore]
	public decimal gxTpr_Code
	{
		get {
			return gxTv_SdtErrorMessage_Code ;
		}
		set {
			gxTv_SdtErrorMessage_Code = value;
			SetDirty("Code");
		}
	}




	[SoapElement(ElementName="message")]
	[XmlElement(ElementName="message")]
	public string gxTpr_Message
	{
		get {
			return gxTv_SdtErrorMessage_Message ;
		}
		set {
			gxTv_SdtErrorMessage_Message = value;
			SetDirty("Message");
		}
	}




	[SoapElement(ElementName="more_info")]
	[XmlElement(ElementName="more_info")]
	public string gxTpr_More_info
	{
		get {
			return gxTv_SdtErrorMessage_More_info ;
		}
		set {
			gxTv_SdtErrorMessage_More_info = value;
			SetDirty("More_info");
		}
	}




	/// <summary>
	/// Same conversion as for code, so a status set through XML is not marked dirty either.
	/// </summary>
	[SoapElement(ElementName="status")]
	[XmlElement(ElementName="status")]
	public string gxTpr_Status_double
	{
		get {
			 return Convert.ToString( gxTv_SdtErrorMessage_Status , CultureInfo.InvariantCulture); 
		}
		set {
			 gxTv_SdtErrorMessage_Status = NumberUtil.Val(  value);
		}
	}

	[SoapIgnore]
	[XmlIgnore]
	public decimal gxTpr_Status
	{
		get {
			return gxTv_SdtErrorMessage_Status ;
		}
		set {
			gxTv_SdtErrorMessage_Status = value;
			SetDirty("Status");
		}
	}




   public override bool ShouldSerializeSdtJson()
   {
      return true;
   }


   #endregion
   /// <summary>
   /// Static backing, shared by all instances of this type.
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
   /// Resets only the two strings, so an instance that is reused keeps its earlier code and status
   /// values.
   /// </summary>
   public void initialize( )
   {
      gxTv_SdtErrorMessage_Message = "";

      gxTv_SdtErrorMessage_More_info = "";


   }
   #region Declaration
   [SoapIgnore]
   [XmlIgnore]
   private static GXTypeInfo _typeProps;

   protected decimal gxTv_SdtErrorMessage_Code;


   protected string gxTv_SdtErrorMessage_Message;


   protected string gxTv_SdtErrorMessage_More_info;


   protected decimal gxTv_SdtErrorMessage_Status;



   #endregion

}
#region REST Interface

[DataContract(Name = @"ErrorMessage", Namespace = "ZalvoVex")]
[GxJsonSerialization("default")]
public class SdtErrorMessage_RESTInterface : GxGenericCollectionItem<SdtErrorMessage>, System.Web.SessionState.IRequiresSessionState
{
	public SdtErrorMessage_RESTInterface() : base()
	{
	}

	public SdtErrorMessage_RESTInterface( SdtErrorMessage psdt ) : base(psdt)
	{
	}


	#region Rest Properties

	/// <summary>
	/// Formats the value with five decimals and trims the left padding, so code 404 gives
	/// 404.00000. The setter parses with a period as the decimal separator and goes through the
	/// typed setter, which marks Code dirty.
	/// </summary>
	[DataMember(Name="code", Order=0)]
	public  string gxTpr_Code
	{
		get {
			return 
			StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Code, 10, 5));
		}
		set {
			 
			sdt.gxTpr_Code = NumberUtil.Val( value, ".");
		}
	}


	[DataMember(Name="message", Order=1)]
	public  string gxTpr_Message
	{
		get {
			return sdt.gxTpr_Message;
		}
		set {
			sdt.gxTpr_Message = value;
		}
	}


	[DataMember(Name="more_info", Order=2)]
	public  string gxTpr_More_info
	{
		get {
			return sdt.gxTpr_More_info;
		}
		set {
			sdt.gxTpr_More_info = value;
		}
	}


	/// <summary>
	/// Same five-decimal form as code; values set here pass through the typed setter and are marked
	/// dirty.
	/// </summary>
	[DataMember(Name="status", Order=3)]
	public  string gxTpr_Status
	{
		get {
			return 
			StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Status, 10, 5));
		}
		set {
			 
			sdt.gxTpr_Status = NumberUtil.Val( value, ".");
		}
	}


	#endregion

	/// <summary>
	/// Typed view of the base class's Sdt.
	/// </summary>
	public SdtErrorMessage sdt
	{
		get {
			return (SdtErrorMessage)Sdt;
		}
		set {
			Sdt = value;
		}
	}

	/// <summary>
	/// Every property dereferences sdt, so when none is wrapped this creates one, without a
	/// context, before any members are filled.
	/// </summary>
	[OnDeserializing]
	void checkSdt( StreamingContext ctx )
	{
		if ( sdt == null )
		{
			sdt = new SdtErrorMessage() ;
		}
	}
}
#endregion
}
