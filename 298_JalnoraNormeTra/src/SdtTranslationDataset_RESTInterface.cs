/*
 * Exposes a translation dataset, with its id, total and item list, to REST calls through a data
 * contract wrapper. The wrapper forwards each member to the wrapped SdtTranslationDataset and
 * converts the id between long and text.
 */
using System.Runtime.Serialization;
using GeneXus.Utils;

namespace Jalnora.NormeTra {
   [DataContract(Name="TranslationDataset", Namespace="Jalnora.NormeTra")]
   [GxUnWrappedJson()]
   public class SdtTranslationDataset_RESTInterface : GxGenericCollectionItem<SdtTranslationDataset>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTranslationDataset_RESTInterface( ) : base()
      {
      }

      public SdtTranslationDataset_RESTInterface( SdtTranslationDataset psdt ) : base(psdt)
      {
      }

      [DataMember( Name="Id" , Order=0 )]
      public  string gxTpr_Id
      {
         get {
            // Formats Id with length 10 and no decimals; LTrim then removes any leading blanks
            // from the formatted number.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Id), 10, 0));
         }

         set {
            // Parses the text with "." as the decimal separator and casts the result to long,
            // which drops any fraction: "12.7" stores 12.
            sdt.gxTpr_Id = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name="Total" , Order=1 )]
      public  short gxTpr_Total
      {
         get {
            return sdt.gxTpr_Total;
         }

         set {
            sdt.gxTpr_Total = value;
         }

      }

      [DataMember( Name="Items" , Order=2 , EmitDefaultValue=false )]
      public  GxGenericCollection<SdtTranslationDataset_Item_RESTInterface> gxTpr_Items
      {
         get {
            // Returns null when the wrapped dataset reports that its items should not be
            // serialized; EmitDefaultValue false then leaves Items out of the output.
            if (sdt.ShouldSerializegxTpr_Items_GxSimpleCollection_Json())
            return new GxGenericCollection<SdtTranslationDataset_Item_RESTInterface>( sdt.gxTpr_Items);
            return null;
         }

         set {
            // Copies the incoming items into the wrapped dataset's collection through
            // LoadCollection; a null value would throw here.
            value.LoadCollection(sdt.gxTpr_Items);
         }

      }

      public SdtTranslationDataset sdt
      {
         get {
            return (SdtTranslationDataset)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates an empty dataset before deserialization so the setters above have an object to
      /// write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTranslationDataset() ;
         }
      }

   }

}
