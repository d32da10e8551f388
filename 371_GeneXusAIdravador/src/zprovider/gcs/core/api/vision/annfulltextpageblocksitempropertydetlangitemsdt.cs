/*
 * Holds one detected language as a single language-code string. It is exposed as JSON key
 * "languageCode", as XML element "langCode" and through a data contract wrapper that forwards to
 * the wrapped item. Both constructors leave the code as an empty string rather than null. The item
 * always reports itself as worth serializing, so an entry with an empty code is still emitted
 * inside its parent's list.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Xml;
using Newtonsoft.Json;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
   [XmlType(TypeName =  "AnnFullTextPage.blocksItem.property.detLangItem" , Namespace = "DravaDor" )]
   [XmlRoot(ElementName = "AnnFullTextPage.blocksItem.property.detLangItem")]
   [Serializable]
   [XmlSerializerFormat]
   [GxJsonName("detectedLanguages")]
   public class SdtAnnFullTextPage_blocksItem_property_detLangItem : GxUserType
   {
      /// <summary>
      /// Sets the code to "" even without a context, so a deserialized item that never receives a
      /// code reads back "" rather than null.
      /// </summary>
      public SdtAnnFullTextPage_blocksItem_property_detLangItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtAnnFullTextPage_blocksItem_property_detLangItem_Langcode = "";

      }

      /// <summary>
      /// Stores the context and runs initialize, which sets the same empty default as the
      /// parameterless constructor.
      /// </summary>
      public SdtAnnFullTextPage_blocksItem_property_detLangItem(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// Only "languageCode" maps, to "Langcode"; any other key returns null. The static table is
      /// filled on the first call and shared by every instance.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
            mapper["languageCode"] = "Langcode" ;
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Adds the code unconditionally, including an empty one; includeState is not read.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("languageCode", gxTpr_Langcode, false);
         return;
      }

      #endregion

      #region Properties

      [XmlElement(ElementName="langCode")]
      [SoapElement(ElementName="langCode" )]
      public string gxTpr_Langcode
      {
         get {
            return gxTv_SdtAnnFullTextPage_blocksItem_property_detLangItem_Langcode; 
         }

         // Stores any value, including null, and SetDirty records the change; nothing is trimmed
         // or checked.
         set {
            gxTv_SdtAnnFullTextPage_blocksItem_property_detLangItem_Langcode = value;
            SetDirty("Langcode");
         }

      }

      #endregion

      /// <summary>
      /// Always true, because this item has no emptiness test. Only the parent list's count decides
      /// whether languages appear.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }






      #region Initialization

      public void initialize( )
      {
         gxTv_SdtAnnFullTextPage_blocksItem_property_detLangItem_Langcode = "";

         return  ;
      }



      #endregion


      #region Declaration

      protected string gxTv_SdtAnnFullTextPage_blocksItem_property_detLangItem_Langcode ;

   /// <summary>
   /// The static backing field makes this type information shared by all instances.
   /// </summary>
   protected override GXTypeInfo TypeInfo
   {
      get
      {
         return _typeProps ;
      }
      set
      {
         _typeProps = value ;
      }
   }

   [SoapIgnore]
   [XmlIgnore]
   private static GXTypeInfo _typeProps;
      #endregion
   }
   #region Rest interface
   [DataContract(Name = @"AnnFullTextPage.blocksItem.property.detLangItem", Namespace = "DravaDor")]
   [GxJsonName("detectedLanguages")]
   [GxJsonSerialization("wrapped")]
   public class SdtAnnFullTextPage_blocksItem_property_detLangItem_RESTInterface : GxGenericCollectionItem<SdtAnnFullTextPage_blocksItem_property_detLangItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnFullTextPage_blocksItem_property_detLangItem_RESTInterface( ) : base()
      {	
      }

      public SdtAnnFullTextPage_blocksItem_property_detLangItem_RESTInterface( SdtAnnFullTextPage_blocksItem_property_detLangItem psdt ) : base(psdt)
      {	
      }

      /// <summary>
      /// Without EmitDefaultValue=false, the key is written for every item, with the value read
      /// live from the wrapped instance.
      /// </summary>
      [DataMember(Name="languageCode", Order=0)]
      public string gxTpr_Langcode
      {
         get { 
            return sdt.gxTpr_Langcode;
         }

         set { 
            sdt.gxTpr_Langcode = value;
         }

      }


      #region Rest interface field custom serialization


      #endregion

      #region Custom Rest proper attributes

      #endregion

      #region Custom Rest collection properties

      #endregion

      #region Custom Rest transaction attributes

      #endregion
      #region Custom Rest transaction collection properties

      #endregion

      public SdtAnnFullTextPage_blocksItem_property_detLangItem sdt
      {
         get { 
            return (SdtAnnFullTextPage_blocksItem_property_detLangItem)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Ensures a wrapped instance exists before languageCode is assigned, since the setter writes
      /// straight into sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAnnFullTextPage_blocksItem_property_detLangItem() ;
         }
      }
   }
   #endregion
}
