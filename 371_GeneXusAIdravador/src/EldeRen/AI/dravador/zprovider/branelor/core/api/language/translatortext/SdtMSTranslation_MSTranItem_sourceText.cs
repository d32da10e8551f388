/*
 * Holds the source text of a translation item as one string field and exposes it three ways: XML
 * and SOAP through the attributed property, JSON through ToJSON, and a DataContract REST form
 * through the wrapper class. The wrapper stores nothing itself; each read or write of its text
 * goes through sdt to the wrapped SdtMSTranslation_MSTranItem_sourceText. Both constructors of the
 * inner class leave the text as an empty string rather than null, so every output path sees a
 * string.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.Serialization;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.translatortext
{
   [XmlRoot(ElementName="MSTranslation.MSTranItem.sourceText")]
   [XmlType(TypeName="MSTranslation.MSTranItem.sourceText" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtMSTranslation_MSTranItem_sourceText : GxUserType
   {
      public SdtMSTranslation_MSTranItem_sourceText( )
      {
         gxTv_SdtMSTranslation_MSTranItem_sourceText_Text = "";
      }

      /// <summary>
      /// Both constructors end with an empty text; this one also keeps the supplied context.
      /// </summary>
      public SdtMSTranslation_MSTranItem_sourceText( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Created on the first JsonMap call and shared by every instance; nothing in this class adds
      /// entries, so JsonMap returns null for any name passed in.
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
      /// includeState is not read here, and the text is written unconditionally, even when it is
      /// empty.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("text", gxTpr_Text, false);
         return;
      }

      [SoapElement(ElementName="text" )]
      [XmlElement(ElementName="text"   )]
      public string gxTpr_Text
      {
         get {
            return gxTv_SdtMSTranslation_MSTranItem_sourceText_Text ;
         }

         // Each assignment, including one that repeats the current value, is reported to SetDirty
         // under the name Text.
         set {
            gxTv_SdtMSTranslation_MSTranItem_sourceText_Text = value;
            SetDirty("Text");
         }

      }

      /// <summary>
      /// Always true, so this object counts as having content even when its text is empty.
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

      public void initialize( )
      {
         gxTv_SdtMSTranslation_MSTranItem_sourceText_Text = "";
         return  ;
      }

      [SoapIgnore]
      [XmlIgnore]
      private  static GXTypeInfo _typeProps;
      protected string gxTv_SdtMSTranslation_MSTranItem_sourceText_Text ;
   }

   [DataContract(Name="MSTranslation.MSTranItem.sourceText", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtMSTranslation_MSTranItem_sourceText_RESTInterface : GxGenericCollectionItem<SdtMSTranslation_MSTranItem_sourceText>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtMSTranslation_MSTranItem_sourceText_RESTInterface() : base()
      {
      }
      public SdtMSTranslation_MSTranItem_sourceText_RESTInterface( SdtMSTranslation_MSTranItem_sourceText psdt ) : base(psdt)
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

      public   SdtMSTranslation_MSTranItem_sourceText sdt
      {
         get {
            return (SdtMSTranslation_MSTranItem_sourceText)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      #endregion

      /// <summary>
      /// DataContract deserialization does not run constructors, so this hook creates the wrapped
      /// object; without it sdt could be null when the text setter forwards to it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtMSTranslation_MSTranItem_sourceText() ;
         }
      }
   }
}
