/*
 * Exposes one field-violation entry from a dataset error's details as a data-contract item for
 * REST serialization. Reads and writes pass straight through to a wrapped
 * SdtDatasetResponse_error_detailsItem_fieldViolationsItem.
 */
using System.Web;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.dataset
{
   [GxJsonSerialization("wrapped")]
   [DataContractAttribute( Name= "DatasetResponse.error.detailsItem.fieldViolationsItem" , Namespace= "DravaDor" )]
   public class SdtDatasetResponse_error_detailsItem_fieldViolationsItem_RESTInterface : GxGenericCollectionItem<SdtDatasetResponse_error_detailsItem_fieldViolationsItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDatasetResponse_error_detailsItem_fieldViolationsItem_RESTInterface( ) : base()
      {
      }

      public SdtDatasetResponse_error_detailsItem_fieldViolationsItem_RESTInterface( SdtDatasetResponse_error_detailsItem_fieldViolationsItem psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Order puts field before description in the serialized output; both properties forward to
      /// the wrapped item.
      /// </summary>
      [DataMemberAttribute( Name = "field" , Order = 0 )]
      public  string gxTpr_Field
      {
         get {
            return sdt.gxTpr_Field ;
         }

         set {
            sdt.gxTpr_Field = (string)(value);
         }

      }

      [DataMemberAttribute( Name = "description" , Order = 1 )]
      public  string gxTpr_Description
      {
         get {
            return sdt.gxTpr_Description ;
         }

         set {
            sdt.gxTpr_Description = (string)(value);
         }

      }

      /// <summary>
      /// Casts the base Sdt to the item type; the setter stores whatever it is given.
      /// </summary>
      public SdtDatasetResponse_error_detailsItem_fieldViolationsItem sdt
      {
         get {
            return (SdtDatasetResponse_error_detailsItem_fieldViolationsItem)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Data-contract deserialization does not run constructors, so this creates the wrapped item
      /// before the property setters use it; an existing item is kept.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDatasetResponse_error_detailsItem_fieldViolationsItem() ;
         }
      }

   }

}
