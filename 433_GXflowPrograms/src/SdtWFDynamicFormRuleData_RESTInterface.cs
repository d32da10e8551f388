/*
 * Wraps an SdtWFDynamicFormRuleData for DataContract serialization, exposing Total as text and
 * Items as a collection of item wrappers; every value goes to or comes from the wrapped record.
 */
using GeneXus.Utils;
using GeneXus.Http.Client;
using GeneXus.Application;
using System.Runtime.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GXflow.Programs {
[DataContract(Name = @"WFDynamicFormRuleData", Namespace = "GXflow")]
public class SdtWFDynamicFormRuleData_RESTInterface : GxGenericCollectionItem<SdtWFDynamicFormRuleData>, System.Web.SessionState.IRequiresSessionState
{
   public SdtWFDynamicFormRuleData_RESTInterface( ) : base()
   {
   }

   public SdtWFDynamicFormRuleData_RESTInterface( SdtWFDynamicFormRuleData psdt ) : base(psdt)
   {
   }

   #region Rest Properties

   [DataMember( Name = "Total", Order = 0 )]
   public string gxTpr_Total
   {
      get {
         // Total is sent as text: a 10-wide whole number with the leading spaces trimmed, so 42
         // becomes "42".
         return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Total), 10, 0));
      }

      set {
         // Incoming text is parsed with '.' as the decimal separator and cast to long.
         sdt.gxTpr_Total = (long)(NumberUtil.Val( value, "."));
      }

   }

   [DataMember( Name = "Items", Order = 1 )]
   public GxGenericCollection<SdtWFDynamicFormRuleData_Item_RESTInterface> gxTpr_Items
   {
      get {
         // Each read builds a new wrapper collection over the record's items. gxTpr_Items creates
         // an empty collection first if the record has none.
         return new GxGenericCollection<SdtWFDynamicFormRuleData_Item_RESTInterface>(sdt.gxTpr_Items);
      }

      set {
         // Passes the record's own collection to LoadCollection on the incoming value instead of
         // assigning a new collection.
         value.LoadCollection(sdt.gxTpr_Items);
      }

   }

   #endregion

   #region Native Properties

   public SdtWFDynamicFormRuleData sdt
   {
      get { 
         return (SdtWFDynamicFormRuleData)Sdt;
      }

      set { 
         Sdt = value;
      }

   }

   /// <summary>
   /// Runs before members are set, because DataContractSerializer skips constructors and would
   /// otherwise leave the wrapped record null.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtWFDynamicFormRuleData() ;
      }
   }

   #endregion
}
}
