/*
 * Models one time span of a result item as two decimal values, start and end, for XML, SOAP and
 * JSON. SdtQueryResponse_resultsItem_resultItem_timeItem stores them, and
 * SdtQueryResponse_resultsItem_resultItem_timeItem_RESTInterface wraps one instance for
 * DataContract serialization through sdt. Each value has a decimal property that ToJSON uses, plus
 * a string form for each channel. XML and SOAP get invariant-culture text, and REST gets fixed
 * five-decimal text.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis
{
  [Serializable]
  [XmlType(TypeName ="QueryResponse.resultsItem.resultItem.timeItem", Namespace="DravaDor")]
  [XmlRoot(ElementName="QueryResponse.resultsItem.resultItem.timeItem")]
  [XmlSerializerFormat]
  public class SdtQueryResponse_resultsItem_resultItem_timeItem : GxUserType
  {
    /// <summary>
    /// Sets nothing, so start and end begin at the decimal default of 0; initialize below does
    /// nothing either.
    /// </summary>
    public SdtQueryResponse_resultsItem_resultItem_timeItem( )
    {
      /* Constructor for serialization */
    }

    public SdtQueryResponse_resultsItem_resultItem_timeItem(IGxContext context)
    {
      this.context = context;
      initialize();
    }

    #region JsonMapper
    public override String JsonMap( String value )
    {
      if ( mapper == null )
      {
         mapper = new Hashtable();
      }
      return (String)mapper[value]; ;
    }
    #endregion

    #region Json

    public override void ToJSON()
    {
      ToJSON(true) ;
       return;
    }

    /// <summary>
    /// Writes both keys on every call with their decimal values, so an untouched span yields a
    /// start and end of 0.
    /// </summary>
    public override void ToJSON(bool includeState)
    {
      AddObjectProperty("start", gxTpr_Start, false);
      AddObjectProperty("end", gxTpr_End, false);
      return;
    }
    #endregion

    #region Properties

    /// <summary>
    /// The XML and SOAP form of start. The getter uses the invariant culture, so 12.5m becomes 12.5
    /// with a dot in any locale. The setter parses into the field without calling SetDirty, unlike
    /// gxTpr_Start.
    /// </summary>
    [SoapElement(ElementName="start" )]
    [XmlElement(ElementName="start"   )]
    public  string gxTpr_Start_double
    {
      get {
        return Convert.ToString( gxTv_SdtQueryResponse_resultsItem_resultItem_timeItem_Start, CultureInfo.InvariantCulture);
      }

      set {
         gxTv_SdtQueryResponse_resultsItem_resultItem_timeItem_Start = NumberUtil.Val( value);
      }
      
    }

    /// <summary>
    /// Excluded from XML and SOAP so start is serialized once, through the string form.
    /// </summary>
    [XmlIgnore, SoapIgnore]
    
    public  decimal gxTpr_Start
    {
      get {
        return gxTv_SdtQueryResponse_resultsItem_resultItem_timeItem_Start ;
      }

      set {
         gxTv_SdtQueryResponse_resultsItem_resultItem_timeItem_Start = (decimal)(value);
         SetDirty("Start");
      }
      
    }

    [SoapElement(ElementName="end" )]
    [XmlElement(ElementName="end"   )]
    public  string gxTpr_End_double
    {
      get {
        return Convert.ToString( gxTv_SdtQueryResponse_resultsItem_resultItem_timeItem_End, CultureInfo.InvariantCulture);
      }

      set {
         gxTv_SdtQueryResponse_resultsItem_resultItem_timeItem_End = NumberUtil.Val( value);
      }
      
    }

    [XmlIgnore, SoapIgnore]
    
    public  decimal gxTpr_End
    {
      get {
        return gxTv_SdtQueryResponse_resultsItem_resultItem_timeItem_End ;
      }

      set {
         gxTv_SdtQueryResponse_resultsItem_resultItem_timeItem_End = (decimal)(value);
         SetDirty("End");
      }
      
    }

    public override bool ShouldSerializeSdtJson( )
    {
      return true ;
    }



    #endregion

    #region Declaration

    /// <summary>
    /// Start and end are stored independently; nothing here compares them or limits their range.
    /// </summary>
    protected decimal gxTv_SdtQueryResponse_resultsItem_resultItem_timeItem_Start;
    protected decimal gxTv_SdtQueryResponse_resultsItem_resultItem_timeItem_End;
    #endregion

    #region GxUnknownProperties
	/// <summary>
	/// Backed by a static field shared by all instances of this class.
	/// </summary>
	protected override GXTypeInfo TypeInfo
	{
		get { return _typeProps;  }
		set { _typeProps = value; }
	}
    #endregion

    public void initialize( )
    {
      return  ;
    }

    #region Apply Metadata

    private static Hashtable mapper;
    [XmlIgnore, SoapIgnore]
    private static GXTypeInfo _typeProps;

    #endregion
  }

  [DataContract(Name = @"QueryResponse.resultsItem.resultItem.timeItem", Namespace = "DravaDor")]
  [GxJsonSerialization("wrapped")]
  public class SdtQueryResponse_resultsItem_resultItem_timeItem_RESTInterface : GxGenericCollectionItem<SdtQueryResponse_resultsItem_resultItem_timeItem>, System.Web.SessionState.IRequiresSessionState
  {
    public SdtQueryResponse_resultsItem_resultItem_timeItem_RESTInterface() : base()
    {
    }

    public SdtQueryResponse_resultsItem_resultItem_timeItem_RESTInterface( SdtQueryResponse_resultsItem_resultItem_timeItem psdt ) : base(psdt)
    {
    }

    #region Rest Properties
    /// <summary>
    /// Formats start to width 10 with 5 decimals and strips the left padding, so 12.5 is sent as
    /// 12.50000. Incoming text is parsed with '.' as the decimal separator.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="start", Order=0)]
    public  string gxTpr_Start
    {
      get {
        return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Start, 10, 5)) ;
      }

      set {
        sdt.gxTpr_Start = NumberUtil.Val( value, ".");
      }
      
    }

    /// <summary>
    /// End uses the same format and parsing as start.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="end", Order=1)]
    public  string gxTpr_End
    {
      get {
        return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_End, 10, 5)) ;
      }

      set {
        sdt.gxTpr_End = NumberUtil.Val( value, ".");
      }
      
    }


    #endregion
    /// <summary>
    /// Supplies an SDT before DataContract deserialization sets start and end, since both
    /// forwarding setters dereference sdt.
    /// </summary>
    [System.Runtime.Serialization.OnDeserializing]
    void checkSdt( StreamingContext ctx )
    {
      if ( sdt == null )
      {
        sdt = new SdtQueryResponse_resultsItem_resultItem_timeItem() ;
      }
    }

    public SdtQueryResponse_resultsItem_resultItem_timeItem sdt
    {
      get { 
        return (SdtQueryResponse_resultsItem_resultItem_timeItem)Sdt;
      }

      set { 
        Sdt = value;
      }
    }

  }

}
