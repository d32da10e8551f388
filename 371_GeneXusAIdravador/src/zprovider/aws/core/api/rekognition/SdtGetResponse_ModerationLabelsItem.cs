/*
 * Pairs a moderation label with a timestamp and writes them to JSON, leaving out the label while
 * it is null. The getter creates the nested label on demand. A separate flag records whether the
 * label is meant to be null; SetNull sets it and clears the label, and initialize starts it as
 * null when the context constructor is used. The REST wrapper consults
 * ShouldSerializegxTpr_Moderationlabel_Json before touching the getter, so a missing label stays
 * missing instead of being created by the read.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
   [System.Serializable]
   [XmlRoot(ElementName="GetResponse.ModerationLabelsItem")]
   [XmlType(TypeName="GetResponse.ModerationLabelsItem" , Namespace="DravaDor" )]
   [XmlSerializerFormat]
   public class SdtGetResponse_ModerationLabelsItem : GxUserType
   {
      private static System.Collections.Hashtable mapper;
      /// <summary>
      /// Unlike the context constructor, this does not call initialize, so the null flag keeps its
      /// default of false.
      /// </summary>
      public SdtGetResponse_ModerationLabelsItem( )
      {
         /* Constructor for serialization */
      }

      public SdtGetResponse_ModerationLabelsItem(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // Reads the field, not the property, because the property getter would create an empty
         // label and emit it.
         if ( gxTv_SdtGetResponse_ModerationLabelsItem_Moderationlabel != null )
         {
            AddObjectProperty("ModerationLabel", gxTv_SdtGetResponse_ModerationLabelsItem_Moderationlabel, false);
         }
         AddObjectProperty("Timestamp", gxTpr_Timestamp, false);
         return  ;
      }

      [SoapElement(ElementName="ModerationLabel")]
      [XmlElement(ElementName="ModerationLabel")]
      public SdtGetResponse_ModerationLabelsItem_ModerationLabel gxTpr_Moderationlabel
      {
         get {
            // Any read creates the label if absent, clears the null flag and marks it dirty, so
            // reading alone changes the object's state.
            if ( gxTv_SdtGetResponse_ModerationLabelsItem_Moderationlabel == null )
            {
               gxTv_SdtGetResponse_ModerationLabelsItem_Moderationlabel = new SdtGetResponse_ModerationLabelsItem_ModerationLabel(context);
            }
            gxTv_SdtGetResponse_ModerationLabelsItem_Moderationlabel_N = false;
            SetDirty("Moderationlabel");
            return gxTv_SdtGetResponse_ModerationLabelsItem_Moderationlabel ;
         }

         set {
            gxTv_SdtGetResponse_ModerationLabelsItem_Moderationlabel_N = false;
            gxTv_SdtGetResponse_ModerationLabelsItem_Moderationlabel = (SdtGetResponse_ModerationLabelsItem_ModerationLabel)(value);
            SetDirty("Moderationlabel");
         }

      }

      /// <summary>
      /// Sets the flag and drops the label; a later read of gxTpr_Moderationlabel creates a fresh
      /// empty one.
      /// </summary>
      public void gxTv_SdtGetResponse_ModerationLabelsItem_Moderationlabel_SetNull( )
      {
         gxTv_SdtGetResponse_ModerationLabelsItem_Moderationlabel_N = true;
         gxTv_SdtGetResponse_ModerationLabelsItem_Moderationlabel = null;
         return  ;
      }

      public bool gxTv_SdtGetResponse_ModerationLabelsItem_Moderationlabel_IsNull( )
      {
         // Tests only the field, not the flag, so a label created by a read counts as present.
         return (gxTv_SdtGetResponse_ModerationLabelsItem_Moderationlabel==null) ;
      }

      public bool ShouldSerializegxTpr_Moderationlabel_Json( )
      {
         // Checks the field directly to avoid creation by the getter; since the label's own
         // ShouldSerializeSdtJson returns true, this is true exactly when a label is present.
         return gxTv_SdtGetResponse_ModerationLabelsItem_Moderationlabel!=null&&gxTv_SdtGetResponse_ModerationLabelsItem_Moderationlabel.ShouldSerializeSdtJson() ;
      }

      [SoapElement(ElementName="Timestamp")]
      [XmlElement(ElementName="Timestamp")]
      public long gxTpr_Timestamp
      {
         get {
            return gxTv_SdtGetResponse_ModerationLabelsItem_Timestamp ;
         }

         set {
            gxTv_SdtGetResponse_ModerationLabelsItem_Timestamp = (long)(value);
            SetDirty("Timestamp");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #pragma warning disable CS0109
      [XmlIgnore, SoapIgnore]
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }
      }

      public void initialize( )
      {
         gxTv_SdtGetResponse_ModerationLabelsItem_Moderationlabel_N = true;
         return  ;
      }

      #pragma warning restore CS0109

      protected bool gxTv_SdtGetResponse_ModerationLabelsItem_Moderationlabel_N;
      protected long gxTv_SdtGetResponse_ModerationLabelsItem_Timestamp;
      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps ;
      protected SdtGetResponse_ModerationLabelsItem_ModerationLabel gxTv_SdtGetResponse_ModerationLabelsItem_Moderationlabel=null ;
   }
}
