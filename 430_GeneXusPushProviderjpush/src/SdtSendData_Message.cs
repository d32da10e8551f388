/*
 * Describes the message part of a JPush send request: content, title, content type and extras, all
 * strings. SdtSendData_Message writes them to JSON under the snake_case keys msg_content, title,
 * content_type and extras, and JsonMap maps those keys back to property suffixes. XML and SOAP use
 * Pascal-case element names instead. The class-level GxJsonName gives the object the JSON name
 * "message". SdtSendData_Message_RESTInterface exposes the same members through a data contract
 * whose names match the JSON keys.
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
   [XmlRoot(ElementName="SendData.Message")]
[XmlType(TypeName="SendData.Message" , Namespace="JPush" )]
[Serializable]
 [GxJsonName("message")]
 [XmlSerializerFormat]
public class SdtSendData_Message : GxUserType
{
   private static Hashtable mapper;
/// <summary>
/// The static table is filled once, on the first call. Lookups must use the JSON key: "msg_content"
/// gives "Content", while a key not in the table, such as "Content" itself, gives null.
/// </summary>
public override String JsonMap(String value)
{
if (mapper == null)
{
mapper = new Hashtable();
	mapper["msg_content"] = "Content";
	mapper["title"] = "Title";
	mapper["content_type"] = "Contenttype";
	mapper["extras"] = "Extras";
}
return (String) mapper[value];
}

   public override void ToJSON()
{
	ToJSON(true) ;
	return;
}

	/// <summary>
	/// Emits the four fields in a fixed order; includeState is not read. The keys written here are
	/// exactly the keys in the JsonMap table.
	/// </summary>
	public override void ToJSON( bool includeState)
{
AddObjectProperty("msg_content", gxTpr_Content, false);


AddObjectProperty("title", gxTpr_Title, false);


AddObjectProperty("content_type", gxTpr_Contenttype, false);


AddObjectProperty("extras", gxTpr_Extras, false);
return  ;
}



		[SoapElement(ElementName="Content" )]
		[XmlElement(ElementName="Content"   )]
		public string gxTpr_Content
		{
			get {
				return gxTv_SdtSendData_Message_Content ;
			}

			// SetDirty is called whatever the value, so assigning "" still records Content as
			// changed.
			set {
				gxTv_SdtSendData_Message_Content = (string) (value);
				SetDirty("Content");
			}

		}

		[SoapElement(ElementName="Title" )]
		[XmlElement(ElementName="Title"   )]
		public string gxTpr_Title
		{
			get {
				return gxTv_SdtSendData_Message_Title ;
			}

			set {
				gxTv_SdtSendData_Message_Title = (string) (value);
				SetDirty("Title");
			}

		}

		[SoapElement(ElementName="ContentType" )]
		[XmlElement(ElementName="ContentType"   )]
		public string gxTpr_Contenttype
		{
			get {
				return gxTv_SdtSendData_Message_Contenttype ;
			}

			set {
				gxTv_SdtSendData_Message_Contenttype = (string) (value);
				SetDirty("Contenttype");
			}

		}

		[SoapElement(ElementName="Extras" )]
		[XmlElement(ElementName="Extras"   )]
		public string gxTpr_Extras
		{
			get {
				return gxTv_SdtSendData_Message_Extras ;
			}

			set {
				gxTv_SdtSendData_Message_Extras = (string) (value);
				SetDirty("Extras");
			}

		}






		public override bool ShouldSerializeSdtJson( )
		{
			return true ;
		}




	/// <summary>
	/// Leaves context unset. Every string starts empty rather than null, so a getter returns null
	/// only after a setter has stored null.
	/// </summary>
	public SdtSendData_Message( )
	{	
		/* Constructor for serialization */
		gxTv_SdtSendData_Message_Content = "";

		gxTv_SdtSendData_Message_Title = "";

		gxTv_SdtSendData_Message_Contenttype = "";

		gxTv_SdtSendData_Message_Extras = "";

	}

	/// <summary>
	/// Context-aware constructor; initialize repeats the resets done by the parameterless
	/// constructor.
	/// </summary>
	public SdtSendData_Message (IGxContext context)
	{
		this.context = context;	
		initialize();
	}

	public void initialize( )
	{

		gxTv_SdtSendData_Message_Content = "";

		gxTv_SdtSendData_Message_Title = "";

		gxTv_SdtSendData_Message_Contenttype = "";

		gxTv_SdtSendData_Message_Extras = "";

		return  ;
	}



      protected string gxTv_SdtSendData_Message_Content ;
   protected string gxTv_SdtSendData_Message_Title ;
   protected string gxTv_SdtSendData_Message_Contenttype ;
   protected string gxTv_SdtSendData_Message_Extras ;



}
/// <summary>
/// Data-contract wrapper whose member names and order (msg_content, title, content_type, extras)
/// match ToJSON.
/// </summary>
[DataContract(Name = @"SendData.Message", Namespace = "JPush")]
[GxUnWrappedJson()]
 [GxJsonName("message")]
public class SdtSendData_Message_RESTInterface : GxGenericCollectionItem<SdtSendData_Message>, System.Web.SessionState.IRequiresSessionState
{
	public SdtSendData_Message_RESTInterface( ) : base()
	{	
	}

	public SdtSendData_Message_RESTInterface( SdtSendData_Message psdt ) : base(psdt)
	{	
	}


	[DataMember( Name = "msg_content", Order = 0 )]
	public  string gxTpr_Content
	{
		get { 
			// Right-trims on read, so "Hello  " is returned as "Hello". The same holds for title
			// and content_type.
			return StringUtil.RTrim( sdt.gxTpr_Content);
		}
		set { 
			sdt.gxTpr_Content = value;
		}
	
	}

	[DataMember( Name = "title", Order = 1 )]
	public  string gxTpr_Title
	{
		get { 
			return StringUtil.RTrim( sdt.gxTpr_Title);
		}
		set { 
			sdt.gxTpr_Title = value;
		}
	
	}

	[DataMember( Name = "content_type", Order = 2 )]
	public  string gxTpr_Contenttype
	{
		get { 
			return StringUtil.RTrim( sdt.gxTpr_Contenttype);
		}
		set { 
			sdt.gxTpr_Contenttype = value;
		}
	
	}

	[DataMember( Name = "extras", Order = 3 )]
	public  string gxTpr_Extras
	{
		get { 
			// Extras is returned as stored, trailing spaces included, unlike the other three
			// strings.
			return sdt.gxTpr_Extras;
		}
		set { 
			sdt.gxTpr_Extras = value;
		}
	
	}

	public SdtSendData_Message sdt
	{
		get { 
			return (SdtSendData_Message)Sdt;
		}
		set { 
			Sdt = value;
		}
	}

	/// <summary>
	/// Supplies a bare instance before data-contract deserialization, which does not run
	/// constructors, so the forwarding setters have a target.
	/// </summary>
	[OnDeserializing]
	void checkSdt( StreamingContext ctx )
	{
		if ( sdt == null )
		{
			sdt = new SdtSendData_Message() ;
		}
	}
}
}
