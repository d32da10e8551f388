/*
 * Adapts one SdtWFEventData_Item for REST serialization. It exposes id, type, timestamp, user,
 * source and target in that order, and each get and set passes straight through to the wrapped
 * item. Numbers and dates travel as strings, and text fields are right-trimmed on output.
 */
namespace GXflow.Programs {
   using System.Runtime.Serialization;
   using GeneXus.Utils;
   using PelnoDor.Programs;
   [DataContract(Name = "WFEventData.Item", Namespace = "GXflow")]
   public class SdtWFEventData_Item_RESTInterface : GxGenericCollectionItem<SdtWFEventData_Item>, System.Web.SessionState.IRequiresSessionState{
      public SdtWFEventData_Item_RESTInterface( ) : base()
      {	
      }

      public SdtWFEventData_Item_RESTInterface( SdtWFEventData_Item psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      [DataMember( Name = "id", Order = 0 )]
      public  string gxTpr_Id
      {
         get { 
            // The id is formatted without decimals in a ten-character field and left-trimmed; it
            // is read back with a dot as the decimal separator and cast to long.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Id), 10, 0));
         }

         set { 
            sdt.gxTpr_Id = (long)(NumberUtil.Val( value, "."));
         }
      
      }

      [DataMember( Name = "type", Order = 1 )]
      public  string gxTpr_Type
      {
         get { 
            // Only trailing spaces are removed from the output; the stored value is left as it is.
            return StringUtil.RTrim( sdt.gxTpr_Type);
         }

         set { 
            sdt.gxTpr_Type = value;
         }
      
      }

      [DataMember( Name = "timestamp", Order = 2 )]
      public  string gxTpr_Timestamp
      {
         get { 
            // The timestamp is turned into text by DateTimeUtil.TToC2 and parsed back by CToT2, so
            // the two must agree on the format.
            return DateTimeUtil.TToC2( sdt.gxTpr_Timestamp);
         }

         set { 
            sdt.gxTpr_Timestamp = DateTimeUtil.CToT2( value);
         }
      
      }

      [DataMember( Name = "user", Order = 3 )]
      public  string gxTpr_User
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_User);
         }

         set { 
            sdt.gxTpr_User = value;
         }
      
      }

      [DataMember( Name = "source", Order = 4 )]
      public  string gxTpr_Source
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Source);
         }

         set { 
            sdt.gxTpr_Source = value;
         }
      
      }

      [DataMember( Name = "target", Order = 5 )]
      public  string gxTpr_Target
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Target);
         }

         set { 
            sdt.gxTpr_Target = value;
         }
      
      }

      #endregion
   
      #region Sdt
      /// <summary>
      /// Typed access to the wrapped item kept by the base class.
      /// </summary>
      public  SdtWFEventData_Item sdt
      {
         get { 
            return (SdtWFEventData_Item)Sdt;
         }

         set { 
            Sdt = value;
         }
      
      }

      #endregion
   
      /// <summary>
      /// Supplies an empty SdtWFEventData_Item before deserialization sets members, because the
      /// data-contract serializer creates this wrapper without running a constructor.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFEventData_Item() ;
         }
      }
   
   }
}
