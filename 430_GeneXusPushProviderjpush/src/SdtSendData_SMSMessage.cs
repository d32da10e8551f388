/*
 * Describes the SMS part of a JPush send request: a text content and a delay time.
 * SdtSendData_SMSMessage writes them to JSON as content and delay_time under the object name
 * "sms_message", and JsonMap maps those keys back to property suffixes. XML uses the element names
 * Content and DelayTime. SdtSendData_SMSMessage_RESTInterface exposes both through a data contract
 * and right-trims the content.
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
   [XmlRoot(ElementName="SendData.SMSMessage")]
[XmlType(TypeName="SendData.SMSMessage" , Namespace="JPush" )]
[Serializable]
 [GxJsonName("sms_message")]
 [XmlSerializerFormat]
public class SdtSendData_SMSMessage : GxUserType
{
   private static Hashtable mapper;
/// <summary>
/// Static table built on first use. "delay_time" maps to "Delaytime", and any unmapped key gives
/// null.
/// </summary>
public override String JsonMap(String value)
{
if (mapper == null)
{
mapper = new Hashtable();
	mapper["content"] = "Content";
	mapper["delay_time"] = "Delaytime";
}
return (String) mapper[value];
}

   public override void ToJSON()
{
	ToJSON(true) ;
	return;
}

	/// <summary>
	/// Always writes both members, so a delay time that was never set still appears as 0.
	/// </summary>
	public override void ToJSON( bool includeState)
{
AddObjectProperty("content", gxTpr_Content, false);


AddObjectProperty("delay_time", gxTpr_Delaytime, false);
return  ;
}



		[SoapElement(ElementName="Content" )]
		[XmlElement(ElementName="Content"   )]
		public string gxTpr_Content
		{
			get {
				return gxTv_SdtSendData_SMSMessage_Content ;
			}

			set {
				gxTv_SdtSendData_SMSMessage_Content = (string) (value);
				SetDirty("Content");
			}

		}

		[SoapElement(ElementName="DelayTime" )]
		[XmlElement(ElementName="DelayTime"   )]
		public short gxTpr_Delaytime
		{
			get {
				return gxTv_SdtSendData_SMSMessage_Delaytime ;
			}

			set {
				gxTv_SdtSendData_SMSMessage_Delaytime = (short) (value);
				SetDirty("Delaytime");
			}

		}






		public override bool ShouldSerializeSdtJson( )
		{
			return true ;
		}




	/// <summary>
	/// Sets only the content. The delay starts at the C# default of 0, and context is left unset.
	/// </summary>
	public SdtSendData_SMSMessage( )
	{	
		/* Constructor for serialization */
		gxTv_SdtSendData_SMSMessage_Content = "";

	}

	public SdtSendData_SMSMessage (IGxContext context)
	{
		this.context = context;	
		initialize();
	}

	public void initialize( )
	{

		gxTv_SdtSendData_SMSMessage_Content = "";

		return  ;
	}



      protected string gxTv_SdtSendData_SMSMessage_Content ;
   protected short gxTv_SdtSendData_SMSMessage_Delaytime ;



}
[DataContract(Name = @"SendData.SMSMessage", Namespace = "JPush")]
[GxUnWrappedJson()]
 [GxJsonName("sms_message")]
public class SdtSendData_SMSMessage_RESTInterface : GxGenericCollectionItem<SdtSendData_SMSMessage>, System.Web.SessionState.IRequiresSessionState
{
	public SdtSendData_SMSMessage_RESTInterface( ) : base()
	{	
	}

	public SdtSendData_SMSMessage_RESTInterface( SdtSendData_SMSMessage psdt ) : base(psdt)
	{	
	}


	[DataMember( Name = "content", Order = 0 )]
	public  string gxTpr_Content
	{
		get { 
			// Trailing spaces are removed on read, so "Code 1234  " returns "Code 1234". Setters
			// keep the value as given.
			return StringUtil.RTrim( sdt.gxTpr_Content);
		}
		set { 
			sdt.gxTpr_Content = value;
		}
	
	}

	[DataMember( Name = "delay_time", Order = 1 )]
	public  short gxTpr_Delaytime
	{
		get { 
			return sdt.gxTpr_Delaytime;
		}
		set { 
			sdt.gxTpr_Delaytime = value;
		}
	
	}

	public SdtSendData_SMSMessage sdt
	{
		get { 
			return (SdtSendData_SMSMessage)Sdt;
		}
		set { 
			Sdt = value;
		}
	}

	/// <summary>
	/// Data-contract deserialization skips constructors, so this hook creates the instance that the
	/// forwarding setters need.
	/// </summary>
	[OnDeserializing]
	void checkSdt( StreamingContext ctx )
	{
		if ( sdt == null )
		{
			sdt = new SdtSendData_SMSMessage() ;
		}
	}
}
}
