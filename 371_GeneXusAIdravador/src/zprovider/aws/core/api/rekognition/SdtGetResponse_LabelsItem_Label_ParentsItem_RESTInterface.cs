/*
 * Wraps a parent-label item as a data contract for REST exchange, passing the name straight
 * through to the inner object reached by sdt without any conversion.
 */
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
   [GxJsonSerialization("wrapped")]
   [DataContract(Name = @"GetResponse.LabelsItem.Label.ParentsItem", Namespace = "DravaDor")]
   public class SdtGetResponse_LabelsItem_Label_ParentsItem_RESTInterface : GxGenericCollectionItem<SdtGetResponse_LabelsItem_Label_ParentsItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGetResponse_LabelsItem_Label_ParentsItem_RESTInterface( ) : base()
      {	
      }

      public SdtGetResponse_LabelsItem_Label_ParentsItem_RESTInterface( SdtGetResponse_LabelsItem_Label_ParentsItem psdt ) : base(psdt)
      {	
      }

      [DataMember(Name = "Name", Order = 0)]
      public  string gxTpr_Name
      {
         get { 
            // Text needs no formatting, so get and set read and write the inner item directly.
            return sdt.gxTpr_Name;
         }

         set { 
            sdt.gxTpr_Name = value;
         }
      }

      public SdtGetResponse_LabelsItem_Label_ParentsItem sdt
      {
         get { 
            return (SdtGetResponse_LabelsItem_Label_ParentsItem)Sdt;
         }

         set { 
            Sdt = value;
         }
      }
      
      /// <summary>
      /// The data contract serializer skips constructors, so this makes sure an inner item exists
      /// before the Name setter runs during deserialization.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGetResponse_LabelsItem_Label_ParentsItem() ;
         }
      }
   }
}
