/*
 * Exposes a workflow document list as a REST data contract by wrapping an SdtWFDocumentData,
 * sending the total count as trimmed text and the items as a collection of item wrappers.
 */
namespace GXflow.Programs {
  [System.Runtime.Serialization.DataContractAttribute(Name = "WFDocumentData", Namespace = "GXflow")]
  public class SdtWFDocumentData_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtWFDocumentData>, System.Web.SessionState.IRequiresSessionState {
    public SdtWFDocumentData_RESTInterface() {
    }

    public SdtWFDocumentData_RESTInterface( SdtWFDocumentData psdt ) : base(psdt) {
    }

    [System.Runtime.Serialization.DataMemberAttribute(Name = "Total", Order = 0)]
    public  string gxTpr_Total
    {
      get {
        return GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.Str( (decimal)(sdt.gxTpr_Total), 10, 0)) ;
      }
      set {
        sdt.gxTpr_Total = (long)(GeneXus.Utils.NumberUtil.Val( value, "."));
      }
    }

    [System.Runtime.Serialization.DataMemberAttribute(Name = "Items", Order = 1)]
    public  GeneXus.Utils.GxGenericCollection<SdtWFDocumentData_Item_RESTInterface> gxTpr_Items
    {
      get {
        // Each read builds a new wrapper collection over the wrapped item collection.
        return new GeneXus.Utils.GxGenericCollection<SdtWFDocumentData_Item_RESTInterface>(sdt.gxTpr_Items) ;
      }
      set {
        // The setter does not replace the wrapped collection; it passes it to
        // value.LoadCollection.
        value.LoadCollection(sdt.gxTpr_Items);
      }
    }


    public SdtWFDocumentData sdt {
      get {
        return (SdtWFDocumentData)Sdt;
      }
      set {
        Sdt = value;
      }
    }

    [System.Runtime.Serialization.OnDeserializing]
    void checkSdt( System.Runtime.Serialization.StreamingContext ctx )
    {
      // Creates an empty wrapped object before deserialization fills the members.
      if (sdt == null )
      {
        sdt = new SdtWFDocumentData() ;
      }
    }

  }
}
