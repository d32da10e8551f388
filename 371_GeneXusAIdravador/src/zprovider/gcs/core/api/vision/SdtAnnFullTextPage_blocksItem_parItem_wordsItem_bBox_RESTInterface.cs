/*
 * Wraps a bounding-box object for data-contract JSON so REST calls can read and write its
 * vertices. On output, the vertex list is exposed only when the wrapped object reports that it has
 * items, and each item is wrapped in its REST form. On input, checkSdt first supplies a wrapped
 * object, and then the setter copies the incoming items into that object's list.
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
   /// The JSON name is boundingBox, while the data contract uses the dotted path name.
   /// </summary>
   [GxJsonName("boundingBox")]
   [DataContract(Name = @"AnnFullTextPage.blocksItem.parItem.wordsItem.bBox", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_RESTInterface : GxGenericCollectionItem<GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_RESTInterface( )
      {
      }

      public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_RESTInterface( GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox psdt ) : base(psdt)
      {
      }

      #region Json

      [DataMember(Name = "vertices", Order = 0, EmitDefaultValue=false )]
      public GxGenericCollection<GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_verticesItem_RESTInterface> gxTpr_Vertices
      {
         // Returning null for a missing or empty list lets EmitDefaultValue=false leave "vertices"
         // out of the JSON entirely.
         get {
            if ( sdt.ShouldSerializegxTpr_Vertices_GxSimpleCollection_Json())
               return new GxGenericCollection<GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_verticesItem_RESTInterface>(sdt.gxTpr_Vertices) ;
            else
               return null ;
         }
         set {
            // Reading sdt.gxTpr_Vertices creates the target list if needed, so the incoming items
            // always have a collection to load into.
            value.LoadCollection( sdt.gxTpr_Vertices);
         }
      }



      public GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox sdt
      {
         get {
            return (GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox)Sdt ;
         }
         set {
            Sdt = value ;
         }
      }

      /// <summary>
      /// The data-contract deserializer does not run constructors, so without this hook sdt would
      /// be null when the setters run. The replacement uses the parameterless constructor, so it
      /// has no context and initialize is not run.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox() ;
         }
      }
      #endregion
   }
}
