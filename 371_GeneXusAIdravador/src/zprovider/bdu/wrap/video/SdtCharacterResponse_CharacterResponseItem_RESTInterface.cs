/*
 * Wraps one character-recognition item so the data-contract (REST) serializer can read and write
 * it. Each property forwards to the wrapped `sdt` object. The words collection is exposed only
 * when the item reports it has something to serialize. The numeric timestamp travels as text.
 * Because `checkSdt` runs before deserialization, the setters always have an object to write into.
 */
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.Serialization;
using System.Xml.Schema;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.ServiceModel;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;


namespace GeneXus.AI.dravador.zprovider.bdu.wrap.video
{
   [DataContractAttribute(Name = @"CharacterResponseItem", Namespace = @"DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtCharacterResponse_CharacterResponseItem_RESTInterface : GxGenericCollectionItem<SdtCharacterResponse_CharacterResponseItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtCharacterResponse_CharacterResponseItem_RESTInterface( ) : base()
      {
      }

      public SdtCharacterResponse_CharacterResponseItem_RESTInterface( SdtCharacterResponse_CharacterResponseItem psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMemberAttribute(Name="image", Order=0)]
      public  string gxTpr_Image
      {
         get {
            return sdt.gxTpr_Image ;
         }

         set {
            sdt.gxTpr_Image = value;
         }

      }

      [DataMemberAttribute(Name="words", Order=1, EmitDefaultValue=false)]
      public GxGenericCollection<SdtCharacterResponse_CharacterResponseItem_wordsItem_RESTInterface> gxTpr_Words
      {
         get {
            // Returning null here leaves the "words" member out of the output, because
            // `EmitDefaultValue` is false. Each read builds a fresh wrapper collection over
            // `sdt.gxTpr_Words`.
            if (sdt.ShouldSerializegxTpr_Words_GxSimpleCollection_Json())
               return  new GxGenericCollection<SdtCharacterResponse_CharacterResponseItem_wordsItem_RESTInterface>(sdt.gxTpr_Words);
            else
               return null;
         }

         set {
            // Incoming REST items are loaded into the wrapped item's own words collection, not
            // into a new one.
            value.LoadCollection(sdt.gxTpr_Words);
         }

      }

      [DataMemberAttribute(Name="timestamp", Order=2)]
      public  string gxTpr_Timestamp
      {
         get {
            // `Str` formats the decimal into a width-10 field with 5 decimals, and `LTrim` strips
            // the left padding. For example, 1.5 becomes "1.50000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Timestamp, 10, 5));
         }

         set {
            // The text is parsed with "." as the decimal separator, matching the getter's format
            // whatever the server culture is.
            sdt.gxTpr_Timestamp = NumberUtil.Val( value, ".");
         }

      }

      #endregion

      #region Rest REST_IPSDT
      public SdtCharacterResponse_CharacterResponseItem sdt
      {
         get {
            return (SdtCharacterResponse_CharacterResponseItem)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// The serializer does not run constructors, so this creates the wrapped item before any
      /// property setter dereferences `sdt`.
      /// </summary>
      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtCharacterResponse_CharacterResponseItem() ;
         }
      }
      #endregion
   }
}
