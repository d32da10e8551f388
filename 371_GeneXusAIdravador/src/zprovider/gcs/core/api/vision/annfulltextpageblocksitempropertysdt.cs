/*
 * Holds the property part of a text block, which here is only a list of detected-language items.
 * It is exposed as JSON key "detectedLanguages", as XML array "detLang"/"detLangItem" and through
 * a data contract wrapper. The list is created on first read, and whether the whole object is
 * worth serializing depends only on that list holding at least one item. The parent block checks
 * ShouldSerializeSdtJson, so a property with no detected languages is dropped from the block's
 * REST output.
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
   [XmlType(TypeName =  "AnnFullTextPage.blocksItem.property" , Namespace = "DravaDor" )]
   [XmlRoot(ElementName = "AnnFullTextPage.blocksItem.property")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtAnnFullTextPage_blocksItem_property : GxUserType
   {
      /// <summary>
      /// Leaves the null flag at false and sets no context; used when the wrapper or a serializer
      /// needs an instance.
      /// </summary>
      public SdtAnnFullTextPage_blocksItem_property( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// The stored context is passed on to the language list when it is first created.
      /// </summary>
      public SdtAnnFullTextPage_blocksItem_property(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// Maps "detectedLanguages" to "Detlang"; any other key yields null. The static table is
      /// filled once and shared.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
            mapper["detectedLanguages"] = "Detlang" ;
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// includeState is ignored. The list is added when the field is non-null, even if it has no
      /// items, unlike the REST getter below.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtAnnFullTextPage_blocksItem_property_Detlang != null )
         {
            AddObjectProperty("detectedLanguages", gxTv_SdtAnnFullTextPage_blocksItem_property_Detlang, false);
         }
         return;
      }

      #endregion

      #region Properties

      [XmlArray(ElementName="detLang"  )]
      [XmlArrayItemAttribute(ElementName="detLangItem" , IsNullable=false )]
      [SoapElement(ElementName="detLang" )]
      public GXBaseCollection<SdtAnnFullTextPage_blocksItem_property_detLangItem> gxTpr_Detlang
      {
         // The first read creates an empty list tagged with the item type name. Every read calls
         // SetDirty, but only the setter clears the null flag.
         get {
            if ( gxTv_SdtAnnFullTextPage_blocksItem_property_Detlang == null )
            {
               gxTv_SdtAnnFullTextPage_blocksItem_property_Detlang = new GXBaseCollection<SdtAnnFullTextPage_blocksItem_property_detLangItem>(context, "AnnFullTextPage.blocksItem.property.detLangItem", "");
            }
            SetDirty("Detlang");
            return gxTv_SdtAnnFullTextPage_blocksItem_property_Detlang;
         }

         set {
            // Clearing the flag and storing the value happen together, so assigning null leaves
            // the flag false while the field is null.
            gxTv_SdtAnnFullTextPage_blocksItem_property_Detlang_N = false;
            gxTv_SdtAnnFullTextPage_blocksItem_property_Detlang = value;
            SetDirty("Detlang");
         }

      }

      /// <summary>
      /// Dropping the reference means the next read of gxTpr_Detlang starts over with an empty
      /// list.
      /// </summary>
      public void gxTv_SdtAnnFullTextPage_blocksItem_property_Detlang_SetNull()
      {
         gxTv_SdtAnnFullTextPage_blocksItem_property_Detlang_N = true;
         gxTv_SdtAnnFullTextPage_blocksItem_property_Detlang = null;
      }

      /// <summary>
      /// Looks only at the reference and ignores the _N flag.
      /// </summary>
      public bool gxTv_SdtAnnFullTextPage_blocksItem_property_Detlang_IsNull()
      {
         return gxTv_SdtAnnFullTextPage_blocksItem_property_Detlang==null ;
      }
      /// <summary>
      /// Example: a list with two languages gives true. A list created by a read but never filled
      /// has zero items and gives false, the same as a null field.
      /// </summary>
      public bool ShouldSerializegxTpr_Detlang_GxSimpleCollection_Json()
      {
         return  (gxTv_SdtAnnFullTextPage_blocksItem_property_Detlang!=null) && ((gxTv_SdtAnnFullTextPage_blocksItem_property_Detlang.Count>0))  ;
      }

      #endregion

      /// <summary>
      /// The parent's ShouldSerializegxTpr_Property_Json calls this, so a property with no
      /// languages counts as absent.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return ShouldSerializegxTpr_Detlang_GxSimpleCollection_Json();

      }








      #region Initialization

      /// <summary>
      /// Flags the list as null; the field itself is already null from its declaration.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAnnFullTextPage_blocksItem_property_Detlang_N = true;

         return  ;
      }



      #endregion


      #region Declaration

      protected bool gxTv_SdtAnnFullTextPage_blocksItem_property_Detlang_N;

      protected GXBaseCollection<SdtAnnFullTextPage_blocksItem_property_detLangItem> gxTv_SdtAnnFullTextPage_blocksItem_property_Detlang=null ;

   /// <summary>
   /// Static backing means one shared value for every instance.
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
   [DataContract(Name = @"AnnFullTextPage.blocksItem.property", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtAnnFullTextPage_blocksItem_property_RESTInterface : GxGenericCollectionItem<SdtAnnFullTextPage_blocksItem_property>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnFullTextPage_blocksItem_property_RESTInterface( ) : base()
      {	
      }

      public SdtAnnFullTextPage_blocksItem_property_RESTInterface( SdtAnnFullTextPage_blocksItem_property psdt ) : base(psdt)
      {	
      }

      [DataMember(Name="detectedLanguages", Order=0, EmitDefaultValue=false)]
      public GxGenericCollection<SdtAnnFullTextPage_blocksItem_property_detLangItem_RESTInterface> gxTpr_Detlang
      {
         // Null here, together with EmitDefaultValue=false, omits "detectedLanguages" when the
         // list is missing or empty. Otherwise the wrapped list is passed to a new generic
         // collection.
         get { 
            if (sdt.ShouldSerializegxTpr_Detlang_GxSimpleCollection_Json())
               return new GxGenericCollection<SdtAnnFullTextPage_blocksItem_property_detLangItem_RESTInterface>(sdt.gxTpr_Detlang) ;
            else
               return null;
         }

         set { 
            // The getter of sdt.gxTpr_Detlang supplies the target list, creating it if needed.
            // Calling LoadCollection on a null value throws NullReferenceException.
            value.LoadCollection(sdt.gxTpr_Detlang);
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

      public SdtAnnFullTextPage_blocksItem_property sdt
      {
         get { 
            return (SdtAnnFullTextPage_blocksItem_property)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Guarantees a wrapped instance before member setters run; it is built without a context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAnnFullTextPage_blocksItem_property() ;
         }
      }
   }
   #endregion
}
