/*
 * Holds one recognized word: its text, an optional bounding rectangle and a confidence score. It
 * serializes to JSON through `ToJSON`, to XML/SOAP through the attributed properties, and to REST
 * through the companion `_RESTInterface` wrapper. The typed setters record changed fields with
 * `SetDirty`. The rectangle has a null flag and is created on first read. The wrapper calls
 * `ShouldSerializegxTpr_Rect_Json` before touching `gxTpr_Rect`, so that reading does not create a
 * rectangle that was never set.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Utils;
using System.ServiceModel;
using GeneXus.Application;


namespace GeneXus.AI.dravador.zprovider.bdu.wrap.video
{
   [XmlType(TypeName =  "CharacterResponse.CharacterResponseItem.wordsItem" , Namespace = "DravaDor" )]
   [XmlRoot(ElementName = "CharacterResponse.CharacterResponseItem.wordsItem")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtCharacterResponse_CharacterResponseItem_wordsItem : GxUserType
   {
      /// <summary>
      /// The parameterless form is used by serializers. It leaves the context unset and the
      /// rectangle null.
      /// </summary>
      public SdtCharacterResponse_CharacterResponseItem_wordsItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_Word = "";

      }

      /// <summary>
      /// Code that builds items itself uses this form. It keeps the context so a lazily created
      /// rectangle can share it.
      /// </summary>
      public SdtCharacterResponse_CharacterResponseItem_wordsItem(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// `mapper` is only ever created empty here, so every lookup returns null.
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
         return;
      }

      /// <summary>
      /// `includeState` is not consulted. Word and confidence are always written, and the rectangle
      /// is written only when one exists.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("word", gxTpr_Word, false);


         if (gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_Rect != null)
         {
            AddObjectProperty("rect", gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_Rect, false);
         }
         AddObjectProperty("confidence", gxTpr_Confidence, false);
         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName="word")]
      [XmlElement(ElementName="word")]
      public string gxTpr_Word
      {
         get {
            return gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_Word;
         }

         set {
            gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_Word = value;
            SetDirty("Word");
         }

      }

      [SoapElement(ElementName="rect")]
      [XmlElement(ElementName="rect")]
      public SdtCharacterResponse_CharacterResponseItem_wordsItem_rect gxTpr_Rect
      {
         // Even a read creates a rectangle when none exists, clears the null flag and marks "Rect"
         // dirty. After that, `ToJSON` will emit it.
         get {
            if (gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_Rect == null)
            {
               gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_Rect = new SdtCharacterResponse_CharacterResponseItem_wordsItem_rect(context);
            }
            gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_Rect_N = false;
            SetDirty("Rect");
            return gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_Rect ;
         }

         set {
            gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_Rect_N = false;
            gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_Rect = value;
            SetDirty("Rect");
         }

      }

      /// <summary>
      /// Clears both the flag and the reference, so the next `gxTpr_Rect` read builds a fresh
      /// rectangle.
      /// </summary>
      public void gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_Rect_SetNull()
      {
         gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_Rect_N = true;
         gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_Rect = null;
      }

      /// <summary>
      /// This checks only the reference, not the `_N` flag.
      /// </summary>
      public bool gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_Rect_IsNull()
      {
         return gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_Rect == null ;
      }
      /// <summary>
      /// The rectangle's `ShouldSerializeSdtJson` always returns true. So this is true exactly when
      /// a rectangle object exists.
      /// </summary>
      public bool ShouldSerializegxTpr_Rect_Json()
      {
         return gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_Rect != null && gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_Rect.ShouldSerializeSdtJson();
      }

      [SoapElement(ElementName="confidence")]
      [XmlElement(ElementName="confidence")]
      public string gxTpr_Confidence_double
      {
         get {
            return System.Convert.ToString(gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_Confidence, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_Confidence= NumberUtil.Val( value);;
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Confidence
      {
         get {
            return gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_Confidence;
         }

         set {
            gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_Confidence = value;
            SetDirty("Confidence");
         }

      }

      /// <summary>
      /// The item is always serialized, even when the word is empty and confidence is 0.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets the word to empty and flags the rectangle as null. Confidence keeps its default of 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_Word = "";
         gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_Rect_N = true;




         return  ;
      }



      #endregion

      #region Declaration

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_Word;

      /// <summary>
      /// True means no rectangle has been assigned. `initialize` and `SetNull` set it; the getter
      /// and setter clear it.
      /// </summary>
      protected bool gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_Rect_N;
      protected SdtCharacterResponse_CharacterResponseItem_wordsItem_rect gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_Rect=null ;
      protected decimal gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_Confidence;







      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
           _typeProps = value;
         }

      }

      #endregion
   }
   #region Rest interface
   /// <summary>
   /// The REST view of a word item. Its members are written in the order word, rect, confidence.
   /// </summary>
   [DataContractAttribute(Name = @"CharacterResponse.CharacterResponseItem.wordsItem", Namespace = @"DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtCharacterResponse_CharacterResponseItem_wordsItem_RESTInterface : GxGenericCollectionItem<SdtCharacterResponse_CharacterResponseItem_wordsItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtCharacterResponse_CharacterResponseItem_wordsItem_RESTInterface( ) : base()
      {
      }

      public SdtCharacterResponse_CharacterResponseItem_wordsItem_RESTInterface( SdtCharacterResponse_CharacterResponseItem_wordsItem psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMemberAttribute(Name="word", Order=0)]
      public  string gxTpr_Word
      {
         get {
            return sdt.gxTpr_Word ;
         }

         set {
            sdt.gxTpr_Word = value;
         }

      }

      [DataMemberAttribute(Name="rect", Order=1, EmitDefaultValue=false)]
      public  SdtCharacterResponse_CharacterResponseItem_wordsItem_rect_RESTInterface gxTpr_Rect
      {
         get {
            // The guard is needed because reading `sdt.gxTpr_Rect` would create a rectangle as a
            // side effect. An absent rectangle stays absent and is omitted.
            if (sdt.ShouldSerializegxTpr_Rect_Json())
               return  new SdtCharacterResponse_CharacterResponseItem_wordsItem_rect_RESTInterface(sdt.gxTpr_Rect);
            else
               return null;
         }

         set {
            // The wrapped rectangle object itself is stored, not a copy of its fields.
            sdt.gxTpr_Rect = value.sdt;
         }

      }

      [DataMemberAttribute(Name="confidence", Order=2)]
      public  string gxTpr_Confidence
      {
         get {
            // Uses the same width-10, 5-decimal format as the timestamp. For example, 0.9 becomes
            // "0.90000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));
         }

         set {
            sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
         }

      }

      #endregion

      #region Rest REST_IPSDT
      public SdtCharacterResponse_CharacterResponseItem_wordsItem sdt
      {
         get {
            return (SdtCharacterResponse_CharacterResponseItem_wordsItem)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Ensures that a wrapped word item exists before the serializer calls any setter.
      /// </summary>
      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtCharacterResponse_CharacterResponseItem_wordsItem() ;
         }
      }
      #endregion
   }
   #endregion
}
