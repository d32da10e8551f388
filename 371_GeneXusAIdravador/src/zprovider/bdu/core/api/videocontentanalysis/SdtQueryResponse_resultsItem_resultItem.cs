/*
 * Models one result item inside a results entry: an attribute string, a decimal confidence, a
 * source string and a list of SdtQueryResponse_resultsItem_resultItem_timeItem spans.
 * SdtQueryResponse_resultsItem_resultItem holds the values and writes its own JSON.
 * SdtQueryResponse_resultsItem_resultItem_RESTInterface wraps one instance for DataContract
 * serialization and forwards to it through sdt. Confidence is kept as a decimal but reaches XML
 * and REST as text, each path with its own number format. The time list is created lazily, so its
 * presence governs what is emitted.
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
  [XmlType(TypeName ="QueryResponse.resultsItem.resultItem", Namespace="DravaDor")]
  [XmlRoot(ElementName="QueryResponse.resultsItem.resultItem")]
  [XmlSerializerFormat]
  public class SdtQueryResponse_resultsItem_resultItem : GxUserType
  {
    /// <summary>
    /// Clears the two strings only; confidence keeps the decimal default of 0 and the time list
    /// stays null.
    /// </summary>
    public SdtQueryResponse_resultsItem_resultItem( )
    {
      /* Constructor for serialization */
      gxTv_SdtQueryResponse_resultsItem_resultItem_Attribute = "";
      gxTv_SdtQueryResponse_resultsItem_resultItem_Source = "";
    }

    public SdtQueryResponse_resultsItem_resultItem(IGxContext context)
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
    /// Writes attribute, confidence and source every time, reading confidence through the decimal
    /// property; time goes out only when the list field is non-null, even if it has no items.
    /// </summary>
    public override void ToJSON(bool includeState)
    {
      AddObjectProperty("attribute", gxTpr_Attribute, false);
      AddObjectProperty("confidence", gxTpr_Confidence, false);
      AddObjectProperty("source", gxTpr_Source, false);
      if ( gxTv_SdtQueryResponse_resultsItem_resultItem_Time != null )
      {
      AddObjectProperty("time", gxTv_SdtQueryResponse_resultsItem_resultItem_Time, false);
      }
      return;
    }
    #endregion

    #region Properties

    [XmlElement(ElementName="attribute")]
    [SoapElement(ElementName="attribute")]
    public  string gxTpr_Attribute
    {
      get {
        return gxTv_SdtQueryResponse_resultsItem_resultItem_Attribute ;
      }

      set {
         gxTv_SdtQueryResponse_resultsItem_resultItem_Attribute = (string)(value);
         SetDirty("Attribute");
      }
      
    }

    /// <summary>
    /// XML and SOAP see confidence only through this string form. The getter formats with the
    /// invariant culture, so 0.85m is written as 0.85 whatever the thread culture. The setter
    /// stores the parsed value directly and, unlike gxTpr_Confidence, does not call SetDirty.
    /// </summary>
    [SoapElement(ElementName="confidence" )]
    [XmlElement(ElementName="confidence"   )]
    public  string gxTpr_Confidence_double
    {
      get {
        return Convert.ToString( gxTv_SdtQueryResponse_resultsItem_resultItem_Confidence, CultureInfo.InvariantCulture);
      }

      set {
         gxTv_SdtQueryResponse_resultsItem_resultItem_Confidence = NumberUtil.Val( value);
      }
      
    }

    /// <summary>
    /// Hidden from XML and SOAP so confidence is not serialized twice; this is the member ToJSON
    /// and the REST wrapper read.
    /// </summary>
    [XmlIgnore, SoapIgnore]
    
    public  decimal gxTpr_Confidence
    {
      get {
        return gxTv_SdtQueryResponse_resultsItem_resultItem_Confidence ;
      }

      set {
         gxTv_SdtQueryResponse_resultsItem_resultItem_Confidence = (decimal)(value);
         SetDirty("Confidence");
      }
      
    }

    [XmlElement(ElementName="source")]
    [SoapElement(ElementName="source")]
    public  string gxTpr_Source
    {
      get {
        return gxTv_SdtQueryResponse_resultsItem_resultItem_Source ;
      }

      set {
         gxTv_SdtQueryResponse_resultsItem_resultItem_Source = (string)(value);
         SetDirty("Source");
      }
      
    }

    [XmlArray(ElementName="time")]
    [XmlArrayItem(ElementName="timeItem" , IsNullable=false )]
    [SoapElement(ElementName="time")]
    public GXBaseCollection<SdtQueryResponse_resultsItem_resultItem_timeItem> gxTpr_Time
    {
      // Reading creates an empty list when absent and marks Time dirty, so a mere read makes
      // ToJSON emit an empty time array.
      get{
              if (gxTv_SdtQueryResponse_resultsItem_resultItem_Time == null)
              {
				  gxTv_SdtQueryResponse_resultsItem_resultItem_Time = new GXBaseCollection<SdtQueryResponse_resultsItem_resultItem_timeItem>(context, "QueryResponse.resultsItem.resultItem.timeItem", "");
              }
              SetDirty("Time");
              return gxTv_SdtQueryResponse_resultsItem_resultItem_Time;
           }
      set {
            gxTv_SdtQueryResponse_resultsItem_resultItem_Time_N = false;
            gxTv_SdtQueryResponse_resultsItem_resultItem_Time = value;
            SetDirty("Time");
           }
    }

    public void gxTv_SdtQueryResponse_resultsItem_resultItem_Time_SetNull()
    {
      gxTv_SdtQueryResponse_resultsItem_resultItem_Time_N = true;
      gxTv_SdtQueryResponse_resultsItem_resultItem_Time = null;
    }

    /// <summary>
    /// Checks the reference only; the _N flag, set by initialize and SetNull and cleared by the
    /// setter, is not consulted.
    /// </summary>
    public bool gxTv_SdtQueryResponse_resultsItem_resultItem_Time_IsNull()
    {
      return (gxTv_SdtQueryResponse_resultsItem_resultItem_Time==null) ;
    }
    /// <summary>
    /// True only for a non-null list with at least one item; the REST wrapper turns every other
    /// case into null.
    /// </summary>
    public bool ShouldSerializegxTpr_Time_GxSimpleCollection_Json()
    {
      return gxTv_SdtQueryResponse_resultsItem_resultItem_Time != null && gxTv_SdtQueryResponse_resultsItem_resultItem_Time.Count > 0 ;
    }
    public override bool ShouldSerializeSdtJson( )
    {
      return true ;
    }



    #endregion

    #region Declaration

    protected String gxTv_SdtQueryResponse_resultsItem_resultItem_Attribute;
    protected decimal gxTv_SdtQueryResponse_resultsItem_resultItem_Confidence;
    protected String gxTv_SdtQueryResponse_resultsItem_resultItem_Source;
    protected GXBaseCollection<SdtQueryResponse_resultsItem_resultItem_timeItem> gxTv_SdtQueryResponse_resultsItem_resultItem_Time = null ;
    protected bool gxTv_SdtQueryResponse_resultsItem_resultItem_Time_N ;
    #endregion

    #region GxUnknownProperties
	/// <summary>
	/// Static backing field: a value set through one instance is shared by all instances of this
	/// class.
	/// </summary>
	protected override GXTypeInfo TypeInfo
	{
		get { return _typeProps;  }
		set { _typeProps = value; }
	}
    #endregion

    public void initialize( )
    {
      gxTv_SdtQueryResponse_resultsItem_resultItem_Attribute = "";
      gxTv_SdtQueryResponse_resultsItem_resultItem_Source = "";
      gxTv_SdtQueryResponse_resultsItem_resultItem_Time_N = true;
      return  ;
    }

    #region Apply Metadata

    private static Hashtable mapper;
    [XmlIgnore, SoapIgnore]
    private static GXTypeInfo _typeProps;

    #endregion
  }

  [DataContract(Name = @"QueryResponse.resultsItem.resultItem", Namespace = "DravaDor")]
  [GxJsonSerialization("wrapped")]
  public class SdtQueryResponse_resultsItem_resultItem_RESTInterface : GxGenericCollectionItem<SdtQueryResponse_resultsItem_resultItem>, System.Web.SessionState.IRequiresSessionState
  {
    public SdtQueryResponse_resultsItem_resultItem_RESTInterface() : base()
    {
    }

    public SdtQueryResponse_resultsItem_resultItem_RESTInterface( SdtQueryResponse_resultsItem_resultItem psdt ) : base(psdt)
    {
    }

    #region Rest Properties
    [System.Runtime.Serialization.DataMemberAttribute(Name="attribute", Order=0)]
    public  string gxTpr_Attribute
    {
      get {
        return sdt.gxTpr_Attribute ;
      }

      set {
        sdt.gxTpr_Attribute = (string)(value);
      }
      
    }

    /// <summary>
    /// REST clients see confidence as text with five decimals. Str formats it to width 10 with 5
    /// decimals and LTrim drops the left padding, so 0.85 becomes 0.85000. The setter parses with
    /// '.' as the decimal separator.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="confidence", Order=1)]
    public  string gxTpr_Confidence
    {
      get {
        return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5)) ;
      }

      set {
        sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
      }
      
    }

    [System.Runtime.Serialization.DataMemberAttribute(Name="source", Order=2)]
    public  string gxTpr_Source
    {
      get {
        return sdt.gxTpr_Source ;
      }

      set {
        sdt.gxTpr_Source = (string)(value);
      }
      
    }

    /// <summary>
    /// Yields a new wrapper over the SDT's items when the list has any and null otherwise, and
    /// EmitDefaultValue false then omits time. The setter fetches sdt.gxTpr_Time, creating it if
    /// missing, and hands it to value.LoadCollection.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="time", Order=3, EmitDefaultValue=false)]
    public GxGenericCollection<SdtQueryResponse_resultsItem_resultItem_timeItem_RESTInterface> gxTpr_Time
    {
      get {
        if (sdt.ShouldSerializegxTpr_Time_GxSimpleCollection_Json()) return new GxGenericCollection<SdtQueryResponse_resultsItem_resultItem_timeItem_RESTInterface>(sdt.gxTpr_Time) ; else return null;
      }

      set {
        value.LoadCollection(sdt.gxTpr_Time);
      }
    }


    #endregion
    /// <summary>
    /// Provides an SDT before DataContract deserialization sets members, since every forwarding
    /// property dereferences sdt.
    /// </summary>
    [System.Runtime.Serialization.OnDeserializing]
    void checkSdt( StreamingContext ctx )
    {
      if ( sdt == null )
      {
        sdt = new SdtQueryResponse_resultsItem_resultItem() ;
      }
    }

    public SdtQueryResponse_resultsItem_resultItem sdt
    {
      get { 
        return (SdtQueryResponse_resultsItem_resultItem)Sdt;
      }

      set { 
        Sdt = value;
      }
    }

  }

}
