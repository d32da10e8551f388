/*
 * Models one entry of a query response's results list for XML, SOAP and JSON: a type string and a
 * nested list of SdtQueryResponse_resultsItem_resultItem objects. SdtQueryResponse_resultsItem
 * keeps the data and writes its own JSON. SdtQueryResponse_resultsItem_RESTInterface wraps one
 * instance for DataContract serialization and forwards every member to it through the sdt
 * property. The result list is created lazily, so whether it exists, and whether it holds items,
 * decides what ToJSON and the REST wrapper emit.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis
{
  [Serializable]
  [XmlType(TypeName ="QueryResponse.resultsItem", Namespace="DravaDor")]
  [XmlRoot(ElementName="QueryResponse.resultsItem")]
  [XmlSerializerFormat]
  public class SdtQueryResponse_resultsItem : GxUserType
  {
    /// <summary>
    /// Clears only Type and leaves context unset; checkSdt in the REST wrapper creates instances
    /// through this constructor.
    /// </summary>
    public SdtQueryResponse_resultsItem( )
    {
      /* Constructor for serialization */
      gxTv_SdtQueryResponse_resultsItem_Type = "";
    }

    public SdtQueryResponse_resultsItem(IGxContext context)
    {
      this.context = context;
      initialize();
    }

    #region JsonMapper
    /// <summary>
    /// Reads a static table shared by every instance; the Hashtable indexer returns null for a
    /// missing key, so any name without an entry maps to null.
    /// </summary>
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
    /// type is always written, even when empty; result is written only when the list field is
    /// non-null, so a list that exists but is empty still goes out.
    /// </summary>
    public override void ToJSON(bool includeState)
    {
      AddObjectProperty("type", gxTpr_Type, false);
      if ( gxTv_SdtQueryResponse_resultsItem_Result != null )
      {
      AddObjectProperty("result", gxTv_SdtQueryResponse_resultsItem_Result, false);
      }
      return;
    }
    #endregion

    #region Properties

    [XmlElement(ElementName="type")]
    [SoapElement(ElementName="type")]
    public  string gxTpr_Type
    {
      get {
        return gxTv_SdtQueryResponse_resultsItem_Type ;
      }

      set {
         gxTv_SdtQueryResponse_resultsItem_Type = (string)(value);
         SetDirty("Type");
      }
      
    }

    [XmlArray(ElementName="result")]
    [XmlArrayItem(ElementName="resultItem" , IsNullable=false )]
    [SoapElement(ElementName="result")]
    public GXBaseCollection<SdtQueryResponse_resultsItem_resultItem> gxTpr_Result
    {
      // Reading creates an empty list when none exists and marks Result dirty, so even a read-only
      // access makes ToJSON emit result.
      get{
              if (gxTv_SdtQueryResponse_resultsItem_Result == null)
              {
				  gxTv_SdtQueryResponse_resultsItem_Result = new GXBaseCollection<SdtQueryResponse_resultsItem_resultItem>(context, "QueryResponse.resultsItem.resultItem", "");
              }
              SetDirty("Result");
              return gxTv_SdtQueryResponse_resultsItem_Result;
           }
      set {
            gxTv_SdtQueryResponse_resultsItem_Result_N = false;
            gxTv_SdtQueryResponse_resultsItem_Result = value;
            SetDirty("Result");
           }
    }

    public void gxTv_SdtQueryResponse_resultsItem_Result_SetNull()
    {
      gxTv_SdtQueryResponse_resultsItem_Result_N = true;
      gxTv_SdtQueryResponse_resultsItem_Result = null;
    }

    /// <summary>
    /// Tests the reference, not the _N flag, which initialize and SetNull set and the setter
    /// clears.
    /// </summary>
    public bool gxTv_SdtQueryResponse_resultsItem_Result_IsNull()
    {
      return (gxTv_SdtQueryResponse_resultsItem_Result==null) ;
    }
    /// <summary>
    /// Requires at least one item; the REST wrapper uses this to turn an empty or missing list into
    /// null.
    /// </summary>
    public bool ShouldSerializegxTpr_Result_GxSimpleCollection_Json()
    {
      return gxTv_SdtQueryResponse_resultsItem_Result != null && gxTv_SdtQueryResponse_resultsItem_Result.Count > 0 ;
    }
    public override bool ShouldSerializeSdtJson( )
    {
      return true ;
    }



    #endregion

    #region Declaration

    protected String gxTv_SdtQueryResponse_resultsItem_Type;
    protected GXBaseCollection<SdtQueryResponse_resultsItem_resultItem> gxTv_SdtQueryResponse_resultsItem_Result = null ;
    protected bool gxTv_SdtQueryResponse_resultsItem_Result_N ;
    #endregion

    #region GxUnknownProperties
	/// <summary>
	/// Backed by a static field, so a value set through one instance is seen by every instance of
	/// this class.
	/// </summary>
	protected override GXTypeInfo TypeInfo
	{
		get { return _typeProps;  }
		set { _typeProps = value; }
	}
    #endregion

    public void initialize( )
    {
      gxTv_SdtQueryResponse_resultsItem_Type = "";
      gxTv_SdtQueryResponse_resultsItem_Result_N = true;
      return  ;
    }

    #region Apply Metadata

    private static Hashtable mapper;
    [XmlIgnore, SoapIgnore]
    private static GXTypeInfo _typeProps;

    #endregion
  }

  [DataContract(Name = @"QueryResponse.resultsItem", Namespace = "DravaDor")]
  [GxJsonSerialization("wrapped")]
  public class SdtQueryResponse_resultsItem_RESTInterface : GxGenericCollectionItem<SdtQueryResponse_resultsItem>, System.Web.SessionState.IRequiresSessionState
  {
    public SdtQueryResponse_resultsItem_RESTInterface() : base()
    {
    }

    public SdtQueryResponse_resultsItem_RESTInterface( SdtQueryResponse_resultsItem psdt ) : base(psdt)
    {
    }

    #region Rest Properties
    [System.Runtime.Serialization.DataMemberAttribute(Name="type", Order=0)]
    public  string gxTpr_Type
    {
      get {
        return sdt.gxTpr_Type ;
      }

      set {
        sdt.gxTpr_Type = (string)(value);
      }
      
    }

    /// <summary>
    /// With EmitDefaultValue false, the null returned for an empty list keeps result out of the
    /// output. The setter reads sdt.gxTpr_Result, which creates the list if absent, and passes it
    /// to value.LoadCollection.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="result", Order=1, EmitDefaultValue=false)]
    public GxGenericCollection<SdtQueryResponse_resultsItem_resultItem_RESTInterface> gxTpr_Result
    {
      get {
        if (sdt.ShouldSerializegxTpr_Result_GxSimpleCollection_Json()) return new GxGenericCollection<SdtQueryResponse_resultsItem_resultItem_RESTInterface>(sdt.gxTpr_Result) ; else return null;
      }

      set {
        value.LoadCollection(sdt.gxTpr_Result);
      }
    }


    #endregion
    /// <summary>
    /// Runs before DataContract deserialization fills members, giving the forwarding setters an SDT
    /// to write into.
    /// </summary>
    [System.Runtime.Serialization.OnDeserializing]
    void checkSdt( StreamingContext ctx )
    {
      if ( sdt == null )
      {
        sdt = new SdtQueryResponse_resultsItem() ;
      }
    }

    public SdtQueryResponse_resultsItem sdt
    {
      get { 
        return (SdtQueryResponse_resultsItem)Sdt;
      }

      set { 
        Sdt = value;
      }
    }

  }

}
