/*
 * Exposes a bounding box as a data contract for REST and JSON exchange, wrapping an inner object
 * reached through the sdt property. The wrapper holds no values of its own. Each getter renders
 * one of the four decimal coordinates of the inner object as fixed-point text, and each setter
 * parses incoming text back into that object.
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
   [DataContract(Name = @"GetResponse.LabelsItem.Label.InstancesItem.BoundingBox", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox_RESTInterface : GxGenericCollectionItem<SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox_RESTInterface( ) : base()
      {	
      }

      public SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox_RESTInterface( SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox psdt ) : base(psdt)
      {	
      }

      [DataMember(Name = "Height", Order = 0 )]
      public  string gxTpr_Height
      {
         get { 
            // Str with length 10 and 5 decimals pads on the left and LTrim removes that padding,
            // so a height of 0.25 is sent as "0.25000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Height, 10, 5));
         }

         set { 
            // Parsing uses "." as the decimal separator regardless of the server culture, so
            // "0.25" reads as a quarter.
            sdt.gxTpr_Height = NumberUtil.Val(value, ".");
         }
      }

      [DataMember(Name = "Left", Order = 1 )]
      public  string gxTpr_Left
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Left, 10, 5));
         }

         set { 
            sdt.gxTpr_Left = NumberUtil.Val(value, ".");
         }
      }

      [DataMember(Name = "Top", Order = 2 )]
      public  string gxTpr_Top
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Top, 10, 5));
         }

         set { 
            sdt.gxTpr_Top = NumberUtil.Val(value, ".");
         }
      }

      [DataMember(Name = "Width", Order = 3 )]
      public  string gxTpr_Width
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Width, 10, 5));
         }

         set { 
            sdt.gxTpr_Width = NumberUtil.Val(value, ".");
         }
      }

      /// <summary>
      /// Typed view of the base Sdt slot; every coordinate property reads and writes through it.
      /// </summary>
      public SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox sdt
      {
         get { 
            return (SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox)Sdt;
         }

         set { 
            Sdt = value;
         }
      }
      
      /// <summary>
      /// The data contract serializer does not run constructors, so this callback creates the inner
      /// object before any member setter runs; without it the setters would dereference a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGetResponse_LabelsItem_Label_InstancesItem_BoundingBox() ;
         }
      }
   }
}
