/*
 * Describes the delivery options of a JPush send request: a send number, a time to live, a message
 * id to override, an APNS production flag, an APNS collapse id and a big-push duration.
 * SdtSendData_Options stores them in typed fields: three shorts, a long, a bool and a string. It
 * writes them to JSON under snake_case keys that JsonMap maps back to property suffixes, and names
 * the object "options". Only the string field is set explicitly on construction; the others start
 * at their C# defaults of zero and false. SdtSendData_Options_RESTInterface exposes the members
 * through a data contract and converts the long message id to and from text.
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
   [XmlRoot(ElementName="SendData.Options")]
[XmlType(TypeName="SendData.Options" , Namespace="JPush" )]
[Serializable]
 [GxJsonName("options")]
 [XmlSerializerFormat]
public class SdtSendData_Options : GxUserType
{
   private static Hashtable mapper;
/// <summary>
/// Fills a static table of six JSON keys on first use. For example, "time_to_live" gives
/// "Timetolive", while any other key, including the XML name "TimeToLive", gives null.
/// </summary>
public override String JsonMap(String value)
{
if (mapper == null)
{
mapper = new Hashtable();
	mapper["sendno"] = "Sendno";
	mapper["time_to_live"] = "Timetolive";
	mapper["override_msg_id"] = "Overridemessageid";
	mapper["apns_production"] = "Apnsproduction";
	mapper["apns_collapse_id"] = "Apnscollapseid";
	mapper["big_push_duration"] = "Bigpushduration";
}
return (String) mapper[value];
}

   public override void ToJSON()
{
	ToJSON(true) ;
	return;
}

	/// <summary>
	/// Writes all six options on every call, so a default such as time_to_live 0 or apns_production
	/// false is written too. includeState is ignored.
	/// </summary>
	public override void ToJSON( bool includeState)
{
AddObjectProperty("sendno", gxTpr_Sendno, false);


AddObjectProperty("time_to_live", gxTpr_Timetolive, false);


AddObjectProperty("override_msg_id", gxTpr_Overridemessageid, false);


AddObjectProperty("apns_production", gxTpr_Apnsproduction, false);


AddObjectProperty("apns_collapse_id", gxTpr_Apnscollapseid, false);


AddObjectProperty("big_push_duration", gxTpr_Bigpushduration, false);
return  ;
}



		[SoapElement(ElementName="SendNo" )]
		[XmlElement(ElementName="SendNo"   )]
		public short gxTpr_Sendno
		{
			get {
				return gxTv_SdtSendData_Options_Sendno ;
			}

			set {
				gxTv_SdtSendData_Options_Sendno = (short) (value);
				SetDirty("Sendno");
			}

		}

		[SoapElement(ElementName="TimeToLive" )]
		[XmlElement(ElementName="TimeToLive"   )]
		public short gxTpr_Timetolive
		{
			get {
				return gxTv_SdtSendData_Options_Timetolive ;
			}

			set {
				gxTv_SdtSendData_Options_Timetolive = (short) (value);
				SetDirty("Timetolive");
			}

		}

		[SoapElement(ElementName="OverrideMessageId" )]
		[XmlElement(ElementName="OverrideMessageId"   )]
		public long gxTpr_Overridemessageid
		{
			get {
				return gxTv_SdtSendData_Options_Overridemessageid ;
			}

			set {
				gxTv_SdtSendData_Options_Overridemessageid = (long) (value);
				SetDirty("Overridemessageid");
			}

		}

		[SoapElement(ElementName="APNSProduction" )]
		[XmlElement(ElementName="APNSProduction"   )]
		public bool gxTpr_Apnsproduction
		{
			get {
				return gxTv_SdtSendData_Options_Apnsproduction ;
			}

			set {
				gxTv_SdtSendData_Options_Apnsproduction = (bool) (value);
				SetDirty("Apnsproduction");
			}

		}

		[SoapElement(ElementName="APNSCollapseId" )]
		[XmlElement(ElementName="APNSCollapseId"   )]
		public string gxTpr_Apnscollapseid
		{
			get {
				return gxTv_SdtSendData_Options_Apnscollapseid ;
			}

			set {
				gxTv_SdtSendData_Options_Apnscollapseid = (string) (value);
				SetDirty("Apnscollapseid");
			}

		}

		[SoapElement(ElementName="BigPushDuration" )]
		[XmlElement(ElementName="BigPushDuration"   )]
		public short gxTpr_Bigpushduration
		{
			get {
				return gxTv_SdtSendData_Options_Bigpushduration ;
			}

			set {
				gxTv_SdtSendData_Options_Bigpushduration = (short) (value);
				SetDirty("Bigpushduration");
			}

		}






		public override bool ShouldSerializeSdtJson( )
		{
			return true ;
		}




	/// <summary>
	/// Only the collapse id is set here. The numeric fields are 0 and the flag false by C# default,
	/// and context is left unset.
	/// </summary>
	public SdtSendData_Options( )
	{	
		/* Constructor for serialization */
		gxTv_SdtSendData_Options_Apnscollapseid = "";

	}

	public SdtSendData_Options (IGxContext context)
	{
		this.context = context;	
		initialize();
	}

	/// <summary>
	/// Resets only the collapse id. Calling it on a used instance leaves the numeric and boolean
	/// values as they were.
	/// </summary>
	public void initialize( )
	{

		gxTv_SdtSendData_Options_Apnscollapseid = "";

		return  ;
	}



      protected short gxTv_SdtSendData_Options_Sendno ;
   protected short gxTv_SdtSendData_Options_Timetolive ;
   protected long gxTv_SdtSendData_Options_Overridemessageid ;
   protected bool gxTv_SdtSendData_Options_Apnsproduction ;
   protected string gxTv_SdtSendData_Options_Apnscollapseid ;
   protected short gxTv_SdtSendData_Options_Bigpushduration ;



}
[DataContract(Name = @"SendData.Options", Namespace = "JPush")]
[GxUnWrappedJson()]
 [GxJsonName("options")]
