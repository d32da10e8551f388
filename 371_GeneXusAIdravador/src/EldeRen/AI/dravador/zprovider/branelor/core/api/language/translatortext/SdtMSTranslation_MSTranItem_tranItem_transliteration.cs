/*
 * Stores a transliteration as two strings, text and script, and exposes them as XML and SOAP
 * elements, as JSON through ToJSON, and through a DataContract REST wrapper. The wrapper holds no
 * values of its own: its properties read and write the
 * SdtMSTranslation_MSTranItem_tranItem_transliteration returned by sdt. Both strings start empty
 * under either constructor, so no output path meets a null value unless one is assigned.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.Serialization;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.translatortext
{
   [XmlRoot(ElementName="MSTranslation.MSTranItem.tranItem.transliteration")]
   [XmlType(TypeName="MSTranslation.MSTranItem.tranItem.transliteration" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtMSTranslation_MSTranItem_tranItem_transliteration : GxUserType
   {
      public SdtMSTranslation_MSTranItem_tranItem_transliteration( )
      {
         gxTv_SdtMSTranslation_MSTranItem_tranItem_transliteration_Text = "";
         gxTv_SdtMSTranslation_MSTranItem_tranItem_transliteration_Script = "";
      }

      /// <summary>
      /// Stores the context and lets initialize empty both strings, matching what the parameterless
      /// constructor does directly.
      /// </summary>
      public SdtMSTranslation_MSTranItem_tranItem_transliteration( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Static, created on first use, and never filled in this class, so JsonMap yields null for
      /// any name.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Emits text before script, both unconditionally; includeState is not consulted.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("text", gxTpr_Text, false);
         AddObjectProperty("script", gxTpr_Script, false);
         return;
      }

      [SoapElement(ElementName="text" )]
      [XmlElement(ElementName="text"   )]
      public string gxTpr_Text
      {
         get {
            return gxTv_SdtMSTranslation_MSTranItem_tranItem_transliteration_Text ;
         }

         // Each write to text calls SetDirty with the name Text, regardless of the previous value.
         set {
            gxTv_SdtMSTranslation_MSTranItem_tranItem_transliteration_Text = value;
            SetDirty("Text");
         }

      }

      [SoapElement(ElementName="script" )]
      [XmlElement(ElementName="script"   )]
      public string gxTpr_Script
      {
         get {
            return gxTv_SdtMSTranslation_MSTranItem_tranItem_transliteration_Script ;
         }

         // Writes to script are reported to SetDirty as Script, the same way as text.
         set {
            gxTv_SdtMSTranslation_MSTranItem_tranItem_transliteration_Script = value;
            SetDirty("Script");
         }

      }

      /// <summary>
      /// Always true, so an object whose two strings are empty still counts as having content.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      override protected GXTypeInfo TypeInfo
      {
         get{
            return _typeProps ;
         }

         set{
            _typeProps = value;
         }

      }

      /// <summary>
      /// Resets both strings to empty; called from the context constructor, and callable again to
      /// clear an existing object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtMSTranslation_MSTranItem_tranItem_transliteration_Text = "";
         gxTv_SdtMSTranslation_MSTranItem_tranItem_transliteration_Script = "";
         return  ;
      }

      /// <summary>
      /// Static storage, so the TypeInfo is shared by every transliteration object.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      private  static GXTypeInfo _typeProps;
      protected string gxTv_SdtMSTranslation_MSTranItem_tranItem_transliteration_Text ;
      protected string gxTv_SdtMSTranslation_MSTranItem_tranItem_transliteration_Script ;
   }

   [DataContract(Name="MSTranslation.MSTranItem.tranItem.transliteration", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtMSTranslation_MSTranItem_tranItem_transliteration_RESTInterface : GxGenericCollectionItem<SdtMSTranslation_MSTranItem_tranItem_transliteration>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtMSTranslation_MSTranItem_tranItem_transliteration_RESTInterface() : base()
      {
      }
      public SdtMSTranslation_MSTranItem_tranItem_transliteration_RESTInterface( SdtMSTranslation_MSTranItem_tranItem_transliteration psdt ) : base(psdt)
      {
      }
      #region Properties

      [DataMember( Name="text", Order=0 )]
      public  string gxTpr_Text
      {
         get {
            return sdt.gxTpr_Text ;
         }

         set {
            sdt.gxTpr_Text = value;
         }

      }

      /// <summary>
      /// Order=1 places script after text in DataContract output, matching the order ToJSON uses.
      /// </summary>
      [DataMember( Name="script", Order=1 )]
      public  string gxTpr_Script
      {
         get {
            return sdt.gxTpr_Script ;
         }

         set {
            sdt.gxTpr_Script = value;
         }

      }

      /// <summary>
      /// Casts the base class's Sdt to the transliteration type; both forwarding properties read
      /// and write through it.
      /// </summary>
      public   SdtMSTranslation_MSTranItem_tranItem_transliteration sdt
      {
         get {
            return (SdtMSTranslation_MSTranItem_tranItem_transliteration)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      #endregion

      /// <summary>
      /// DataContract deserialization skips constructors; this hook supplies a wrapped object so
      /// the text and script setters do not dereference a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtMSTranslation_MSTranItem_tranItem_transliteration() ;
         }
      }
   }
}
