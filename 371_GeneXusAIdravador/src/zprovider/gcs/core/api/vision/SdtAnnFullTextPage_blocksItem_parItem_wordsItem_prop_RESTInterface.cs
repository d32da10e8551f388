/*
 * Wraps a word's property object for data-contract JSON, exposing only its detected-languages
 * list. On output, each language item is wrapped in its REST form, and the list is emitted only
 * when the wrapped object reports that it should be serialized. On input, the incoming items are
 * copied into the wrapped object's list.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
   /// <summary>
   /// The JSON name is "property", while the data contract uses the dotted path name.
   /// </summary>
   [GxJsonName("property")]
   [DataContract(Name = @"AnnFullTextPage.blocksItem.parItem.wordsItem.prop", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_RESTInterface : GxGenericCollectionItem<GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_RESTInterface( )
      {
      }

      public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_RESTInterface( GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop psdt ) : base(psdt)
      {
      }

      #region Json

      [DataMember(Name = "detectedLanguages", Order = 0, EmitDefaultValue=false )]
      public GxGenericCollection<GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_detectedLanguagesItem_RESTInterface> gxTpr_Detectedlanguages
      {
         get {
            // When the wrapped object declines, null is returned and EmitDefaultValue=false drops
            // "detectedLanguages" from the output.
            if ( sdt.ShouldSerializegxTpr_Detectedlanguages_GxSimpleCollection_Json())
               return new GxGenericCollection<GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_detectedLanguagesItem_RESTInterface>(sdt.gxTpr_Detectedlanguages) ;
            else
               return null ;
         }
         set {
            // Items are copied through LoadCollection into the list returned by
            // sdt.gxTpr_Detectedlanguages.
            value.LoadCollection( sdt.gxTpr_Detectedlanguages);
         }
      }



      public GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop sdt
      {
         get {
            return (GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop)Sdt ;
         }
         set {
            Sdt = value ;
         }
      }

      /// <summary>
      /// The data-contract deserializer skips constructors, so this supplies a wrapped object
      /// before the setter above runs; without it, that setter would dereference null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop() ;
         }
      }
      #endregion
   }
}
