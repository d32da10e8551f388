/*
 * Presents video metadata as a data contract for REST exchange, forwarding every member to the
 * inner object reached through sdt. Codec and format pass through as text. The four numeric
 * members cross as fixed-point strings built with Str and parsed back with NumberUtil.Val, in the
 * member order Codec, DurationMillis, Format, FrameHeight, FrameRate, FrameWidth.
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
   [DataContract(Name = @"GetResponse.VideoMetadata", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtGetResponse_VideoMetadata_RESTInterface : GxGenericCollectionItem<SdtGetResponse_VideoMetadata>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGetResponse_VideoMetadata_RESTInterface( ) : base()
      {	
      }

      public SdtGetResponse_VideoMetadata_RESTInterface( SdtGetResponse_VideoMetadata psdt ) : base(psdt)
      {	
      }

      [DataMember(Name = "Codec", Order = 0)]
      public  string gxTpr_Codec
      {
         get { 
            return sdt.gxTpr_Codec;
         }

         set { 
            sdt.gxTpr_Codec = value;
         }
      }

      [DataMember(Name = "DurationMillis", Order = 1 )]
      public  string gxTpr_Durationmillis
      {
         get { 
            // Str pads to a width of 10 with 5 decimals and LTrim strips the padding.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Durationmillis, 10, 5));
         }

         set { 
            // Goes through the decimal setter, so the parsed value is marked dirty on the inner
            // object.
            sdt.gxTpr_Durationmillis = NumberUtil.Val(value, ".");
         }
      }

      [DataMember(Name = "Format", Order = 2)]
      public  string gxTpr_Format
      {
         get { 
            return sdt.gxTpr_Format;
         }

         set { 
            sdt.gxTpr_Format = value;
         }
      }

      [DataMember(Name = "FrameHeight", Order = 3 )]
      public  string gxTpr_Frameheight
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Frameheight, 10, 5));
         }

         set { 
            sdt.gxTpr_Frameheight = NumberUtil.Val(value, ".");
         }
      }

      [DataMember(Name = "FrameRate", Order = 4 )]
      public  string gxTpr_Framerate
      {
         get { 
            // A rate of 29.97 is sent as "29.97000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Framerate, 10, 5));
         }

         set { 
            sdt.gxTpr_Framerate = NumberUtil.Val(value, ".");
         }
      }

      [DataMember(Name = "FrameWidth", Order = 5 )]
      public  string gxTpr_Framewidth
      {
         get { 
            // A width of 1920 becomes "1920.00000", which fills all ten characters.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Framewidth, 10, 5));
         }

         set { 
            sdt.gxTpr_Framewidth = NumberUtil.Val(value, ".");
         }
      }

      public SdtGetResponse_VideoMetadata sdt
      {
         get { 
            return (SdtGetResponse_VideoMetadata)Sdt;
         }

         set { 
            Sdt = value;
         }
      }
      
      /// <summary>
      /// Data contract deserialization skips constructors, so this creates the inner metadata
      /// object before any setter dereferences sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGetResponse_VideoMetadata() ;
         }
      }
   }
}
