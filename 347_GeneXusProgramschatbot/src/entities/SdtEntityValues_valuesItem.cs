/*
 * Defines one entity value, a string value with a list of synonym strings, along with XML, SOAP
 * and JSON mappings and a data-contract REST wrapper. Value starts as an empty string from either
 * constructor, while the synonyms collection is created only when first read through one of its
 * two properties. Both properties share one backing field: gxTpr_Synonyms_GxSimpleCollection is
 * the one XML and SOAP serialize and does not call SetDirty, while gxTpr_Synonyms is hidden from
 * XML and calls SetDirty on every read or write. The REST wrapper forwards both members to the
 * wrapped item.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using System;
using System.Collections;
using System.Security.Cryptography;
using GeneXus.Http;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Xml;
using GeneXus.Web.Security;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace GeneXus.Programs.chatbot.entities {
   /// <summary>
   /// GeneXus.Programs.chatbot.entities.SdtEntityValues_valuesItem
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="EntityValues.valuesItem")]
   [XmlType(TypeName="EntityValues.valuesItem" , Namespace="Chatbot" )]
   [Serializable]
   public class SdtEntityValues_valuesItem : GxUserType
   {
      /// <summary>
      /// An item built for deserialization starts with an empty Value rather than null.
      /// </summary>
      public SdtEntityValues_valuesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtEntityValues_valuesItem_Value = "";
      }

      public SdtEntityValues_valuesItem(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

    private static Hashtable mapper;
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
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // Value is written every time, even when empty.
         AddObjectProperty("value", gxTpr_Value, false);


         // Reading gxTpr_Synonyms creates an empty collection when none exists and marks it dirty,
         // so this test passes and synonyms is written even with no entries.
         if ( gxTpr_Synonyms != null )
         {
            AddObjectProperty("synonyms", gxTpr_Synonyms, false);
         }
         return  ;
      }


      [SoapElement(ElementName="value")]
      [XmlElement(ElementName="value")]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtEntityValues_valuesItem_Value ;
         }

         set {
            // Each assignment is recorded with SetDirty, including assigning the same text again.
            gxTv_SdtEntityValues_valuesItem_Value = (string)(value);
            SetDirty("Value");
         }

      }

      [SoapElement(ElementName="synonyms")]
      [XmlArray(ElementName="synonyms")]
      [XmlArrayItem(ElementName="Item", IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Synonyms_GxSimpleCollection
      {
         // No SetDirty here, so XML serialization reading the list leaves the dirty state as it
         // was.
         get {
            if ( gxTv_SdtEntityValues_valuesItem_Synonyms == null )
            {
               gxTv_SdtEntityValues_valuesItem_Synonyms = new GxSimpleCollection<string>();
            }
            return gxTv_SdtEntityValues_valuesItem_Synonyms ;
         }

         set {
            gxTv_SdtEntityValues_valuesItem_Synonyms = value;
         }

      }
      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Synonyms
      {
         get {
            if ( gxTv_SdtEntityValues_valuesItem_Synonyms == null )
            {
               gxTv_SdtEntityValues_valuesItem_Synonyms = new GxSimpleCollection<string>();
            }
            SetDirty("Synonyms");
            return gxTv_SdtEntityValues_valuesItem_Synonyms ;
         }

         set {
            gxTv_SdtEntityValues_valuesItem_Synonyms = value;
            SetDirty("Synonyms");
         }

      }

      public void gxTv_SdtEntityValues_valuesItem_Synonyms_SetNull( )
      {
         // Unlike SdtEntityValues there is no separate null flag, and the next read of either
         // property makes a new empty collection.
         gxTv_SdtEntityValues_valuesItem_Synonyms = null;

         return  ;
      }

      public bool gxTv_SdtEntityValues_valuesItem_Synonyms_IsNull( )
      {
         if (gxTv_SdtEntityValues_valuesItem_Synonyms == null)
         {
            return true ;
         }
         return false ;
      }


      public override bool ShouldSerializeSdtJson( )
      {
         // Items report content to serialize regardless of what their fields hold.
         return true ;
      }

   


      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }
      }

      public  void initialize( )
      {

         gxTv_SdtEntityValues_valuesItem_Value = "";

         return  ;
      }



      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected string gxTv_SdtEntityValues_valuesItem_Value;


      protected GxSimpleCollection<string> gxTv_SdtEntityValues_valuesItem_Synonyms=null ;
   }

   // Uses the wrapped JSON style, whereas SdtEntityValues uses default.
   [DataContract(Name="EntityValues.valuesItem", Namespace="Chatbot")]
   [GxJsonSerialization("wrapped")]
#pragma warning disable CS8632
   public class SdtEntityValues_valuesItem_RESTInterface : GxGenericCollectionItem<SdtEntityValues_valuesItem>, System.Web.SessionState.IRequiresSessionState
#pragma warning restore CS8632
   {
      public SdtEntityValues_valuesItem_RESTInterface( ) : base()
      {	
      }

      public SdtEntityValues_valuesItem_RESTInterface( SdtEntityValues_valuesItem psdt ) : base(psdt)
      {	
      }

      /// <summary>
      /// Without EmitDefaultValue set to false, value is emitted even when empty, and Order keeps
      /// it ahead of synonyms.
      /// </summary>
      [DataMember(Name="value", Order=0)]
      public  string gxTpr_Value
      {
         get { 
            return sdt.gxTpr_Value ;
         }

         set { 
            sdt.gxTpr_Value = value;
         }

      }

      [DataMember(Name="synonyms", Order=1)]
      public GxSimpleCollection<string> gxTpr_Synonyms
      {
         get { 
            // Goes through the dirty-marking property, so serializing the wrapper creates the list
            // if absent and marks it dirty.
            return sdt.gxTpr_Synonyms ;
         }

         set { 
            sdt.gxTpr_Synonyms = value;
         }

      }

      public SdtEntityValues_valuesItem sdt
      {
         get { 
            return (SdtEntityValues_valuesItem)Sdt ;
         }

         set { 
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Creates the wrapped item with the parameterless constructor before any member is set,
         // so the setters above have an object to write to.
         if ( sdt == null )
         {
            sdt = new SdtEntityValues_valuesItem() ;
         }
      }
   }
}