public class SdtSendData_Options_RESTInterface : GxGenericCollectionItem<SdtSendData_Options>, System.Web.SessionState.IRequiresSessionState
{
	public SdtSendData_Options_RESTInterface( ) : base()
	{	
	}

	public SdtSendData_Options_RESTInterface( SdtSendData_Options psdt ) : base(psdt)
	{	
	}


	[DataMember( Name = "sendno", Order = 0 )]
	public  short gxTpr_Sendno
	{
		get { 
			return sdt.gxTpr_Sendno;
		}
		set { 
			sdt.gxTpr_Sendno = value;
		}
	
	}

	[DataMember( Name = "time_to_live", Order = 1 )]
	public  short gxTpr_Timetolive
	{
		get { 
			return sdt.gxTpr_Timetolive;
		}
		set { 
			sdt.gxTpr_Timetolive = value;
		}
	
	}

	/// <summary>
	/// Exposed as a string in the data contract, although it is stored as a long.
	/// </summary>
	[DataMember( Name = "override_msg_id", Order = 2 )]
	public  string gxTpr_Overridemessageid
	{
		get { 
			// Formats the id with StringUtil.Str at length 10 with no decimals, then left-trims
			// the padding, so 12345 comes out as "12345".
			return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Overridemessageid), 10, 0));
		}
		set { 
			// Parses the text with "." as the decimal separator, then casts the result to long,
			// which drops any fractional part.
			sdt.gxTpr_Overridemessageid = (long)(NumberUtil.Val( value, "."));
		}
	
	}

	[DataMember( Name = "apns_production", Order = 3 )]
	public  bool gxTpr_Apnsproduction
	{
		get { 
			return sdt.gxTpr_Apnsproduction;
		}
		set { 
			sdt.gxTpr_Apnsproduction = value;
		}
	
	}

	[DataMember( Name = "apns_collapse_id", Order = 4 )]
	public  string gxTpr_Apnscollapseid
	{
		get { 
			// The collapse id is right-trimmed on read; every other member passes through
			// unchanged.
			return StringUtil.RTrim( sdt.gxTpr_Apnscollapseid);
		}
		set { 
			sdt.gxTpr_Apnscollapseid = value;
		}
	
	}

	[DataMember( Name = "big_push_duration", Order = 5 )]
	public  short gxTpr_Bigpushduration
	{
		get { 
			return sdt.gxTpr_Bigpushduration;
		}
		set { 
			sdt.gxTpr_Bigpushduration = value;
		}
	
	}

	public SdtSendData_Options sdt
	{
		get { 
			return (SdtSendData_Options)Sdt;
		}
		set { 
			Sdt = value;
		}
	}

	/// <summary>
	/// Gives data-contract deserialization, which skips constructors, an instance for the
	/// forwarding setters to write into.
	/// </summary>
	[OnDeserializing]
	void checkSdt( StreamingContext ctx )
	{
		if ( sdt == null )
		{
			sdt = new SdtSendData_Options() ;
		}
	}
}
}
