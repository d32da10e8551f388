/*
 * Exposes a workflow document item as a data contract for REST transfer by wrapping an
 * SdtWFDocumentData_Item held in the base class. Every member forwards to that wrapped object:
 * getters turn its values into wire strings or nullable numbers, and setters parse them back. The
 * wrapper keeps no member values of its own, and checkSdt runs before deserialization so the
 * setters have an object to write into.
 */
namespace GXflow.Programs {
#pragma warning disable CA1711
  [System.Runtime.Serialization.DataContractAttribute(Name = "WFDocumentData.Item", Namespace = "GXflow")]
  public class SdtWFDocumentData_Item_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtWFDocumentData_Item>, System.Web.SessionState.IRequiresSessionState {
    public SdtWFDocumentData_Item_RESTInterface() {
    }

    public SdtWFDocumentData_Item_RESTInterface( SdtWFDocumentData_Item psdt ) : base(psdt) {
    }

    [System.Runtime.Serialization.DataMemberAttribute(Name = "id", Order = 0)]
    public  string gxTpr_Id
    {
      get {
        // Formats the long with width 10 and no decimals, then LTrim drops any leading padding, so
        // an Id of 42 goes out as "42".
        return GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.Str( (decimal)(sdt.gxTpr_Id), 10, 0)) ;
      }
      set {
        // Parses the text with "." as decimal separator and casts the result to long, so "42" is
        // stored as 42.
        sdt.gxTpr_Id = (long)(GeneXus.Utils.NumberUtil.Val( value, "."));
      }
    }

    [System.Runtime.Serialization.DataMemberAttribute(Name = "name", Order = 1)]
    public  string gxTpr_Name
    {
      get {
        return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Name) ;
      }
      set {
        sdt.gxTpr_Name = value;
      }
    }

    [System.Runtime.Serialization.DataMemberAttribute(Name = "version", Order = 2)]
    public  int? gxTpr_Version
    {
      get {
        return sdt.gxTpr_Version;
      }
      set {
        // A null version from the client is stored as 0.
        sdt.gxTpr_Version = ((value == null)) ? 0 : (int)value;
      }
    }

    [System.Runtime.Serialization.DataMemberAttribute(Name = "type", Order = 3)]
    public  string gxTpr_Type
    {
      get {
        return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Type) ;
      }
      set {
        sdt.gxTpr_Type = value;
      }
    }

    [System.Runtime.Serialization.DataMemberAttribute(Name = "created", Order = 4)]
    public string gxTpr_Created
    {
      get {
        // Dates travel as text: TToC2 formats the stored date-time on the way out and CToT2 parses
        // it on the way in, and updated and checkoutTime use the same pair.
        return GeneXus.Utils.DateTimeUtil.TToC2( sdt.gxTpr_Created) ;
      }
      set {
        sdt.gxTpr_Created = GeneXus.Utils.DateTimeUtil.CToT2( value);
      }
    }

    [System.Runtime.Serialization.DataMemberAttribute(Name = "updated", Order = 5)]
    public string gxTpr_Updated
    {
      get {
        return GeneXus.Utils.DateTimeUtil.TToC2( sdt.gxTpr_Updated) ;
      }
      set {
        sdt.gxTpr_Updated = GeneXus.Utils.DateTimeUtil.CToT2( value);
      }
    }

    [System.Runtime.Serialization.DataMemberAttribute(Name = "signed", Order = 6)]
    public  short? gxTpr_Signed
    {
      get {
        return sdt.gxTpr_Signed;
      }
      set {
        // A null flag is stored as 0, as with checkedout below.
        sdt.gxTpr_Signed = (short)((value==null) ? 0 : value);
      }
    }

    [System.Runtime.Serialization.DataMemberAttribute(Name = "checkedout", Order = 7)]
    public  short? gxTpr_Checkedout
    {
      get {
        return sdt.gxTpr_Checkedout;
      }
      set {
        sdt.gxTpr_Checkedout = (short)((value==null) ? 0 : value);
      }
    }

    [System.Runtime.Serialization.DataMemberAttribute(Name = "checkoutResponsible", Order = 8)]
    public  string gxTpr_Checkoutresponsible
    {
      get {
        return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Checkoutresponsible) ;
      }
      set {
        sdt.gxTpr_Checkoutresponsible = value;
      }
    }

    [System.Runtime.Serialization.DataMemberAttribute(Name = "checkoutTime", Order = 9)]
    public string gxTpr_Checkouttime
    {
      get {
        return GeneXus.Utils.DateTimeUtil.TToC2( sdt.gxTpr_Checkouttime) ;
      }
      set {
        sdt.gxTpr_Checkouttime = GeneXus.Utils.DateTimeUtil.CToT2( value);
      }
    }


    /// <summary>
    /// Typed view of the base class's Sdt that every member above reads and writes through.
    /// </summary>
    public SdtWFDocumentData_Item sdt {
      get {
        return (SdtWFDocumentData_Item)Sdt;
      }
      set {
        Sdt = value;
      }
    }

    /// <summary>
    /// DataContractSerializer does not run constructors, so this creates an empty item when none is
    /// wrapped; without it the first setter would dereference null.
    /// </summary>
    [System.Runtime.Serialization.OnDeserializing]
    void checkSdt( System.Runtime.Serialization.StreamingContext ctx )
    {
      if (sdt == null )
      {
        sdt = new SdtWFDocumentData_Item() ;
      }
    }

  }
#pragma warning restore CA1711
}
