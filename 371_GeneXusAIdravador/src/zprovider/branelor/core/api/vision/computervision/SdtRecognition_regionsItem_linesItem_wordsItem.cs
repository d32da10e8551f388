/*
 * Models a single recognized word as two strings, a bounding box and its text, plus a REST wrapper
 * exposing the same pair. Both strings start empty in either constructor, and each setter reports
 * its member name through SetDirty. ToJSON writes both values unconditionally, and the wrapper
 * forwards reads and writes to the wrapped instance. There is no collection at this level.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision
{
   [XmlRoot(ElementName="Recognition.regionsItem.linesItem.wordsItem")]
   [XmlType(TypeName="Recognition.regionsItem.linesItem.wordsItem" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtRecognition_regionsItem_linesItem_wordsItem : GxUserType
   {
      /// <summary>
      /// The serializer constructor leaves the context unset but still clears both strings, so
      /// neither value is ever null on a new instance.
      /// </summary>
      public SdtRecognition_regionsItem_linesItem_wordsItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtRecognition_regionsItem_linesItem_wordsItem_Boundingbox = "";
         gxTv_SdtRecognition_regionsItem_linesItem_wordsItem_Text = "";
      }

      /// <summary>
      /// Stores the context and then calls initialize, which sets bounding box and text to empty
      /// strings.
      /// </summary>
      public SdtRecognition_regionsItem_linesItem_wordsItem(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      private static Hashtable mapper;
      /// <summary>
      /// Uses a static table created empty on first call and never filled here, so the result is
      /// null for any name.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
               mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Both properties are written on every call, including when they are empty strings.
      /// includeState has no effect.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("boundingBox", gxTpr_Boundingbox, false);
         AddObjectProperty("text", gxTpr_Text, false);
         return  ;
      }

      [SoapElement(ElementName="boundingBox" )]
      [XmlElement(ElementName="boundingBox"   )]
      public string gxTpr_Boundingbox
      {
         get {
            return gxTv_SdtRecognition_regionsItem_linesItem_wordsItem_Boundingbox ;
         }

         set {
            gxTv_SdtRecognition_regionsItem_linesItem_wordsItem_Boundingbox = value;
            SetDirty("Boundingbox");
         }

      }

      [SoapElement(ElementName="text" )]
      [XmlElement(ElementName="text"   )]
      public string gxTpr_Text
      {
         get {
            return gxTv_SdtRecognition_regionsItem_linesItem_wordsItem_Text ;
         }

         // Marks "Text" dirty on each assignment, even if the new value equals the old one.
         set {
            gxTv_SdtRecognition_regionsItem_linesItem_wordsItem_Text = value;
            SetDirty("Text");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      /// <summary>
      /// The backing field is static, so type information assigned through one word instance
      /// applies to every word instance.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get{
            return _typeProps ;
         }

         set{
            _typeProps = value ;
         }

      }

      public void initialize( )
      {
         gxTv_SdtRecognition_regionsItem_linesItem_wordsItem_Boundingbox = "";
         gxTv_SdtRecognition_regionsItem_linesItem_wordsItem_Text = "";
         return  ;
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_SdtRecognition_regionsItem_linesItem_wordsItem_Boundingbox ;
      protected string gxTv_SdtRecognition_regionsItem_linesItem_wordsItem_Text ;
   }

   /// <summary>
   /// Data-contract view with boundingBox at order 0 and text at order 1. Neither member sets
   /// EmitDefaultValue, so both are always present.
   /// </summary>
   [DataContract(Name="Recognition.regionsItem.linesItem.wordsItem", Namespace="DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtRecognition_regionsItem_linesItem_wordsItem_RESTInterface : GxGenericCollectionItem<SdtRecognition_regionsItem_linesItem_wordsItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtRecognition_regionsItem_linesItem_wordsItem_RESTInterface( ) : base()
      {
      }

      public SdtRecognition_regionsItem_linesItem_wordsItem_RESTInterface( SdtRecognition_regionsItem_linesItem_wordsItem psdt ) : base(psdt)
      {
      }

      [DataMember(Name="boundingBox", Order=0)]
      public  string gxTpr_Boundingbox
      {
         get {
            return sdt.gxTpr_Boundingbox ;
         }

         set {
            sdt.gxTpr_Boundingbox = value;
         }

      }

      [DataMember(Name="text", Order=1)]
      public  string gxTpr_Text
      {
         get {
            return sdt.gxTpr_Text ;
         }

         set {
            sdt.gxTpr_Text = value;
         }

      }

      public SdtRecognition_regionsItem_linesItem_wordsItem sdt
      {
         get {
            return (SdtRecognition_regionsItem_linesItem_wordsItem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates a word instance before deserialization if the wrapper was built without one, so
      /// the boundingBox and text setters have a target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtRecognition_regionsItem_linesItem_wordsItem() ;
         }
      }

   }

}
