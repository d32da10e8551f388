/*
 * Adapts an SdtWFCalendarData for REST serialization. Total is sent as text and Items as a
 * collection of SdtWFCalendarData_Item_RESTInterface wrappers, with every read and write going to
 * the wrapped object.
 */
namespace GXflow.Programs {
   using System.Runtime.Serialization;
   using GeneXus.Utils;
   [DataContract(Name = "WFCalendarData", Namespace = "GXflow")]
   public class SdtWFCalendarData_RESTInterface : GxGenericCollectionItem<SdtWFCalendarData>, System.Web.SessionState.IRequiresSessionState{
      public SdtWFCalendarData_RESTInterface( ) : base()
      {	
      }

      public SdtWFCalendarData_RESTInterface( SdtWFCalendarData psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      [DataMember( Name = "Total", Order = 0 )]
      public  string gxTpr_Total
      {
         get { 
            // Total travels as a string, formatted in a ten-character field without decimals and
            // left-trimmed, so 1234 becomes 1234; it is parsed back with a dot as the decimal
            // separator.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Total), 10, 0));
         }

         set { 
            sdt.gxTpr_Total = (long)(NumberUtil.Val( value, "."));
         }
      
      }

      [DataMember( Name = "Items", Order = 1 )]
      public GxGenericCollection<SdtWFCalendarData_Item_RESTInterface> gxTpr_Items
      {
         get {
            // A new wrapper collection over the item list is built on every read, and the item
            // list getter creates the list if it was null.
            return new GxGenericCollection<SdtWFCalendarData_Item_RESTInterface>(sdt.gxTpr_Items);
         }

         set { 
            // The wrapped object's item list is passed to the incoming collection's
            // LoadCollection.
            value.LoadCollection(sdt.gxTpr_Items);
         }
      
      }

      #endregion
   
      #region Sdt
      public  SdtWFCalendarData sdt
      {
         get { 
            return (SdtWFCalendarData)Sdt;
         }

         set { 
            Sdt = value;
         }
      
      }

      #endregion
   
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFCalendarData() ;
         }
      }
   
   }
}
