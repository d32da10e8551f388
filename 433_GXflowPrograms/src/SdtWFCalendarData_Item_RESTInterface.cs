/*
 * Adapts one SdtWFCalendarData_Item for data-contract serialization in REST calls. It exposes id,
 * name and description in that order and forwards every get and set to the wrapped item held by
 * the base class. Strings are right-trimmed on the way out.
 */
namespace GXflow.Programs {
   using System.Runtime.Serialization;
   using GeneXus.Utils;
   [DataContract(Name = "WFCalendarData.Item", Namespace = "GXflow")]
   public class SdtWFCalendarData_Item_RESTInterface : GxGenericCollectionItem<SdtWFCalendarData_Item>, System.Web.SessionState.IRequiresSessionState{
      public SdtWFCalendarData_Item_RESTInterface( ) : base()
      {	
      }

      public SdtWFCalendarData_Item_RESTInterface( SdtWFCalendarData_Item psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      [DataMember( Name = "id", Order = 0 )]
      public System.Nullable<short> gxTpr_Id
      {
         // The id is nullable so a missing value can be accepted; null is stored as 0 by
         // GetValueOrDefault, while reading always yields a value.
         get { 
            return (sdt.gxTpr_Id);
         }

         set { 
            sdt.gxTpr_Id = (short)value.GetValueOrDefault();
         }
      
      }

      [DataMember( Name = "name", Order = 1 )]
      public  string gxTpr_Name
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Name);
         }

         set { 
            sdt.gxTpr_Name = value;
         }
      
      }

      [DataMember( Name = "description", Order = 2 )]
      public  string gxTpr_Description
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Description);
         }

         set { 
            sdt.gxTpr_Description = value;
         }
      
      }

      #endregion
   
      #region Sdt
      /// <summary>
      /// Typed view over the wrapped object stored in the base class.
      /// </summary>
      public  SdtWFCalendarData_Item sdt
      {
         get { 
            return (SdtWFCalendarData_Item)Sdt;
         }

         set { 
            Sdt = value;
         }
      
      }

      #endregion
   
      /// <summary>
      /// Runs before members are set during deserialization. The data-contract serializer does not
      /// call constructors, so without this the property setters would forward to a null item.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFCalendarData_Item() ;
         }
      }
   
   }
}
