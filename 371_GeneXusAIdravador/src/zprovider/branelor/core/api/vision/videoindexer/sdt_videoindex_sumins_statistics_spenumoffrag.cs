/*
 * Stores two decimal values under the JSON keys "1" and "10", which the class calls G0 and G00,
 * and a REST wrapper exposes them to data-contract serialization as text. Both classes carry the
 * GxJsonName speakerNumberOfFragments, while the XML names use the shorter speNumOfFrag form.
 * Values enter the inner class through the decimal properties, which mark them dirty, or through
 * the XML string properties, which do not. The wrapper forwards every access to one wrapped
 * instance, which it creates itself if deserialization starts without one.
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
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer {
[Serializable]
	[XmlRoot(ElementName="VideoIndex.sumIns.statistics.speNumOfFrag")]
	[XmlType(TypeName="VideoIndex.sumIns.statistics.speNumOfFrag" , Namespace="DravaDor" )]
	[GxJsonName("speakerNumberOfFragments")]
	[System.ServiceModel.XmlSerializerFormat]
public class SdtVideoIndex_sumIns_statistics_speNumOfFrag : GxUserType
{
	[NonSerialized]
	private static System.Collections.Hashtable mapper ;
	[XmlIgnore][System.Xml.Serialization.SoapIgnore]
	static GXTypeInfo _typeProps ;

	public SdtVideoIndex_sumIns_statistics_speNumOfFrag( )
	{
	}

	public SdtVideoIndex_sumIns_statistics_speNumOfFrag(IGxContext context)
	{
		this.context = context;	
		initialize();
	}

	/// <summary>
	/// JSON key "1" becomes G0 and "10" becomes G00. Any other key finds no entry, and the cast
	/// turns the missing value into null.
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
	/// Ignores includeState and always emits both values, including zeros.
	/// </summary>
	public override void ToJSON(bool includeState)
	{
		AddObjectProperty("1", gxTpr_G0, false);


		AddObjectProperty("10", gxTpr_G00, false);

	}

	/// <summary>
	/// Exposes G0 to XML as text. Output uses the invariant culture so the separator is always a
	/// point. Input goes through NumberUtil.Val straight into the field, skipping SetDirty.
	/// </summary>
	[SoapElement(ElementName="G0")]
	[XmlElement(ElementName="G0")]
	public string gxTpr_G0_double
	{
		get {
			return Convert.ToString(gxTv_SdtVideoIndex_sumIns_statistics_speNumOfFrag_G0, CultureInfo.InvariantCulture);
		}
		set {
			gxTv_SdtVideoIndex_sumIns_statistics_speNumOfFrag_G0 =NumberUtil.Val( value);
		}
	
	}

	/// <summary>
	/// Hidden from XML so the value is serialized only through its string twin. Code and ToJSON
	/// read this decimal form.
	/// </summary>
	[SoapIgnore]
	[XmlIgnore]
	public  decimal gxTpr_G0
	{
		get { 
			return gxTv_SdtVideoIndex_sumIns_statistics_speNumOfFrag_G0 ;
		}
		set { 
			gxTv_SdtVideoIndex_sumIns_statistics_speNumOfFrag_G0 = value;
			SetDirty("G0");
		}
	
	}

	[SoapElement(ElementName="G00")]
	[XmlElement(ElementName="G00")]
	public string gxTpr_G00_double
	{
		get {
			return Convert.ToString(gxTv_SdtVideoIndex_sumIns_statistics_speNumOfFrag_G00, CultureInfo.InvariantCulture);
		}
		set {
			gxTv_SdtVideoIndex_sumIns_statistics_speNumOfFrag_G00 =NumberUtil.Val( value);
		}
	
	}

	[SoapIgnore]
	[XmlIgnore]
	public  decimal gxTpr_G00
	{
		get { 
			return gxTv_SdtVideoIndex_sumIns_statistics_speNumOfFrag_G00 ;
		}
		set { 
			gxTv_SdtVideoIndex_sumIns_statistics_speNumOfFrag_G00 = value;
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
	/// Empty, because both decimals default to 0 and no other state exists.
	/// </summary>
	public void initialize()
	{

		return  ;
	}

	#region Declaration

	protected  decimal gxTv_SdtVideoIndex_sumIns_statistics_speNumOfFrag_G0 ;
	protected  decimal gxTv_SdtVideoIndex_sumIns_statistics_speNumOfFrag_G00 ;
	#endregion Declaration
}
#region Rest interface
/// <summary>
/// Owns no fields. Each DataMember reads and writes through sdt, so the wrapper and the wrapped
/// object always show the same values.
/// </summary>
[DataContract(Name = @"VideoIndex.sumIns.statistics.speNumOfFrag", Namespace = "DravaDor")]
[GxJsonSerialization("default")]
[GxJsonName("speakerNumberOfFragments")]
public class SdtVideoIndex_sumIns_statistics_speNumOfFrag_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_sumIns_statistics_speNumOfFrag>, System.Web.SessionState.IRequiresSessionState
{
	public SdtVideoIndex_sumIns_statistics_speNumOfFrag_RESTInterface( ) : base()
	{	
	}

	public SdtVideoIndex_sumIns_statistics_speNumOfFrag_RESTInterface( SdtVideoIndex_sumIns_statistics_speNumOfFrag psdt ) : base(psdt)
	{	
	}

	/// <summary>
	/// Output is the value with 5 decimals, right-aligned in 10 characters and then left-trimmed,
	/// so 12.5 becomes 12.50000. Input is parsed with a "." separator and stored through gxTpr_G0,
	/// which marks the field dirty.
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
	/// Casts the base Sdt to this item type, and assigns into it on set.
	/// </summary>
	public SdtVideoIndex_sumIns_statistics_speNumOfFrag sdt
	{
		get { 
			return (SdtVideoIndex_sumIns_statistics_speNumOfFrag)Sdt;
		}
		set { 
			Sdt = value;
		}
	}

	/// <summary>
	/// Runs before members are filled. Data-contract deserialization skips constructors, so without
	/// this step sdt would be null. The new instance comes from the parameterless constructor and
	/// so has no context.
	/// </summary>
	[OnDeserializing]
	void checkSdt( StreamingContext ctx )
	{
		if ( sdt == null )
		{
			sdt = new SdtVideoIndex_sumIns_statistics_speNumOfFrag() ;
		}
	}
}
#endregion
}
