/*
 * Wraps a tagData object for data-contract (REST) serialization and exposes its summary collection
 * as a collection of summary-item REST wrappers. Reads and writes go to the underlying object
 * through the typed sdt accessor over the base Sdt.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;

namespace GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity
{
   [GxJsonSerialization("default")]
   [DataContract(Name = @"ImageResponse.dataItem.resultsItem.tagData", Namespace = "DravaDor")]
   public class SdtImageResponse_dataItem_resultsItem_tagData_RESTInterface : GxGenericCollectionItem<SdtImageResponse_dataItem_resultsItem_tagData>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtImageResponse_dataItem_resultsItem_tagData_RESTInterface( ) : base()
      {
      }

      public SdtImageResponse_dataItem_resultsItem_tagData_RESTInterface( SdtImageResponse_dataItem_resultsItem_tagData psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// EmitDefaultValue = false, together with a getter that returns null for a missing or empty
      /// collection, leaves summary out of the output instead of writing an empty array.
      /// </summary>
      [DataMember( Name = "summary", Order = 0, EmitDefaultValue = false)]
      public GxGenericCollection<SdtImageResponse_dataItem_resultsItem_tagData_summaryItem_RESTInterface> gxTpr_Summary
      {
         get {
	       if (sdt.ShouldSerializegxTpr_Summary_GxSimpleCollection_Json())  return new GxGenericCollection<SdtImageResponse_dataItem_resultsItem_tagData_summaryItem_RESTInterface>(sdt.gxTpr_Summary) ; else return null;
         }
         set {
            // Loads the incoming items into the target's collection, which gxTpr_Summary creates
            // on first access if it is null.
            value.LoadCollection(sdt.gxTpr_Summary);
         }
      }
	
      #endregion

      public SdtImageResponse_dataItem_resultsItem_tagData sdt
      {
         get {
            return (SdtImageResponse_dataItem_resultsItem_tagData)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before members are assigned during deserialization, which skips constructors, so the
      /// summary setter has an object to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtImageResponse_dataItem_resultsItem_tagData() ;
         }
      }
   }
}
