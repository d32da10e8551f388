/*
 * Holds the error part of a send result, used as the error data of SdtSendResponse: a numeric
 * code, a title, a message and a raw text. SdtResponseFail keeps these in protected fields,
 * reports each assignment through SetDirty, and offers a labelled ToString. Unlike the other types
 * here, it defines no JsonMap or ToJSON override of its own. Its XML root is "error", the same key
 * SdtSendResponse uses for it in JSON. SdtResponseFail_RESTInterface wraps one instance for
 * data-contract serialization and forwards every member unchanged.
 */
using System;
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
   [XmlRoot(ElementName="error")]
[XmlType(TypeName="ResponseFail" , Namespace="JPush" )]
[Serializable]
 [XmlSerializerFormat]
public class SdtResponseFail : GxUserType
{
   /// <summary>
   /// Parameterless constructor for serializers. Code starts at 0 and the strings empty, with
   /// context left unset.
   /// </summary>
   public SdtResponseFail( )
	{	
		/* Constructor for serialization */
		gxTv_SdtResponseFail_Code = 0;

		gxTv_SdtResponseFail_Title = "";

		gxTv_SdtResponseFail_Message = "";

		gxTv_SdtResponseFail_Rawstring = "";

	}

	public SdtResponseFail (IGxContext context)
	{
		this.context = context;	
		initialize();
	}

	 /// <summary>
	 /// Builds a text headed "class Fail:", followed by the code, title, message and raw string,
	 /// each after its label. CRLF follows the header, the code and the title.
	 /// </summary>
	 public override String ToString()
    {
		  string jsonstr = "class Fail:\r\n";
		  jsonstr += "Code:" + gxTv_SdtResponseFail_Code.ToString()  + "\r\n";
		  jsonstr += "Title:" + gxTv_SdtResponseFail_Title.ToString()  + "\r\n";
		  jsonstr += "Message:" + gxTv_SdtResponseFail_Message.ToString();
		  jsonstr += "Raw:" + gxTv_SdtResponseFail_Rawstring.ToString();
		  return jsonstr; 
	}



		[SoapElement(ElementName="code" )]
		[XmlElement(ElementName="code"   )]
		public short gxTpr_Code
		{
			get {
				return gxTv_SdtResponseFail_Code ;
			}

			set {
				gxTv_SdtResponseFail_Code = (short) (value);
				SetDirty("Code");
			}

		}

		[SoapElement(ElementName="title" )]
		[XmlElement(ElementName="title"   )]
		public string gxTpr_Title
		{
			get {
				return gxTv_SdtResponseFail_Title ;
			}

			set {
				gxTv_SdtResponseFail_Title = (string) (value);
				SetDirty("Title");
			}

		}

		[SoapElement(ElementName="message" )]
		[XmlElement(ElementName="message"   )]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtResponseFail_Message ;
			}

			set {
				gxTv_SdtResponseFail_Message = (string) (value);
				SetDirty("Message");
			}

		}

		[SoapElement(ElementName="RawString" )]
		[XmlElement(ElementName="RawString"   )]
		public string gxTpr_Rawstring
		{
			get {
				return gxTv_SdtResponseFail_Rawstring ;
			}

			set {
				gxTv_SdtResponseFail_Rawstring = (string) (value);
				SetDirty("Rawstring");
			}

		}




		public override bool ShouldSerializeSdtJson( )
		{
			return true ;
		}



	/// <summary>
	/// Called by the context constructor. It resets all four fields, so calling it again clears a
	/// populated instance.
	/// </summary>
	public void initialize( )
	{
		gxTv_SdtResponseFail_Code = 0;
		gxTv_SdtResponseFail_Title = "";
		gxTv_SdtResponseFail_Message = "";
		gxTv_SdtResponseFail_Rawstring = "";

		return  ;
	}



      protected short gxTv_SdtResponseFail_Code ;
   protected string gxTv_SdtResponseFail_Title ;
   protected string gxTv_SdtResponseFail_Message ;
   protected string gxTv_SdtResponseFail_Rawstring ;



}
/// <summary>
/// Repeats the XmlRoot and XmlType of the wrapped class. Unlike the other wrappers here, its string
/// getters return values untrimmed.
/// </summary>
[XmlRoot(ElementName="error")]
[XmlType(TypeName="ResponseFail" , Namespace="JPush" )]
[DataContract(Name = @"ResponseFail", Namespace = "JPush")]
 [GxUnWrappedJson]
public class SdtResponseFail_RESTInterface : GxGenericCollectionItem<SdtResponseFail>, System.Web.SessionState.IRequiresSessionState
{
	public SdtResponseFail_RESTInterface( ) : base()
	{	
	}

	public SdtResponseFail_RESTInterface( SdtResponseFail psdt ) : base(psdt)
	{	
	}


	[DataMember( Name = "code", Order = 0 )]
	public  short gxTpr_Code
	{
		get { 
			return sdt.gxTpr_Code;
		}
		set { 
			sdt.gxTpr_Code = value;
		}
	
	}

	[DataMember( Name = "title", Order = 1 )]
	public  string gxTpr_Title
	{
		get { 
			return sdt.gxTpr_Title;
		}
		set { 
			sdt.gxTpr_Title = value;
		}
	
	}

	[DataMember( Name = "message", Order = 2 )]
	public  string gxTpr_Message
	{
		get { 
			return sdt.gxTpr_Message;
		}
		set { 
			sdt.gxTpr_Message = value;
		}
	
	}

	[DataMember( Name = "RawString", Order = 3 )]
	public  string gxTpr_Rawstring
	{
		get { 
			return sdt.gxTpr_Rawstring;
		}
		set { 
			sdt.gxTpr_Rawstring = value;
		}
	
	}

	public SdtResponseFail sdt
	{
		get { 
			return (SdtResponseFail)Sdt;
		}
		set { 
			Sdt = value;
		}
	}

	/// <summary>
	/// Creates an empty SdtResponseFail before data-contract deserialization fills the members.
	/// That serializer skips constructors, so the forwarding setters would otherwise hit a null
	/// sdt.
	/// </summary>
	[OnDeserializing]
	void checkSdt( StreamingContext ctx )
	{
		if ( sdt == null )
		{
			sdt = new SdtResponseFail() ;
		}
	}
}
}
