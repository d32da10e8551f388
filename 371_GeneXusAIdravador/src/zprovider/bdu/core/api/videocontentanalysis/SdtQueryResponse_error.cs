/*
 * Models the error part of a query response as three strings, code, message and requestId,
 * serialized to XML, SOAP and JSON. SdtQueryResponse_error keeps the values and writes its own
 * JSON. SdtQueryResponse_error_RESTInterface wraps one instance for DataContract serialization and
 * forwards each member unchanged to it through sdt.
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
  [XmlType(TypeName ="QueryResponse.error", Namespace="DravaDor")]
  [XmlRoot(ElementName="QueryResponse.error")]
  [XmlSerializerFormat]
  public class SdtQueryResponse_error : GxUserType
  {
    /// <summary>
    /// Sets all three strings to empty so none starts null; this path leaves context unset and is
    /// the one checkSdt in the REST wrapper uses.
    /// </summary>
    public SdtQueryResponse_error( )
    {
      /* Constructor for serialization */
      gxTv_SdtQueryResponse_error_Code = "";
      gxTv_SdtQueryResponse_error_Message = "";
      gxTv_SdtQueryResponse_error_Requestid = "";
    }

    public SdtQueryResponse_error(IGxContext context)
    {
      this.context = context;
      initialize();
    }

    #region JsonMapper
    /// <summary>
    /// Shares one lazily built static table across all instances; a key with no entry yields null
    /// from the Hashtable indexer.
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
    /// Writes all three keys on every call with no null or empty check, so an error with nothing
    /// set still outputs code, message and requestId as empty strings.
    /// </summary>
    public override void ToJSON(bool includeState)
    {
      AddObjectProperty("code", gxTpr_Code, false);
      AddObjectProperty("message", gxTpr_Message, false);
      AddObjectProperty("requestId", gxTpr_Requestid, false);
      return;
    }
    #endregion

    #region Properties

    [XmlElement(ElementName="code")]
    [SoapElement(ElementName="code")]
    public  string gxTpr_Code
    {
      get {
        return gxTv_SdtQueryResponse_error_Code ;
      }

      set {
         gxTv_SdtQueryResponse_error_Code = (string)(value);
         SetDirty("Code");
      }
      
    }

    [SoapElement(ElementName="message" )]
    [XmlElement(ElementName="message"   )]
    public  string gxTpr_Message
    {
      get {
        return gxTv_SdtQueryResponse_error_Message ;
      }

      set {
         gxTv_SdtQueryResponse_error_Message = (string)(value);
         SetDirty("Message");
      }
      
    }

    /// <summary>
    /// The serialized name is requestId, while the dirty-tracking name passed to SetDirty is
    /// Requestid, so code that checks dirty state must use the latter spelling.
    /// </summary>
    [SoapElement(ElementName="requestId" )]
    [XmlElement(ElementName="requestId"   )]
    public  string gxTpr_Requestid
    {
      get {
        return gxTv_SdtQueryResponse_error_Requestid ;
      }

      set {
         gxTv_SdtQueryResponse_error_Requestid = (string)(value);
         SetDirty("Requestid");
      }
      
    }

    public override bool ShouldSerializeSdtJson( )
    {
      return true ;
    }



    #endregion

    #region Declaration

    protected String gxTv_SdtQueryResponse_error_Code;
    protected String gxTv_SdtQueryResponse_error_Message;
    protected String gxTv_SdtQueryResponse_error_Requestid;
    #endregion

    #region GxUnknownProperties
	/// <summary>
	/// Backed by a static field, so a value set on one instance applies to every instance of this
	/// class.
	/// </summary>
	protected override GXTypeInfo TypeInfo
	{
		get { return _typeProps;  }
		set { _typeProps = value; }
	}
    #endregion

    /// <summary>
    /// Repeats the parameterless constructor's resets for instances built with a context.
    /// </summary>
    public void initialize( )
    {
      gxTv_SdtQueryResponse_error_Code = "";
      gxTv_SdtQueryResponse_error_Message = "";
      gxTv_SdtQueryResponse_error_Requestid = "";
      return  ;
    }

    #region Apply Metadata

    private static Hashtable mapper;
    [XmlIgnore, SoapIgnore]
    private static GXTypeInfo _typeProps;

    #endregion
  }

  /// <summary>
  /// Unlike the results types, this wrapper uses the default GxJsonSerialization style rather than
  /// wrapped. Members carry Order 0 to 2, which fixes code, message, requestId as the serialized
  /// order.
  /// </summary>
  [DataContract(Name = @"QueryResponse.error", Namespace = "DravaDor")]
  [GxJsonSerialization("default")]
  public class SdtQueryResponse_error_RESTInterface : GxGenericCollectionItem<SdtQueryResponse_error>, System.Web.SessionState.IRequiresSessionState
  {
    public SdtQueryResponse_error_RESTInterface() : base()
    {
    }

    public SdtQueryResponse_error_RESTInterface( SdtQueryResponse_error psdt ) : base(psdt)
    {
    }

    #region Rest Properties
    [System.Runtime.Serialization.DataMemberAttribute(Name="code", Order=0)]
    public  string gxTpr_Code
    {
      get {
        return sdt.gxTpr_Code ;
      }

      set {
        sdt.gxTpr_Code = (string)(value);
      }
      
    }

    [System.Runtime.Serialization.DataMemberAttribute(Name="message", Order=1)]
    public  string gxTpr_Message
    {
      get {
        return sdt.gxTpr_Message ;
      }

      set {
        sdt.gxTpr_Message = (string)(value);
      }
      
    }

    [System.Runtime.Serialization.DataMemberAttribute(Name="requestId", Order=2)]
    public  string gxTpr_Requestid
    {
      get {
        return sdt.gxTpr_Requestid ;
      }

      set {
        sdt.gxTpr_Requestid = (string)(value);
      }
      
    }


    #endregion
    /// <summary>
    /// Creates an SDT before DataContract deserialization sets members, because every property here
    /// dereferences sdt and would fail on a wrapper built without one.
    /// </summary>
    [System.Runtime.Serialization.OnDeserializing]
    void checkSdt( StreamingContext ctx )
    {
      if ( sdt == null )
      {
        sdt = new SdtQueryResponse_error() ;
      }
    }

    public SdtQueryResponse_error sdt
    {
      get { 
        return (SdtQueryResponse_error)Sdt;
      }

      set { 
        Sdt = value;
      }
    }

  }

}
