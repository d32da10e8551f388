/*
 * Holds two decimal values that JSON keys as "1" and "10" and the class names G0 and G00, together
 * with a REST wrapper that exposes them as strings. The inner class keeps each value in a decimal
 * field. It writes the value as a culture-invariant string for XML/SOAP through the _double
 * properties and as a number through ToJSON. The RESTInterface class holds an instance of the
 * inner class and formats or parses the same two values for data-contract serialization.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Xml.Serialization;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer {
[Serializable]
	[XmlRoot(ElementName="VideoIndex.sumIns.statistics.speakerWordCount")]
	[XmlType(TypeName="VideoIndex.sumIns.statistics.speakerWordCount" , Namespace="DravaDor" )]
	[System.ServiceModel.XmlSerializerFormat]
public class SdtVideoIndex_sumIns_statistics_speakerWordCount : GxUserType
{
	[NonSerialized]
	private static System.Collections.Hashtable mapper ;
	[XmlIgnore][System.Xml.Serialization.SoapIgnore]
	static GXTypeInfo _typeProps ;

	public SdtVideoIndex_sumIns_statistics_speakerWordCount( )
	{
	}

	public SdtVideoIndex_sumIns_statistics_speakerWordCount(IGxContext context)
	{
		this.context = context;	
		initialize();
	}

	/// <summary>
	/// Maps the JSON keys "1" and "10" to G0 and G00. Any other key returns null, because the
	/// Hashtable yields null for a missing entry.
	/// </summary>
	public override String JsonMap( String value )
	{
		if ( mapper == null )
		{
			mapper = new System.Collections.Hashtable();
			mapper["1"] = "G0" ;
			mapper["10"] = "G00" ;
		}
		return (String)(mapper[value]) ;
	}

	public override void ToJSON( )
	{
		ToJSON( true) ;
	}

	/// <summary>
	/// includeState is ignored. Both values are always written under "1" and "10", even when zero.
	/// </summary>
	public override void ToJSON(bool includeState)
	{
		AddObjectProperty("1", gxTpr_G0, false);


		AddObjectProperty("10", gxTpr_G00, false);

	}

	/// <summary>
	/// String view used only by XML/SOAP. The getter formats with the invariant culture, so a
	/// decimal point is written whatever the thread culture is. The setter parses with
	/// NumberUtil.Val and, unlike gxTpr_G0, does not call SetDirty.
	/// </summary>
	[SoapElement(ElementName="G0")]
	[XmlElement(ElementName="G0")]
	public string gxTpr_G0_double
	{
		get {
			return Convert.ToString(gxTv_SdtVideoIndex_sumIns_statistics_speakerWordCount_G0, CultureInfo.InvariantCulture);
		}
		set {
			gxTv_SdtVideoIndex_sumIns_statistics_speakerWordCount_G0 =NumberUtil.Val( value);
		}
	
	}

	/// <summary>
	/// Decimal view used by code and ToJSON. It is excluded from XML, so the value appears there
	/// once, through the string property above.
	/// </summary>
	[SoapIgnore]
	[XmlIgnore]
	public  decimal gxTpr_G0
	{
		get { 
			return gxTv_SdtVideoIndex_sumIns_statistics_speakerWordCount_G0 ;
		}
		set { 
			gxTv_SdtVideoIndex_sumIns_statistics_speakerWordCount_G0 = value;
			SetDirty("G0");
		}
	
	}

	[SoapElement(ElementName="G00")]
	[XmlElement(ElementName="G00")]
	public string gxTpr_G00_double
	{
		get {
			return Convert.ToString(gxTv_SdtVideoIndex_sumIns_statistics_speakerWordCount_G00, CultureInfo.InvariantCulture);
		}
		set {
			gxTv_SdtVideoIndex_sumIns_statistics_speakerWordCount_G00 =NumberUtil.Val( value);
		}
	
	}

	[SoapIgnore]
	[XmlIgnore]
	public  decimal gxTpr_G00
	{
		get { 
			return gxTv_SdtVideoIndex_sumIns_statistics_speakerWordCount_G00 ;
		}
		set { 
			gxTv_SdtVideoIndex_sumIns_statistics_speakerWordCount_G00 = value;
			SetDirty("G00");
		}
	
	}

	public override bool ShouldSerializeSdtJson()
	{
		return true;}

	#region Static type members

	protected override GXTypeInfo TypeInfo
	{
		get
		{
			return _typeProps;
		}
		set
		{
			_typeProps=value;
		}
	}	
	#endregion Static type members
	/// <summary>
	/// Nothing to reset, because the decimal fields already start at 0 with either constructor.
	/// </summary>
	public void initialize()
	{

		return  ;
	}

	#region Declaration

	protected  decimal gxTv_SdtVideoIndex_sumIns_statistics_speakerWordCount_G0 ;
	protected  decimal gxTv_SdtVideoIndex_sumIns_statistics_speakerWordCount_G00 ;
	#endregion Declaration
}
#region Rest interface
/// <summary>
/// Data-contract wrapper that holds no values of its own and forwards every read and write to the
/// wrapped instance through sdt.
/// </summary>
[DataContract(Name = @"VideoIndex.sumIns.statistics.speakerWordCount", Namespace = "DravaDor")]
[GxJsonSerialization("default")]
public class SdtVideoIndex_sumIns_statistics_speakerWordCount_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_sumIns_statistics_speakerWordCount>, System.Web.SessionState.IRequiresSessionState
{
	public SdtVideoIndex_sumIns_statistics_speakerWordCount_RESTInterface( ) : base()
	{	
	}

	public SdtVideoIndex_sumIns_statistics_speakerWordCount_RESTInterface( SdtVideoIndex_sumIns_statistics_speakerWordCount psdt ) : base(psdt)
	{	
	}

	/// <summary>
	/// The getter formats with 5 decimals in a width of 10, and LTrim removes the left padding, so
	/// 3 comes out as 3.00000. The setter parses with "." as the decimal separator and goes through
	/// gxTpr_G0, so SetDirty runs.
	/// </summary>
	[DataMember(Name="1", Order=0)]
	public string gxTpr_G0
	{
		get {
			return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_G0, 10, 5));
		}
		set {
			sdt.gxTpr_G0 = NumberUtil.Val( value, ".");
		}
	}

	[DataMember(Name="10", Order=1)]
	public string gxTpr_G00
	{
		get {
			return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_G00, 10, 5));
		}
		set {
			sdt.gxTpr_G00 = NumberUtil.Val( value, ".");
		}
	}


	/// <summary>
	/// Typed access to the base Sdt, cast to this item type.
	/// </summary>
	public SdtVideoIndex_sumIns_statistics_speakerWordCount sdt
	{
		get { 
			return (SdtVideoIndex_sumIns_statistics_speakerWordCount)Sdt;
		}
		set { 
			Sdt = value;
		}
	}

	/// <summary>
	/// DataContract deserialization does not run constructors, so this creates the wrapped instance
	/// before any member is set. It uses the parameterless constructor, so no context is attached.
	/// </summary>
	[OnDeserializing]
	void checkSdt( StreamingContext ctx )
	{
		if ( sdt == null )
		{
			sdt = new SdtVideoIndex_sumIns_statistics_speakerWordCount() ;
		}
	}
}
#endregion
}
