/*
 * Holds one video record as string and boolean fields plus a nested insights object, and moves it
 * to and from JSON and XML/SOAP. Each public gxTpr_ property reads or writes its backing field,
 * and its setter calls SetDirty so the base type can tell which values were assigned. ToJSON
 * writes every value under its long JSON name, and JsonMap turns ten of those long names back into
 * the short property suffixes used inside the class. The insights object is created on first read
 * and also has a separate null flag, which initialize and SetNull set and which the getter and
 * setter clear.
 */
using System;
using System.Collections;
using System.Security.Permissions;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Xml.Serialization;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer {
/// <summary>
/// XML and SOAP use short element names such as procProg and thumbId, while JSON uses longer ones
/// such as processingProgress, so the two formats do not share names for the same value.
/// </summary>
[Serializable]
	[XmlRoot(ElementName="VideoIndex.iVideo")]
	[XmlType(TypeName="VideoIndex.iVideo" , Namespace="DravaDor" )]
	[System.ServiceModel.XmlSerializerFormat]
public class SdtVideoIndex_iVideo : GxUserType
{
	/// <summary>
	/// Static, so one table serves every instance; it is filled on the first JsonMap call and
	/// reused after that.
	/// </summary>
	[NonSerialized]
	private static System.Collections.Hashtable mapper ;
	/// <summary>
	/// Type metadata kept once per class rather than per object, read and written only through the
	/// TypeInfo override.
	/// </summary>
	[XmlIgnore][System.Xml.Serialization.SoapIgnore]
	static GXTypeInfo _typeProps ;

	/// <summary>
	/// Serializers can use this constructor because it takes no arguments. It empties every string
	/// field but leaves context unset and skips initialize, so the insights null flag keeps its
	/// default of false.
	/// </summary>
	public SdtVideoIndex_iVideo( )
	{
		/* Constructor for serialization */
		gxTv_SdtVideoIndex_iVideo_Accountid = "";

		gxTv_SdtVideoIndex_iVideo_Id = "";

		gxTv_SdtVideoIndex_iVideo_State = "";

		gxTv_SdtVideoIndex_iVideo_Privacymode = "";

		gxTv_SdtVideoIndex_iVideo_Procprog = "";

		gxTv_SdtVideoIndex_iVideo_Failurecode = "";

		gxTv_SdtVideoIndex_iVideo_Failuremsg = "";

		gxTv_SdtVideoIndex_iVideo_Externalid = "";

		gxTv_SdtVideoIndex_iVideo_Externalurl = "";

		gxTv_SdtVideoIndex_iVideo_Metadata = "";






		gxTv_SdtVideoIndex_iVideo_Thumbid = "";

		gxTv_SdtVideoIndex_iVideo_Puburl = "";

		gxTv_SdtVideoIndex_iVideo_Pubproxyurl = "";

		gxTv_SdtVideoIndex_iVideo_Viewtoken = "";



		gxTv_SdtVideoIndex_iVideo_Srclang = "";

		gxTv_SdtVideoIndex_iVideo_Lang = "";

		gxTv_SdtVideoIndex_iVideo_Idxpreset = "";

		gxTv_SdtVideoIndex_iVideo_Lingmodid = "";

	}

	/// <summary>
	/// The context is stored first because the insights getter later passes it to the nested
	/// object's constructor.
	/// </summary>
	public SdtVideoIndex_iVideo(IGxContext context)
	{
		this.context = context;	
		initialize();
	}

	/// <summary>
	/// Returns the internal suffix for a JSON name; for example, processingProgress gives Procprog.
	/// Names that differ from their internal form only in case, such as accountId or metadata, are
	/// not in the table, so the Hashtable lookup returns null for them.
	/// </summary>
	public override String JsonMap( String value )
	{
		if ( mapper == null )
		{
			mapper = new System.Collections.Hashtable();
			mapper["processingProgress"] = "Procprog" ;
			mapper["failureMessage"] = "Failuremsg" ;
			mapper["thumbnailId"] = "Thumbid" ;
			mapper["publishedUrl"] = "Puburl" ;
			mapper["publishedProxyUrl"] = "Pubproxyurl" ;
			mapper["detectSourceLanguage"] = "Detsrclang" ;
			mapper["sourceLanguage"] = "Srclang" ;
			mapper["language"] = "Lang" ;
			mapper["indexingPreset"] = "Idxpreset" ;
			mapper["linguisticModelId"] = "Lingmodid" ;
		}
		return (String)(mapper[value]) ;
	}

	/// <summary>
	/// Passes includeState as true. The overload below never reads that flag, so both calls give
	/// the same output.
	/// </summary>
	public override void ToJSON( )
	{
		ToJSON( true) ;
	}

	/// <summary>
	/// Writes values in declaration order. Strings are written even when empty and booleans even
	/// when false; insights is the only value that can be left out.
	/// </summary>
	public override void ToJSON(bool includeState)
	{
		AddObjectProperty("accountId", gxTpr_Accountid, false);


		AddObjectProperty("id", gxTpr_Id, false);


		AddObjectProperty("state", gxTpr_State, false);


		AddObjectProperty("privacyMode", gxTpr_Privacymode, false);


		AddObjectProperty("processingProgress", gxTpr_Procprog, false);


		AddObjectProperty("failureCode", gxTpr_Failurecode, false);


		AddObjectProperty("failureMessage", gxTpr_Failuremsg, false);


		AddObjectProperty("isAdult", gxTpr_Isadult, false);


		AddObjectProperty("externalId", gxTpr_Externalid, false);


		AddObjectProperty("externalUrl", gxTpr_Externalurl, false);


		AddObjectProperty("metadata", gxTpr_Metadata, false);

		// Reads the backing field rather than gxTpr_Insights. That getter would create an empty
		// insights object and mark it dirty, so an unset insights would then always be written.
		if ( gxTv_SdtVideoIndex_iVideo_Insights != null)
		{
			AddObjectProperty("insights", gxTv_SdtVideoIndex_iVideo_Insights, false);
		}

		AddObjectProperty("thumbnailId", gxTpr_Thumbid, false);


		AddObjectProperty("publishedUrl", gxTpr_Puburl, false);


		AddObjectProperty("publishedProxyUrl", gxTpr_Pubproxyurl, false);


		AddObjectProperty("viewToken", gxTpr_Viewtoken, false);


		AddObjectProperty("detectSourceLanguage", gxTpr_Detsrclang, false);


		AddObjectProperty("sourceLanguage", gxTpr_Srclang, false);


		AddObjectProperty("language", gxTpr_Lang, false);


		AddObjectProperty("indexingPreset", gxTpr_Idxpreset, false);


		AddObjectProperty("linguisticModelId", gxTpr_Lingmodid, false);

	}

	[SoapElement(ElementName="accountId")]
	[XmlElement(ElementName="accountId")]
	public string gxTpr_Accountid
	{
		get {
			return gxTv_SdtVideoIndex_iVideo_Accountid;
		}
		// Like every scalar setter in this class, it calls SetDirty on each assignment, even when
		// the new value equals the old one.
		set {
			gxTv_SdtVideoIndex_iVideo_Accountid = value;
			SetDirty("Accountid");
		}
	
	}

	[SoapElement(ElementName="id")]
	[XmlElement(ElementName="id")]
	public string gxTpr_Id
	{
		get {
			return gxTv_SdtVideoIndex_iVideo_Id;
		}
		set {
			gxTv_SdtVideoIndex_iVideo_Id = value;
			SetDirty("Id");
		}
	
	}

	[SoapElement(ElementName="state")]
	[XmlElement(ElementName="state")]
	public string gxTpr_State
	{
		get {
			return gxTv_SdtVideoIndex_iVideo_State;
		}
		set {
			gxTv_SdtVideoIndex_iVideo_State = value;
			SetDirty("State");
		}
	
	}

	[SoapElement(ElementName="privacyMode")]
	[XmlElement(ElementName="privacyMode")]
	public string gxTpr_Privacymode
	{
		get {
			return gxTv_SdtVideoIndex_iVideo_Privacymode;
		}
		set {
			gxTv_SdtVideoIndex_iVideo_Privacymode = value;
			SetDirty("Privacymode");
		}
	
	}

	/// <summary>
	/// The XML element is procProg, but ToJSON and JsonMap call the same value processingProgress.
	/// </summary>
	[SoapElement(ElementName="procProg")]
	[XmlElement(ElementName="procProg")]
	public string gxTpr_Procprog
	{
		get {
			return gxTv_SdtVideoIndex_iVideo_Procprog;
		}
		set {
			gxTv_SdtVideoIndex_iVideo_Procprog = value;
			SetDirty("Procprog");
		}
	
	}

	[SoapElement(ElementName="failureCode")]
	[XmlElement(ElementName="failureCode")]
	public string gxTpr_Failurecode
	{
		get {
			return gxTv_SdtVideoIndex_iVideo_Failurecode;
		}
		set {
			gxTv_SdtVideoIndex_iVideo_Failurecode = value;
			SetDirty("Failurecode");
		}
	
	}

	[SoapElement(ElementName="failureMsg")]
	[XmlElement(ElementName="failureMsg")]
	public string gxTpr_Failuremsg
	{
		get {
			return gxTv_SdtVideoIndex_iVideo_Failuremsg;
		}
		set {
			gxTv_SdtVideoIndex_iVideo_Failuremsg = value;
			SetDirty("Failuremsg");
		}
	
	}

	/// <summary>
	/// Neither constructor nor initialize assigns this boolean or detectSourceLanguage, so a new
	/// object starts with false for both.
	/// </summary>
	[SoapElement(ElementName="isAdult")]
	[XmlElement(ElementName="isAdult")]
	public bool gxTpr_Isadult
	{
		get {
			return gxTv_SdtVideoIndex_iVideo_Isadult;
		}
		set {
			gxTv_SdtVideoIndex_iVideo_Isadult = value;
			SetDirty("Isadult");
		}
	
	}

	[SoapElement(ElementName="externalId")]
	[XmlElement(ElementName="externalId")]
	public string gxTpr_Externalid
	{
		get {
			return gxTv_SdtVideoIndex_iVideo_Externalid;
		}
		set {
			gxTv_SdtVideoIndex_iVideo_Externalid = value;
			SetDirty("Externalid");
		}
	
	}

	[SoapElement(ElementName="externalUrl")]
	[XmlElement(ElementName="externalUrl")]
	public string gxTpr_Externalurl
	{
		get {
			return gxTv_SdtVideoIndex_iVideo_Externalurl;
		}
		set {
			gxTv_SdtVideoIndex_iVideo_Externalurl = value;
			SetDirty("Externalurl");
		}
	
	}

	[SoapElement(ElementName="metadata")]
	[XmlElement(ElementName="metadata")]
	public string gxTpr_Metadata
	{
		get {
			return gxTv_SdtVideoIndex_iVideo_Metadata;
		}
		set {
			gxTv_SdtVideoIndex_iVideo_Metadata = value;
			SetDirty("Metadata");
		}
	
	}

	[SoapElement(ElementName="insights")]
	[XmlElement(ElementName="insights")]
	public SdtVideoIndex_iVideo_insights gxTpr_Insights
	{
		// Reading has side effects. A missing object is created with this object's context, the
		// null flag is cleared and SetDirty runs, so just inspecting insights marks it as set and
		// makes ToJSON include it.
		get {
			if ( gxTv_SdtVideoIndex_iVideo_Insights == null )
			{
				gxTv_SdtVideoIndex_iVideo_Insights = new SdtVideoIndex_iVideo_insights(context);
			}
			gxTv_SdtVideoIndex_iVideo_Insights_N = false;
			SetDirty("Insights");
			return gxTv_SdtVideoIndex_iVideo_Insights ;
		}
		// The null flag is cleared before the assignment, even when value is null. In that case
		// the flag says not-null while the reference stays null.
		set {
			gxTv_SdtVideoIndex_iVideo_Insights_N = false;
			gxTv_SdtVideoIndex_iVideo_Insights = value;
			SetDirty("Insights");
		}
	
	}

	/// <summary>
	/// Sets the flag and drops the reference without calling SetDirty, unlike the setter.
	/// </summary>
	public  void gxTv_SdtVideoIndex_iVideo_Insights_SetNull()
	{
		gxTv_SdtVideoIndex_iVideo_Insights_N = true;
		gxTv_SdtVideoIndex_iVideo_Insights = null;
	}

	/// <summary>
	/// Checks only the reference and ignores the _N flag, so a null assigned through the setter
	/// also counts as null here.
	/// </summary>
	public bool gxTv_SdtVideoIndex_iVideo_Insights_IsNull()
	{
		return (gxTv_SdtVideoIndex_iVideo_Insights==null) ;
	}
	/// <summary>
	/// Returns true only when insights exists and the nested object's own ShouldSerializeSdtJson
	/// agrees. A null reference gives false without going through the creating getter.
	/// </summary>
	public bool ShouldSerializegxTpr_Insights_Json()
	{
		return (gxTv_SdtVideoIndex_iVideo_Insights != null && gxTv_SdtVideoIndex_iVideo_Insights.ShouldSerializeSdtJson());}

	[SoapElement(ElementName="thumbId")]
	[XmlElement(ElementName="thumbId")]
	public string gxTpr_Thumbid
	{
		get {
			return gxTv_SdtVideoIndex_iVideo_Thumbid;
		}
		set {
			gxTv_SdtVideoIndex_iVideo_Thumbid = value;
			SetDirty("Thumbid");
		}
	
	}

	[SoapElement(ElementName="pubUrl")]
	[XmlElement(ElementName="pubUrl")]
	public string gxTpr_Puburl
	{
		get {
			return gxTv_SdtVideoIndex_iVideo_Puburl;
		}
		set {
			gxTv_SdtVideoIndex_iVideo_Puburl = value;
			SetDirty("Puburl");
		}
	
	}

	[SoapElement(ElementName="pubProxyUrl")]
	[XmlElement(ElementName="pubProxyUrl")]
	public string gxTpr_Pubproxyurl
	{
		get {
			return gxTv_SdtVideoIndex_iVideo_Pubproxyurl;
		}
		set {
			gxTv_SdtVideoIndex_iVideo_Pubproxyurl = value;
			SetDirty("Pubproxyurl");
		}
	
	}

	[SoapElement(ElementName="viewToken")]
	[XmlElement(ElementName="viewToken")]
	public string gxTpr_Viewtoken
	{
		get {
			return gxTv_SdtVideoIndex_iVideo_Viewtoken;
		}
		set {
			gxTv_SdtVideoIndex_iVideo_Viewtoken = value;
			SetDirty("Viewtoken");
		}
	
	}

	[SoapElement(ElementName="detSrcLang")]
	[XmlElement(ElementName="detSrcLang")]
	public bool gxTpr_Detsrclang
	{
		get {
			return gxTv_SdtVideoIndex_iVideo_Detsrclang;
		}
		set {
			gxTv_SdtVideoIndex_iVideo_Detsrclang = value;
			SetDirty("Detsrclang");
		}
	
	}

	[SoapElement(ElementName="srcLang")]
	[XmlElement(ElementName="srcLang")]
	public string gxTpr_Srclang
	{
		get {
			return gxTv_SdtVideoIndex_iVideo_Srclang;
		}
		set {
			gxTv_SdtVideoIndex_iVideo_Srclang = value;
			SetDirty("Srclang");
		}
	
	}

	[SoapElement(ElementName="lang")]
	[XmlElement(ElementName="lang")]
	public string gxTpr_Lang
	{
		get {
			return gxTv_SdtVideoIndex_iVideo_Lang;
		}
		set {
			gxTv_SdtVideoIndex_iVideo_Lang = value;
			SetDirty("Lang");
		}
	
	}

	[SoapElement(ElementName="idxPreset")]
	[XmlElement(ElementName="idxPreset")]
	public string gxTpr_Idxpreset
	{
		get {
			return gxTv_SdtVideoIndex_iVideo_Idxpreset;
		}
		set {
			gxTv_SdtVideoIndex_iVideo_Idxpreset = value;
			SetDirty("Idxpreset");
		}
	
	}

	[SoapElement(ElementName="lingModId")]
	[XmlElement(ElementName="lingModId")]
	public string gxTpr_Lingmodid
	{
		get {
			return gxTv_SdtVideoIndex_iVideo_Lingmodid;
		}
		set {
			gxTv_SdtVideoIndex_iVideo_Lingmodid = value;
			SetDirty("Lingmodid");
		}
	
	}

	/// <summary>
	/// Returns true whatever fields were set, so this object is never skipped on that basis.
	/// </summary>
	public override bool ShouldSerializeSdtJson()
	{
		return true;}

	#region Static type members

	/// <summary>
	/// Both accessors use the static field, so setting it through one instance changes it for every
	/// instance of this class.
	/// </summary>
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
	/// Empties every string and marks insights as null. It leaves the insights reference and both
	/// booleans as they are, which on a fresh object from the context constructor are already null
	/// and false.
	/// </summary>
	public void initialize()
	{
		gxTv_SdtVideoIndex_iVideo_Accountid = "";
		gxTv_SdtVideoIndex_iVideo_Id = "";
		gxTv_SdtVideoIndex_iVideo_State = "";
		gxTv_SdtVideoIndex_iVideo_Privacymode = "";
		gxTv_SdtVideoIndex_iVideo_Procprog = "";
		gxTv_SdtVideoIndex_iVideo_Failurecode = "";
		gxTv_SdtVideoIndex_iVideo_Failuremsg = "";
		gxTv_SdtVideoIndex_iVideo_Externalid = "";
		gxTv_SdtVideoIndex_iVideo_Externalurl = "";
		gxTv_SdtVideoIndex_iVideo_Metadata = "";


		gxTv_SdtVideoIndex_iVideo_Insights_N = true;






		gxTv_SdtVideoIndex_iVideo_Thumbid = "";
		gxTv_SdtVideoIndex_iVideo_Puburl = "";
		gxTv_SdtVideoIndex_iVideo_Pubproxyurl = "";
		gxTv_SdtVideoIndex_iVideo_Viewtoken = "";



		gxTv_SdtVideoIndex_iVideo_Srclang = "";
		gxTv_SdtVideoIndex_iVideo_Lang = "";
		gxTv_SdtVideoIndex_iVideo_Idxpreset = "";
		gxTv_SdtVideoIndex_iVideo_Lingmodid = "";

		return  ;
	}

	#region Declaration

	protected  string gxTv_SdtVideoIndex_iVideo_Accountid ;
	protected  string gxTv_SdtVideoIndex_iVideo_Id ;
	protected  string gxTv_SdtVideoIndex_iVideo_State ;
	protected  string gxTv_SdtVideoIndex_iVideo_Privacymode ;
	protected  string gxTv_SdtVideoIndex_iVideo_Procprog ;
	protected  string gxTv_SdtVideoIndex_iVideo_Failurecode ;
	protected  string gxTv_SdtVideoIndex_iVideo_Failuremsg ;
	protected  bool gxTv_SdtVideoIndex_iVideo_Isadult ;
	protected  string gxTv_SdtVideoIndex_iVideo_Externalid ;
	protected  string gxTv_SdtVideoIndex_iVideo_Externalurl ;
	protected  string gxTv_SdtVideoIndex_iVideo_Metadata ;
	/// <summary>
	/// Stays null until it is read through gxTpr_Insights or assigned, and ToJSON omits it while it
	/// is null.
	/// </summary>
	protected  SdtVideoIndex_iVideo_insights gxTv_SdtVideoIndex_iVideo_Insights=null ;
	/// <summary>
	/// Null marker for insights. It is true after initialize or SetNull, and false after any read
	/// or write through gxTpr_Insights.
	/// </summary>
	protected  bool gxTv_SdtVideoIndex_iVideo_Insights_N ;
	protected  string gxTv_SdtVideoIndex_iVideo_Thumbid ;
	protected  string gxTv_SdtVideoIndex_iVideo_Puburl ;
	protected  string gxTv_SdtVideoIndex_iVideo_Pubproxyurl ;
	protected  string gxTv_SdtVideoIndex_iVideo_Viewtoken ;
	protected  bool gxTv_SdtVideoIndex_iVideo_Detsrclang ;
	protected  string gxTv_SdtVideoIndex_iVideo_Srclang ;
	protected  string gxTv_SdtVideoIndex_iVideo_Lang ;
	protected  string gxTv_SdtVideoIndex_iVideo_Idxpreset ;
	protected  string gxTv_SdtVideoIndex_iVideo_Lingmodid ;
	#endregion Declaration
}
}
