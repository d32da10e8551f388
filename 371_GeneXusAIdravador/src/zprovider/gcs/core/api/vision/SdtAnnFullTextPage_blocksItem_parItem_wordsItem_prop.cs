/*
 * Holds a collection of detectedLanguages items and exposes it under the JSON key
 * "detectedLanguages". The collection is created lazily on first read and tracked by an _N flag
 * that initialize sets and the setter clears. ToJSON writes the collection whenever it exists.
 * ShouldSerializeSdtJson, which the wordsItem class consults before sending this object over REST,
 * requires at least one element. The REST wrapper below reads and writes the same instance through
 * its sdt property.
 */
using System;
using GeneXus.Application;
using GeneXus.Builtin;
using GeneXus.Data;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebServices;
using GeneXus.Xml;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
   [XmlRoot(ElementName="AnnFullTextPage.blocksItem.parItem.wordsItem.prop")]
   [XmlType(TypeName="AnnFullTextPage.blocksItem.parItem.wordsItem.prop" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   [GxJsonName("property")]
   public class SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop : GxUserType
   {
      public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop( )
      {
      }

      public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The map is never filled, so every JSON name maps to null. It is static and shared by all
      /// instances.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Writes the collection whenever the field is set, even with zero items. includeState is not
      /// used.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_Detectedlanguages != null )
         {
            AddObjectProperty("detectedLanguages", gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_Detectedlanguages, false);
         }
         return  ;
      }

      [XmlArray(ElementName="detectedLanguages"  )]
      [SoapElement(ElementName="detectedLanguages" )]
      [XmlArrayItem(ElementName="detectedLanguagesItem" , IsNullable=false )]
      public GXBaseCollection<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_detectedLanguagesItem> gxTpr_Detectedlanguages
      {
         // A read creates an empty collection if needed and marks the property dirty but does not
         // clear the _N flag; only the setter does that.
         get {
            if ( gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_Detectedlanguages == null )
            {
               gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_Detectedlanguages = new GXBaseCollection<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_detectedLanguagesItem>( context, "AnnFullTextPage.blocksItem.parItem.wordsItem.prop.detectedLanguagesItem", "");
            }
            SetDirty("Detectedlanguages");
            return gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_Detectedlanguages;
         }
         set {
            gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_Detectedlanguages_N = false;
            gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_Detectedlanguages = value;
            SetDirty("Detectedlanguages");
         }

      }

      /// <summary>
      /// Drops the collection and sets _N; the next read of gxTpr_Detectedlanguages creates a new
      /// empty one.
      /// </summary>
      public void gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_Detectedlanguages_SetNull( )
      {
         gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_Detectedlanguages_N = true;
         gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_Detectedlanguages = null;
         return  ;
      }

      /// <summary>
      /// Tests the reference only, not the _N flag.
      /// </summary>
      public bool gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_Detectedlanguages_IsNull( )
      {
         return (gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_Detectedlanguages==null) ;
      }

      /// <summary>
      /// Reads the field, so the check never triggers lazy creation. A null field or Count 0 gives
      /// false, and a Count of 1 or more gives true.
      /// </summary>
      public bool ShouldSerializegxTpr_Detectedlanguages_GxSimpleCollection_Json()
      {
         if ( ( gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_Detectedlanguages != null ) && ( gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_Detectedlanguages.Count > 0 ) )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// This single check decides whether the enclosing wordsItem treats this object as having
      /// content. For example, an object whose collection was read but never filled reports false,
      /// so "property" is omitted there.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return ShouldSerializegxTpr_Detectedlanguages_GxSimpleCollection_Json() ;
         ;
      }

      /// <summary>
      /// Backed by a static field, so every instance shares one type-info value.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }
         set {
            _typeProps = value ;
         }
      }

      /// <summary>
      /// The context constructor calls this, but the parameterless one does not, so its flag stays
      /// false.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_Detectedlanguages_N = true;
         return  ;
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      private static System.Collections.Hashtable mapper;
      protected bool gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_Detectedlanguages_N;
      protected GXBaseCollection<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_detectedLanguagesItem> gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_Detectedlanguages=null  ;


   }

   [DataContract(Name="AnnFullTextPage.blocksItem.parItem.wordsItem.prop", Namespace="DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_RESTInterface : GxGenericCollectionItem<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_RESTInterface( ) : base()
      {
      }

      public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_RESTInterface( SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name="detectedLanguages", Order=0, EmitDefaultValue=false)]
      public GxGenericCollection<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_detectedLanguagesItem_RESTInterface> gxTpr_Detectedlanguages
      {
         // Returns null unless there is at least one item, so EmitDefaultValue=false omits
         // "detectedLanguages". Otherwise a new wrapping collection is built on every read.
         get {
            if ( sdt.ShouldSerializegxTpr_Detectedlanguages_GxSimpleCollection_Json() )
               return new  GxGenericCollection<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_detectedLanguagesItem_RESTInterface>(sdt.gxTpr_Detectedlanguages) ;
            else
               return null ;
         }

         // The gxTpr_Detectedlanguages getter supplies a non-null target collection for
         // LoadCollection to fill.
         set {
            value.LoadCollection(sdt.gxTpr_Detectedlanguages);
         }
      }


      #endregion

      public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop sdt
      {
         get {
            return (SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Data-contract deserialization skips constructors, so this hook creates the wrapped object
      /// before the setter above runs. That object has no context, because it comes from the
      /// parameterless constructor.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop() ;
         }
      }

   }

}
